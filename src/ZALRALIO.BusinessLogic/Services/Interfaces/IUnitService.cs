/*
 * Lists discovered units for a user name and attaches them in bulk by user name or singly by user
 * id. Reads and deletes units by MAC address, and sets network parameters from an IP, mask,
 * gateway and two DNS values.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ZALRALIO.Core.Models.Entities;
using ZALRALIO.Core.Models.Unit;

namespace ZALRALIO.BusinessLogic.Services.Interfaces
{
    public interface IUnitService
    {
        Task<IEnumerable<UnitDiscovered>> GetDiscovered(string userName);
        Task<Unit> DeleteUnit(string macAdress);
        Task SetNetworkParameters(string ip, string subnetMask, string defaultGateway, string dns1, string dns2);
        Task<Unit> GetUnit(string macAdress);
        Task<IEnumerable<UnitGrouped>> AttachDiscoveredUnits(IEnumerable<UnitDiscovered> units, string userName);
        Task<UnitGrouped> AttachDiscoveredUnit(UnitDiscovered unit, int userId);
    }
}
