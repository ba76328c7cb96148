/*
 * Starts and stops a UDP listener and lets observers subscribe to UnitInfo values; disposing the
 * returned IDisposable ends a subscription. The three waiter methods each take an operation Guid,
 * a device IP and a LogMessage, and return a Task.
 */
using System;
using System.Threading.Tasks;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Models.Logs;
using ZALRALIO.Core.Models.Unit;

namespace ZALRALIO.BusinessLogic.HostedServices.Interfaces
{
    public interface IUdpListenerService
    {
        void StartProcess();
        void StopProcess();
        IDisposable Subscribe(IObserver<UnitInfo> observer);
        Task CreateUDPOperationResponseWaiter(Guid operationGuid,
            OperationTypeEnum operationType,
            string deviceIp,
            LogMessage logMessage);

        Task CreateUDPOperationResponseWaiterForDynamic(Guid operationGuid,
            string deviceIp,
            string macAddress,
            LogMessage logMessage);

        Task CreateUDPOperationResponseWaiterInBatch(Guid operationGuid,
            OperationTypeEnum operationType,
            string deviceIp,
            LogMessage logMessage);

    }
}
