/*
 * Request body carrying the full UnitDiscovered records of the units to reboot.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ZALRALIO.Core.Models.Unit;

namespace ZALRALIO.Models.Requests
{
    public class RebootRequest
    {
        [Required]
        public List<UnitDiscovered> Units { get; set; }
    }
}
