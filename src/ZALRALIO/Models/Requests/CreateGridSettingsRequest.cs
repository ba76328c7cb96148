/*
 * Request body holding the grid column settings to create; the list must be present but may be
 * empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ZALRALIO.Core.Models.Grid;

namespace ZALRALIO.Models.Requests
{
    public class CreateGridSettingsRequest
    {
        [Required]
        public List<GridColumnSetting> GridsSettings { get; set; }
    }
}
