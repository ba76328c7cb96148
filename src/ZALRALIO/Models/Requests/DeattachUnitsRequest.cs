/*
 * Request body naming, by MAC address, the units to detach.
 */
using System.ComponentModel.DataAnnotations;

namespace ZALRALIO.Models.Requests
{
    public class DeattachUnitsRequest
    {
        [Required]
        public string[] MacAddresses { get; set; }
    }
}
