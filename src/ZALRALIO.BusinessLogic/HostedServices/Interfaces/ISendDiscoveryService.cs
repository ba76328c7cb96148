/*
 * Starts and stops a discovery process and exposes the UdpDiscoveryRequestSended event to
 * subscribers.
 */
using System;

namespace ZALRALIO.BusinessLogic.HostedServices.Interfaces
{
    public interface ISendDiscoveryService
    {
        void StartProcess();
        void StopProcess();

        event Action UdpDiscoveryRequestSended;
    }
}
