/*
 * Request body naming, by IP, the units to unbind profiles from.
 */
using System.ComponentModel.DataAnnotations;

namespace ZALRALIO.Models.Requests
{
    public class UnbindProfileByUnitIpRequest
    {
        [Required]
        public string[] UnitsIps { get; set; }
    }
}
