/*
 * Request body for reading a unit's network settings, giving its IP and the login to use: a user
 * name of 5 to 15 characters and a password of 7 to 15.
 */
using System.ComponentModel.DataAnnotations;

namespace ZALRALIO.Models.Requests
{
    public class RetriveUnitNetworkInfoRequest
    {
        [Required]
        public string Ip { get; set; }
        [Required]
        [StringLength(15, MinimumLength = 5)]
        public string UserName { get; set; }
        [Required]
        [DataType(DataType.Password)]
        [StringLength(15, MinimumLength = 7)]
        public string Password { get; set; }
    }
}
