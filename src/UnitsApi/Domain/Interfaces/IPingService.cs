using System.Threading.Tasks;

namespace UnitsApi.Domain.Interfaces
{
    /// <summary>
    /// Reachability checks for units by IP.
    /// </summary>
    public interface IPingService
    {
        bool CheckUnitIsOnline(string unitIp);

        /// <summary>
        /// Returns true when the host is reachable, the opposite of what the name says.
        /// </summary>
        bool IsIpAddressUnavailable(string ip);
        Task PingUnitAsync(string unitIp);
    }
}
