/*
 * Request body naming, by MAC address, the units to remove from a group.
 */
using System.ComponentModel.DataAnnotations;

namespace ZALRALIO.Models.Requests
{
    public class RemoveUnitsFromGroupRequest
    {
        [Required]
        public string[] UnitsMacAddresses { get; set; }
    }
}
