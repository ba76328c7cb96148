/*
 * Authenticates users and creates a user or resets a password, each with a confirmation copy. Also
 * checks whether any user exists or whether a given user id exists.
 */
using System.Threading.Tasks;
using ZALRALIO.Core.Models.Entities;

namespace ZALRALIO.BusinessLogic.Services.Interfaces
{
    public interface IUserService
    {
        Task<User> Authenticate(string username, string password);
        Task<User> Create(string user, string password, string confirmationPassword);
        Task<bool> AnyUserExists();
        Task<User> ResetPassword(string user, string password, string confirmationPassword);
        Task<bool> IsUserExist(int userId);
    }
}
