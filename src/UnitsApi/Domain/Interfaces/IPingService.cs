/*
 * Declares checks of whether a unit or an IP address answers on the network.
 */
using System.Threading.Tasks;

namespace UnitsApi.Domain.Interfaces
{
    public interface IPingService
    {
        bool CheckUnitIsOnline(string unitIp);

        bool IsIpAddressInUse(string ip);
        Task PingUnitAsync(string unitIp);
    }
}
