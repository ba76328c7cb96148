/*
 * Per-unit operations: setting credentials singly or in batch, applying network parameters,
 * rebooting, DHCP and toggling blink. Each call carries an operation Guid supplied by the caller.
 */
using ZALRALIO.Core.Models.Unit;
using System;

namespace ZALRALIO.BusinessLogic.Services.Interfaces
{
    public interface IDiscoveryOperationsService
    {
        void SetUnitCredentials(string unitName, string unitIp, string username, string password, Guid operationGuid);
        void SetUnitCredentialsInBatch(string unitName, string unitIp, string username, string password, Guid operationGuid);
        void SetSingleNetworkParameters(UnitNetworkSettings unitNetworkSettings, Guid operationGuid);
        void RebootSingleUnit(UnitDiscovered unit, Guid operationGuid);
        void SentDHCP(UnitDiscovered unit, Guid operationGuid);
        void ToggleBlink(UnitDiscovered unit, Guid operationGuid);
    }
}
