/*
 * Sends a configured request datagram to a multicast group through each local IPv4 adapter, once
 * per configured interval. After each round it pushes the send time to hub clients and raises
 * UdpDiscoveryRequestSended. StartProcess blocks for one interval and then starts the loop on a
 * pool thread. StopProcess cancels the token, and the loop reads it only between rounds.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZALRALIO.BusinessLogic.Helpers;
using ZALRALIO.BusinessLogic.HostedServices.Interfaces;
using ZALRALIO.Core.Constants.Resources;
using ZALRALIO.Core.Exceptions;
using ZALRALIO.Core.HostedServices.Interfaces;

namespace ZALRALIO.BusinessLogic.HostedServices
{
    public class SendDiscoveryService : ISendDiscoveryService
    {
        private readonly IHubService hubService;
        private readonly ISettingProviderService settingProviderService;
        private readonly ILoggerService loggerService;

        private CancellationTokenSource cancellationTokenSource;

        /// <summary>
        /// Raised after each round, once the requests have gone out and the hub has been told the
        /// time.
        /// </summary>
        public event Action UdpDiscoveryRequestSended;

        public SendDiscoveryService(IHubService hubService, ISettingProviderService settingProviderService, ILoggerService loggerService)
        {
            this.hubService = hubService;
            this.settingProviderService = settingProviderService;
            this.loggerService = loggerService;
        }

        /// <summary>
        /// The delay is not given the token, so a stop takes effect only after the current delay
        /// ends. That can take up to one interval, for example 10 s for a setting of 10.
        /// </summary>
        protected async Task Execute(CancellationToken cancellationToken)
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                SendUdpDiscoveryRequest();
                // Sends local time in 24-hour form such as "14:03:27". The hub call is not
                // awaited.
                this.hubService.SendMessageToAll(SignalRMessages.LastDiscoveryTime, DateTime.Now.ToString("HH:mm:ss"), null);
                this.UdpDiscoveryRequestSended?.Invoke();
                // The setting is in seconds: a value of 5 waits 5000 ms.
                await Task.Delay(1000 * settingProviderService.MulticastDatagramSendongIntervalInSeconds);
            }
        }

        /// <summary>
        /// The old source is cancelled before replacement, so a restart ends the previous loop at
        /// its next round.
        /// </summary>
        public void StartProcess()
        {
            this.loggerService.LogToFileAsync("SendDiscoveryService StartProcess");

            if (cancellationTokenSource != null)
            {
                cancellationTokenSource.Cancel();
            }

            cancellationTokenSource = new CancellationTokenSource();

            // Blocks the calling thread for one interval, so the first request goes out one
            // interval after the start.
            Thread.Sleep(TimeSpan.FromSeconds(settingProviderService.MulticastDatagramSendongIntervalInSeconds));
            Task.Factory.StartNew(() => Execute(cancellationTokenSource.Token), cancellationTokenSource.Token);
        }

        /// <summary>
        /// The source is left in place, and cancelling an already cancelled source does nothing, so
        /// repeated stops are harmless.
        /// </summary>
        public void StopProcess()
        {
            this.loggerService.LogToFileAsync("SendDiscoveryService StopProcess");

            if (cancellationTokenSource != null)
            {
                cancellationTokenSource.Cancel();
            }
        }

        /// <summary>
        /// The adapter list is read again each round, so an adapter that comes up is used from the
        /// next round.
        /// </summary>
        private void SendUdpDiscoveryRequest()
        {
            var localIPs = NetworkHelper.GetLocalIPAddresses();
            // An invalid MulticastUnitIp throws here, outside the per-adapter try, which ends the
            // Execute loop.
            var destinationMulticastIpAddress = IPAddress.Parse(settingProviderService.MulticastUnitIp);
            var bytes = Encoding.UTF8.GetBytes(settingProviderService.MulticastDatagramRequest);

            foreach (var sourceEp in localIPs)
            {
                var communicationClient = new UdpClient();
                try
                {
                    // Port 0 lets the system choose a source port. Binding to the adapter's
                    // address sends the datagram out from that adapter.
                    communicationClient.Client.Bind(new IPEndPoint(sourceEp, 0));
                    communicationClient.JoinMulticastGroup(destinationMulticastIpAddress);
                    // The TTL setting limits how many routers the datagram may cross.
                    communicationClient.Client.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, settingProviderService.MulticastTTL);
                    communicationClient.Send(bytes, bytes.Length, settingProviderService.MulticastUnitIp, settingProviderService.MulticastUnitPort);
                }
                catch (Exception exc)
                {
                    // An error on one adapter is logged, and the request still goes out through the
                    // remaining adapters and in the next rounds.
                    this.loggerService.LogToFileAsync("SendUdpDiscoveryRequest Exception: " + exc.ToString());
                }
                finally
                {
                    // Each round creates and disposes a fresh socket per adapter, so no socket
                    // outlives a send.
                    communicationClient.Dispose();
                }
            }
        }

        /// <summary>
        /// Disposes the source if one was ever created; StopProcess does not clear it.
        /// </summary>
        ~SendDiscoveryService()
        {
            if (cancellationTokenSource != null)
            {
                cancellationTokenSource.Dispose();
            }
        }
    }
}
