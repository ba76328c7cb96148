/*
 * Names the target group and the units to assign to it, identified by MAC address.
 */
using System.ComponentModel.DataAnnotations;

namespace ZALRALIO.Models.Requests
{
    public class AssignUnitsToGroupRequest
    {
        [Required]
        public int GroupId { get; set; }

        [Required]
        public string[] UnitsMacAddresses { get; set; }
    }
}
