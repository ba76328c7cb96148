/*
 * Sends control commands to network units as semicolon-separated UTF-8 text over UDP multicast.
 * Each public operation builds a command that names the target unit's IP and a log model
 * describing the operation. It then asks the UDP listener to create a response waiter for the
 * operation GUID, and only after that sends the command. The waiter therefore exists before any
 * reply can come back. SendMessage repeats the same datagram once from every local IP address,
 * using the multicast address, port and TTL from the settings provider.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using ZALRALIO.Core.Constants.Resources;
using ZALRALIO.Core.Exceptions;
using ZALRALIO.BusinessLogic.HostedServices.Interfaces;
using ZALRALIO.BusinessLogic.Services.Interfaces;
using ZALRALIO.Core.HostedServices.Interfaces;
using ZALRALIO.Core.Models.Logs;
using ZALRALIO.Core.Models.Unit;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.BusinessLogic.Helpers;


namespace ZALRALIO.BusinessLogic.Services
{
    public class DiscoveryOperationsService : IDiscoveryOperationsService
    {
        private readonly ISettingProviderService settingProviderService;

        private readonly IUdpListenerService listenerService;

        public DiscoveryOperationsService(ISettingProviderService settingProviderService, IUdpListenerService listenerService)
        {
            this.settingProviderService = settingProviderService;
            this.listenerService = listenerService;
        }

        public void RebootSingleUnit(UnitDiscovered unit, Guid operationGuid)
        {
            var message = $"CMD_REBOOT;{unit.IP}";
            var logModel = new LogMessage()
            {
                DeviceIp = unit.IP,
                DeviceName = unit.Name,
                OperationName = UnitOperationLogs.RebootUnit
            };

            listenerService.CreateUDPOperationResponseWaiter(operationGuid, OperationTypeEnum.Reboot, unit.IP, logModel);

            SendMessage(message);
        }
        
        public void SetSingleNetworkParameters(UnitNetworkSettings unitNetworkSettings, Guid operationGuid)
        {
            var logModel = new LogMessage()
            {
                DeviceIp = unitNetworkSettings.IpAddressOld,
                DeviceName = unitNetworkSettings.Name,
                OperationName = UnitOperationLogs.SetNetworkSettings
            };

            // Fields go in this order after the old address: new IP, subnet mask, default gateway.
            var message = $"CMD_SETIP;{unitNetworkSettings.IpAddressOld};{unitNetworkSettings.IpAddress};{unitNetworkSettings.SubnetMask};{unitNetworkSettings.DefaultGateway}";

            listenerService.CreateUDPOperationResponseWaiter(operationGuid, OperationTypeEnum.NetworkSettings, unitNetworkSettings.IpAddress,logModel);

            SendMessage(message);
        }
        
        public void SetUnitCredentials(string unitName, string unitIp, string username, string password, Guid operationGuid)
        {
            var message = $"CMD_SETPASSWD;{unitIp};{username};{password}";

            var logModel = new LogMessage()
            {
                DeviceIp = unitIp,
                DeviceName = unitName,
                OperationName = UnitOperationLogs.SetUnitCredentials
            };

            listenerService.CreateUDPOperationResponseWaiter(operationGuid, OperationTypeEnum.SetUserPassword, unitIp, logModel);

            SendMessage(message);
        }

        /// <summary>
        /// Same command and log as SetUnitCredentials; only the waiter differs, created through the
        /// listener's batch variant.
        /// </summary>
        public void SetUnitCredentialsInBatch(string unitName, string unitIp, string username, string password, Guid operationGuid)
        {
            var message = $"CMD_SETPASSWD;{unitIp};{username};{password}";

            var logModel = new LogMessage()
            {
                DeviceIp = unitIp,
                DeviceName = unitName,
                OperationName = UnitOperationLogs.SetUnitCredentials
            };

            listenerService.CreateUDPOperationResponseWaiterInBatch(operationGuid, OperationTypeEnum.SetUserPassword, unitIp, logModel);

            SendMessage(message);
        }

        public void SentDHCP(UnitDiscovered unit, Guid operationGuid)
        {
            var message = $"CMD_DHCP;{unit.IP}";

            var logModel = new LogMessage()
            {
                DeviceIp = unit.IP,
                DeviceName = unit.Name,
                OperationName = UnitOperationLogs.SetNetworkSettings
            };

            // Unlike the other operations, this waiter has no operation type and is keyed by the
            // unit's MAC address as well as its IP.
            listenerService.CreateUDPOperationResponseWaiterForDynamic(operationGuid, unit.IP, unit.MACAdress, logModel);
    
            SendMessage(message);
        }

        public void ToggleBlink(UnitDiscovered unit, Guid operationGuid)
        {
            var message = $"CMD_TOGGLE_BLINK;{unit.IP}";

            var logModel = new LogMessage()
            {
                DeviceIp = unit.IP,
                DeviceName = unit.Name,
                OperationName = UnitOperationLogs.ChangeLedStatus
            };

            listenerService.CreateUDPOperationResponseWaiter(operationGuid, OperationTypeEnum.ToggleStatusLed, unit.IP, logModel);

            SendMessage(message);
        }

       
        /// <summary>
        /// Sends once per local address returned by NetworkHelper. If it returns none, nothing is
        /// sent and no error is raised.
        /// </summary>
        private void SendMessage(string message)
        {
            var ipAddresses = NetworkHelper.GetLocalIPAddresses();
           
            foreach (var addr in ipAddresses)
            {
                // A new client per address, disposed after its send, so each send gets its own
                // socket and binding.
                using (var udpClient = new UdpClient())
                {
                    try
                    {
                        var sendbytes = Encoding.UTF8.GetBytes(message);

                        // Binding to the local address with port 0 fixes the datagram's source
                        // address and lets the OS pick a free port.
                        udpClient.Client.Bind(new IPEndPoint(addr, 0));
                        udpClient.Client.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, settingProviderService.MulticastTTL);
                        // Wait blocks until the send completes, so the caller returns only after
                        // every address has been tried.
                        udpClient.SendAsync(sendbytes, sendbytes.Length, settingProviderService.MulticastUnitIp, settingProviderService.MulticastUnitPort).Wait();
                    }
                    catch (Exception ex)
                    {
                        // Only the message text is carried into the new exception. Throwing ends
                        // the loop, so the remaining local addresses are not sent to.
                        throw new ZalralioException(ex.Message);
                    }

                }

            }
        }

    }
}
