/*
 * Reads, creates and updates grid column settings; create and update both take and return
 * collections of GridColumnSetting.
 */
using System.Collections.Generic;
using ZALRALIO.Core.Models.Grid;

namespace ZALRALIO.BusinessLogic.Services.Interfaces
{
    public interface IGridService
    {
        IEnumerable<GridColumnSetting> GetGridSettings();
        IEnumerable<GridColumnSetting> CreateGridsSettings(IEnumerable<GridColumnSetting> gridSettings);
        IEnumerable<GridColumnSetting> UpdateGridsSettings(IEnumerable<GridColumnSetting> gridSettings);
    }
}
