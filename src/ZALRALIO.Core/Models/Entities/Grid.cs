using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Models.Grid;

namespace ZALRALIO.Core.Models.Entities
{
    public class Grid
    {
        /// <summary>
        /// Id. Primary key
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// User. 
        /// </summary>
        public User User { get; set; } 

        /// <summary>
        /// Grid Type. 
        /// </summary>
        public GridType GridType { get; set; }

        /// <summary>
        /// Column Type. 
        /// </summary>
        public ColumnType ColumnType { get; set; }

        /// <summary>
        /// Order. 
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// Is Displayed. 
        /// </summary>
        public bool IsDisplayed { get; set; }

        /// <summary>
        /// Convert Grid Database model to GridColumnSetting DTO
        /// </summary>
        /// <param name="grid">Grid Database model</param>
        public static explicit operator GridColumnSetting(Entities.Grid grid)
        {
            return new GridColumnSetting()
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
