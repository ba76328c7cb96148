/*
 * Request body that sets the login on one unit, found by name and IP. The new user name must be 5
 * to 15 characters and the password 7 to 15.
 */
using System.ComponentModel.DataAnnotations;

namespace ZALRALIO.Models.Requests
{
    public class SetUnitCredentialsRequest
    {
        [Required]
        public string DeviceName { get; set; }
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
