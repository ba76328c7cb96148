/*
 * Request body for registering a user. The user name, password and confirmation must each be 5 to
 * 15 characters, and the attributes do not compare the two passwords.
 */
using System.ComponentModel.DataAnnotations;

namespace ZALRALIO.Models.Requests
{
    public class UserRegistrationRequest
    {
        [Required]
        [StringLength(15, MinimumLength = 5)]
        public string Username { get; set; }
        [Required]
        [DataType(DataType.Password)]
        [StringLength(15, MinimumLength = 5)]
        public string Password { get; set; }
        [Required]
        [DataType(DataType.Password)]
        [StringLength(15, MinimumLength = 5)]
        public string ConfirmationPassword { get; set; }
    }
}
