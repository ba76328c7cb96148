/*
 * Request body for resetting a user's password. Each field must be 5 to 15 characters, and the
 * attributes do not compare ConfirmationPassword with Password.
 */
using System.ComponentModel.DataAnnotations;

namespace ZALRALIO.Models.Requests
{
    public class ResetPasswordRequest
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
