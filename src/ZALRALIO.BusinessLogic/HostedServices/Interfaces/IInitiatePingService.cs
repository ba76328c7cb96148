/*
 * Starts pinging units given either as grouped unit records or as plain IP strings, and stops
 * pinging given IPs.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ZALRALIO.Core.Models.Unit;

namespace ZALRALIO.BusinessLogic.HostedServices.Interfaces
{
    public interface IInitiatePingService
    {
        Task InitiatePing(IEnumerable<UnitGrouped> recievedUnit);
        Task InitiatePing(IEnumerable<string> ips);
        Task StopPings(IEnumerable<string> ips);
    }
}
