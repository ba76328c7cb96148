/*
 * Links one user to one role by their ids, with optional references to both.
 */
namespace ZALRALIO.Core.Models.Entities
{
    public class UserRole
    {
        public int UserId { get; set; }
        public User? LocalUser { get; set; }
        public int RoleId { get; set; }
        public Role? Role { get; set; }
    }
}
