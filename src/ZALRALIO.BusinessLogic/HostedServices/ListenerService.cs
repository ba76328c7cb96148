/*
 * Listens on a multicast group through every local IPv4 adapter and routes each datagram's text by
 * shape. Text with exactly two ';' fields becomes a UdpMessage for the operation waiters. Other
 * text becomes a UnitInfo for the MAC-matching waiters and the IObservable subscribers.
 * StartProcess sets up one client per adapter on a pool thread, and each client's receive callback
 * starts the next receive until the token is cancelled or the client fails. Each waiter method
 * attaches a handler to a private event and polls once a second until a matching reply arrives or
 * MulticastTimeout runs out, then reports pass or fail through the hub, logger and notification
 * services. StopProcess blocks until no waiter is attached before it cancels.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZALRALIO.BusinessLogic.Helpers;
using ZALRALIO.BusinessLogic.HostedServices.Interfaces;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Exceptions;
using ZALRALIO.Core.HostedServices.Interfaces;
using ZALRALIO.Core.Messages;
using ZALRALIO.Core.Models;
using ZALRALIO.Core.Models.Logs;
using ZALRALIO.Core.Models.Unit;

namespace ZALRALIO.BusinessLogic.HostedServices
{
    public class ListenerService : IUdpListenerService, IObservable<UnitInfo>
    {
        /// <summary>
        /// This same list is handed to every Unsubscriber, so disposing one removes the observer
        /// here.
        /// </summary>
        private readonly List<IObserver<UnitInfo>> observers;
        private readonly IHubService hubService;
        private readonly ISettingProviderService settingProviderService;
        private readonly ILoggerService loggerService;
        private readonly INotificationService notificationService;

        /// <summary>
        /// Replaced on every StartProcess and set to null by StopProcess. Its token is what closes
        /// the clients and ends their receive chains.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource;

        /// <summary>
        /// Raised for two-field messages. The operation waiters attach and detach handlers here,
        /// and StopProcess waits while any remain.
        /// </summary>
        private event Action<UdpMessage> UDPMessageReceived;

        /// <summary>
        /// Raised for each parsed unit that has a MAC address. The dynamic waiter matches on it,
        /// and StopProcess also waits on it.
        /// </summary>
        private event Action<UnitInfo> UnitFound;

        public ListenerService(IHubService hubService, ISettingProviderService settingProviderService, ILoggerService loggerService, INotificationService notificationService)
        {
            this.hubService = hubService;
            this.settingProviderService = settingProviderService;
            this.loggerService = loggerService;
            observers = new List<IObserver<UnitInfo>>();
            this.notificationService = notificationService;
        }

        public void StartProcess()
        {
            this.loggerService.LogToFileAsync("ListenerService StartProcess");

            // Cancelling the previous source runs the close registrations made in ReceiveAsync, so
            // the old clients stop before new ones bind the same port.
            if (cancellationTokenSource != null)
            {
                cancellationTokenSource.Cancel();
            }

            cancellationTokenSource = new CancellationTokenSource();

            // The token is read now, so a later stop or start cannot hand this task another one.
            var cancellationToken = cancellationTokenSource.Token;
            // The returned task is not kept, so an exception thrown by ReceiveAsync ends that task
            // and does not reach the caller.
            Task.Factory.StartNew(() => ReceiveAsync(cancellationToken), cancellationToken);
        }

        /// <summary>
        /// Blocks the calling thread, not a task, so a stop with waiters pending can take up to a
        /// full MulticastTimeout.
        /// </summary>
        public void StopProcess()
        {
            this.loggerService.LogToFileAsync("ListenerService StopProcess");

            if (cancellationTokenSource != null)
            {

                // Polls every 500 ms until both events have no handlers, that is, until every
                // waiter has matched a reply or timed out and detached.
                while (UnitFound != null || UDPMessageReceived != null)
                {
                    Task.Delay(500).Wait();
                }

                cancellationTokenSource.Cancel();
                // With the field null, a repeated stop does nothing and the finalizer finds
                // nothing to dispose.
                cancellationTokenSource = null;
            }
        }

        /// <summary>
        /// Runs synchronously. For each adapter it creates a client, binds it to the discovery
        /// port, joins the group on that adapter and starts one asynchronous receive, then returns
        /// and leaves the callbacks to keep receiving.
        /// </summary>
        private void ReceiveAsync(CancellationToken cancellationToken)
        {
            this.loggerService.LogToFileAsync("ListenerService ReceiveAsync");

            var localIPs = NetworkHelper.GetLocalIPAddresses();

            // An unparsable MulticastDiscoveryIp throws here, before any client exists.
            IPAddress multicastAddress = IPAddress.Parse(settingProviderService.MulticastDiscoveryIp);
            foreach (IPAddress localIP in localIPs)
            {
                // Checked between adapters, so a stop or restart during setup ends the loop.
                // Clients made earlier are closed by their registrations.
                cancellationToken.ThrowIfCancellationRequested();

                UdpClient udpClient = new UdpClient(AddressFamily.InterNetwork);

                try
                {
                    // Address reuse lets the per-adapter clients, and any client left over from an
                    // earlier start, bind the same port.
                    udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    // Linux hands a socket only the datagrams sent to the address it is bound to, so
                    // there it binds to the group address rather than the adapter's.
                    var bindAddress = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? localIP : multicastAddress;
                    udpClient.Client.Bind(new IPEndPoint(bindAddress, settingProviderService.MulticastDiscoveryPort));
                    // Joining with the adapter's own address makes the group membership specific
                    // to that interface.
                    udpClient.JoinMulticastGroup(multicastAddress, localIP);
                    // OnReceiveSink reads this state by position: index 0 is the client and index
                    // 1 is the token.
                    udpClient.BeginReceive(OnReceiveSink, new object[] { udpClient, cancellationToken });
                }
                catch (Exception exc)
                {
                    this.loggerService.LogToFileAsync("ListenerService Exception: " + exc.ToString());

                    udpClient.Dispose();
                    // A failure on one adapter ends setup: later adapters get no client, while
                    // earlier ones keep receiving until cancelled.
                    throw new ZalralioException(exc.Message, exc);
                }

                // If the token is already cancelled, Register runs the close at once.
                cancellationToken.Register(() => udpClient.Close());
            }
        }

        /// <summary>
        /// Completes one receive and hands the decoded text on, then starts the next receive in the
        /// finally block. Each client therefore has at most one receive pending at a time.
        /// </summary>
        private void OnReceiveSink(IAsyncResult result)
        {
            IPEndPoint groupEp = null;
            var state = (object[])result.AsyncState;
            var udpClient = (UdpClient)state[0];
            var cancellationToken = (CancellationToken)state[1];
            bool isDisposed = false;

            // Once cancelled, the callback neither ends the receive nor starts another, so the
            // chain for this client stops here.
            if (cancellationToken.IsCancellationRequested)
            {
                return;
            }

            try
            {
                // A receive error is caught below like any other, so it cannot escape the callback.
                var data = udpClient.EndReceive(result, ref groupEp);
                // ASCII decoding turns any byte above 127 into '?'.
                var recievedMessage = Encoding.ASCII.GetString(data, 0, data.Length);

                // The return still passes through the finally block, so an empty datagram does not
                // stop the receive chain.
                if (string.IsNullOrEmpty(recievedMessage))
                {
                    return;
                }

                // The called method contains no await, so it finishes on this thread before the
                // next receive starts. An exception inside it is stored in the returned task and
                // does not reach the catch below.
                HandleRecievedMessageAsync(recievedMessage);
            }
            catch (Exception ex)
            {
                // After an error the client is disposed and no new receive starts, so that adapter
                // stays silent until the next StartProcess.
                this.loggerService.LogToFileAsync("OnReceiveSink Exception: " + ex.ToString());
                udpClient.Dispose();
                isDisposed = true;
            }
            finally
            {
                if (!cancellationToken.IsCancellationRequested && !isDisposed)
                {
                    udpClient.BeginReceive(OnReceiveSink, state);
                }
            }
        }

        /// <summary>
        /// An observer already on the list is not added again, but each call still returns a new
        /// unsubscriber for that one entry.
        /// </summary>
        public IDisposable Subscribe(IObserver<UnitInfo> observer)
        {
            if (!observers.Contains(observer))
                observers.Add(observer);
            return new Unsubscriber<UnitInfo>(observers, observer);
        }

        /// <summary>
        /// Waits for the first UdpMessage whose Text equals deviceIp. Ok reports a pass and Fail
        /// reports a fail. A reply of any other type still ends the wait, and then nothing is
        /// reported.
        /// </summary>
        public async Task CreateUDPOperationResponseWaiter(Guid operationGuid, OperationTypeEnum operationType, string deviceIp, LogMessage logMessage)
        {
            var timeCounter = 0;
            // The counter advances by this step and is compared with MulticastTimeout in
            // milliseconds. A timeout of 5000 gives five delays (counter values 0 to 4000), and
            // 2500 gives three delays. A reply is noticed up to one second after it arrives.
            var intervalMs = 1000;
            UdpMessage message = null;

            // Runs on the receive callback thread and sets the local that the polling loop reads
            // below.
            Action<UdpMessage> messageListner = (UdpMessage evMessage) =>
            {
                if (message == null && evMessage?.Text == deviceIp)
                {
                    message = evMessage;

                    if (evMessage?.Type == MessageType.Ok)
                    {
                        // The hub call is not awaited here, unlike on the timeout path.
                        this.hubService.SendMessageToAll(message.Type.ToString(), message.Text, operationType);
                        this.loggerService.LogPassOperation(logMessage);
                        this.notificationService.PushUnitSuccess(operationGuid);
                    }
                    else if (evMessage?.Type == MessageType.Fail)
                    {
                        this.hubService.SendMessageToAll(message.Type.ToString(), message.Text, operationType);
                        this.loggerService.LogFailOperation(logMessage);
                        this.notificationService.PushUnitFail(operationGuid);
                    }
                }
            };

            // While this handler is attached, StopProcess keeps waiting.
            UDPMessageReceived += messageListner;

            while (message == null && timeCounter < settingProviderService.MulticastTimeout)
            {
                await Task.Delay(intervalMs);
                timeCounter += intervalMs;
            }

            // Detached before the timeout report, so a reply arriving after this point is ignored.
            UDPMessageReceived -= messageListner;
            if (message == null)
            {
                await this.hubService.SendMessageToAll(MessageType.Fail.ToString(), deviceIp, operationType);
                this.loggerService.LogFailOperation(logMessage);
                this.notificationService.PushUnitFail(operationGuid);
            }
        }

        /// <summary>
        /// Matches a discovered unit by MAC address rather than by IP. On success it reports the
        /// unit's newly announced IP; on timeout it reports deviceIp. The operation type is always
        /// NetworkSettings.
        /// </summary>
        public async Task CreateUDPOperationResponseWaiterForDynamic(Guid operationGuid, string deviceIp, string macAddress, LogMessage logMessage)
        {
            var timeCounter = 0;
            var intervalMs = 1000;
            UnitInfo unitFound = null;

            Action<UnitInfo> listner = (UnitInfo evMessage) =>
            {
                // Only the first unit with this MAC counts. Later announcements are ignored
                // because unitFound is already set.
                if (unitFound == null && evMessage?.MACAdress == macAddress)
                {
                    unitFound = evMessage;
                    this.hubService.SendMessageToAll(MessageType.Ok.ToString(), evMessage.IP, OperationTypeEnum.NetworkSettings);
                    this.loggerService.LogPassOperation(logMessage);
                    this.notificationService.PushUnitSuccess(operationGuid);
                }
            };

            this.UnitFound += listner;

            while (unitFound == null && timeCounter < settingProviderService.MulticastTimeout)
            {
                await Task.Delay(intervalMs);
                timeCounter += intervalMs;
            }

            this.UnitFound -= listner;
            if (unitFound == null)
            {
                await this.hubService.SendMessageToAll(MessageType.Fail.ToString(), deviceIp, OperationTypeEnum.NetworkSettings);
                this.loggerService.LogFailOperation(logMessage);
                this.notificationService.PushUnitFail(operationGuid);
            }
        }

        /// <summary>
        /// Same matching and timeout as CreateUDPOperationResponseWaiter, but every outcome goes to
        /// the batch notifications together with the operation type and device IP.
        /// </summary>
        public async Task CreateUDPOperationResponseWaiterInBatch(Guid operationGuid, OperationTypeEnum operationType, string deviceIp, LogMessage logMessage)
        {
            var timeCounter = 0;
            var intervalMs = 1000;
            UdpMessage message = null;

            Action<UdpMessage> messageListner = (UdpMessage evMessage) =>
            {
                if (message == null && evMessage?.Text == deviceIp)
                {
                    message = evMessage;

                    if (evMessage?.Type == MessageType.Ok)
                    {
                        this.hubService.SendMessageToAll(message.Type.ToString(), message.Text, operationType);
                        this.loggerService.LogPassOperation(logMessage);
                        this.notificationService.PushUnitSuccessToBatch(operationGuid, operationType, deviceIp);
                    }
                    else if (evMessage?.Type == MessageType.Fail)
                    {
                        this.hubService.SendMessageToAll(message.Type.ToString(), message.Text, operationType);
                        this.loggerService.LogFailOperation(logMessage);
                        this.notificationService.PushUnitFailToBatch(operationGuid, operationType, deviceIp);
                    }
                }
            };

            UDPMessageReceived += messageListner;

            while (message == null && timeCounter < settingProviderService.MulticastTimeout)
            {
                await Task.Delay(intervalMs);
                timeCounter += intervalMs;
            }

            UDPMessageReceived -= messageListner;
            if (message == null)
            {
                await this.hubService.SendMessageToAll(MessageType.Fail.ToString(), deviceIp, operationType);
                this.loggerService.LogFailOperation(logMessage);
                this.notificationService.PushUnitFailToBatch(operationGuid, operationType, deviceIp);
            }
        }

        /// <summary>
        /// "a;b" splits into two fields and becomes a UdpMessage. Text with one field or three or
        /// more is parsed as a UnitInfo instead.
        /// </summary>
        private async Task HandleRecievedMessageAsync(string recievedMessage)
        {
            var parsedArray = recievedMessage.Split(';');
            if (parsedArray.Length == 2)
            {
                var udpMessage = new UdpMessage(recievedMessage);
                // With no waiter attached, the message is dropped.
                UDPMessageReceived?.Invoke(udpMessage);
                return;
            }

            var unit = new UnitInfo(recievedMessage);

            // A UnitInfo whose parsing left MACAdress null is dropped and reaches neither the
            // waiters nor the observers.
            if (unit.MACAdress == null)
            {
                return;
            }

            // The waiters see the unit before the observers do.
            UnitFound?.Invoke(unit);

            // A copy is walked, so an observer subscribing meanwhile does not break the loop.
            foreach (var observer in observers.ToArray())
                observer.OnNext(unit);
        }

        /// <summary>
        /// Disposes the source only if it is still set, which after StopProcess it is not.
        /// </summary>
        ~ListenerService()
        {
            if (cancellationTokenSource != null)
            {
                cancellationTokenSource.Dispose();
            }
        }
    }
}
