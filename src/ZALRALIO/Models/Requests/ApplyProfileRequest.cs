/*
 * Names the profile to apply and the IDs of the units to apply it to.
 */
using System.ComponentModel.DataAnnotations;

namespace ZALRALIO.Models.Requests
{
    public class ApplyProfileRequest
    {
        [Required]
        public int[] UnitsIds {get; set;}

        [Required]
        public int ProfileId { get; set; }
    }
}
