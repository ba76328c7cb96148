/*
 * Request body holding replacement grid column settings; the list must be present but may be
 * empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ZALRALIO.Core.Models.Grid;

namespace ZALRALIO.Models.Requests
{
    public class UpdateGridSettingsRequest
    {
        [Required]
        public List<GridColumnSetting> GridsSettings { get; set; }
    }
}
