using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Models.Entities;

namespace ZALRALIO.Core.Models.Grid
{
    /// <summary>
    /// Display settings for one column of one grid: its position and whether it is shown.
    /// </summary>
    public class GridColumnSetting
    {
        public int Id { get; set; }

        public GridType GridType { get; set; }

        public ColumnType ColumnType { get; set; }

        public int Order { get; set; }

        public bool IsDisplayed { get; set; }

        /// <summary>
        /// Convert Grid Column settings DTO to Grid database model
        /// </summary>
        /// <param name="grid">Grid Column settings DTO </param>
        public static explicit operator Entities.Grid(GridColumnSetting grid)
        {
            return new Entities.Grid()
            {
                Id = grid.Id,
                GridType = grid.GridType,
                ColumnType = grid.ColumnType,
                Order = grid.Order,
                IsDisplayed = grid.IsDisplayed
            };
        }
    }
}
