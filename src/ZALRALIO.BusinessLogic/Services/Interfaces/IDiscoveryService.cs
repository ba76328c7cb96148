/*
 * Starts and stops discovery and maintains two lists: one whose entries are added by MAC and IP
 * and removed by MAC, and a found-units list that is cleared or trimmed by IP.
 */
using System.Collections.Generic;

namespace ZALRALIO.BusinessLogic.Services.Interfaces
{
    public interface IDiscoveryService
    {
        void StartDiscoveryProcess();
        void StopDiscoveryProcess();
        void AddUnitMacToInDbList(string macAddress, string ip);
        void AddUnitMacToInDbList(List<string> macAddresses, List<string> ipAddresses);
        void RemoveUnitFromInDbList(string macAddress);
        void ClearFoundedUnits();
        void RemoveUnitFromFoundedUnitsList(string ipAddress);
    }
}
