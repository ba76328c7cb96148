/*
 * Answers whether a network host responds, using a TCP connect to the configured port bounded by a
 * timeout and, for address-in-use checks, an ICMP ping run in parallel with that connect.
 * CheckUnitIsOnline returns the TCP result alone, and PingUnitAsync turns it into a UnitAvailable
 * or UnitUnavailable message that the hub service broadcasts with the unit's IP. Both TCP checks
 * report false for a SocketException thrown directly, but they differ in which wrapped socket
 * errors they also absorb. Port and timeout are read from the setting provider at each check.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading.Tasks;
using UnitsApi.Domain.Interfaces;
using ZALRALIO.Core.Constants.Resources;
using ZALRALIO.Core.HostedServices.Interfaces;

namespace UnitsApi.Domain
{
    public class PingService : IPingService
    {
        private const string EXTENDED_SOKET_EXCEPTION_NAME = "ExtendedSocketException";

        private readonly IHubService hubService;
        private readonly ILoggerService loggerService;
        /// <summary>
        /// Supplies TcpPort and TcpRequestTimeout, in seconds, to both TCP checks and to the ping
        /// timeout.
        /// </summary>
        private readonly ISettingProviderService settingProviderService;

        public PingService(IHubService hubService,
                           ISettingProviderService settingProviderService,
                           ILoggerService loggerService)
        {
            this.hubService = hubService;
            this.settingProviderService = settingProviderService;
            this.loggerService = loggerService;
        }

        /// <summary>
        /// Returns true only if the connect finishes within the timeout. A refused connection
        /// yields false, and any other failure propagates to the caller.
        /// </summary>
        public bool CheckUnitIsOnline(string unitIp)
        {
            bool isResponded = false;

            using (TcpClient client = new TcpClient())
            {
                try
                {
                    // Wait returns false when the timeout passes first. With TcpRequestTimeout at
                    // 3, a host that is silent for 3 seconds counts as offline even if the connect
                    // would succeed later. A failed connect surfaces here as an
                    // AggregateException.
                    bool result = client.ConnectAsync(unitIp, settingProviderService.TcpPort).Wait(TimeSpan.FromSeconds(settingProviderService.TcpRequestTimeout));

                    if (result)
                    {
                        isResponded = true;
                    }
                }
                catch (SocketException)
                {
                }
                catch (Exception ex)
                {
                    // Only a wrapped SocketException with code 10061 is absorbed, so a refused
                    // connect returns false while other wrapped socket errors are rethrown.
                    CheckAndThrowException(ex);
                }

                return isResponded;
            }
        }

        /// <summary>
        /// True when a host answers on the address by ping or TCP, and false when none answers.
        /// </summary>
        public bool IsIpAddressInUse(string ip)
        {
            bool isRespondedToTCP = false;
            bool isRespondedToICMP = false;

            // The tasks are created unstarted, and each writes only its own flag. The flags are
            // read only after both tasks have finished.
            var tasks = new List<Task> { new Task(() =>
            {
                isRespondedToICMP = CheckIsHostResponseToPing(ip);
            }),
            new Task(() =>
            {
                isRespondedToTCP = CheckIsHostResponseToTcp(ip);
            })};

            // Starting the tasks is required, because WhenAll over tasks that were never started
            // would never complete.
            Parallel.ForEach(tasks, task => task.Start());

            // Blocks until both checks end, so the call can take up to the full timeout. An
            // exception from either check comes out here wrapped in an AggregateException.
            Task.WhenAll(tasks).Wait();

            // Either answer is enough. A host that drops ICMP but accepts the TCP connect still
            // counts as in use.
            return isRespondedToICMP || isRespondedToTCP;
        }

        public async Task PingUnitAsync(string unitIp)
        {
            // Uses only the TCP check. The message name and the unit IP are sent to all hub
            // clients.
            var message = CheckUnitIsOnline(unitIp) ? SignalRMessages.UnitAvailable : SignalRMessages.UnitUnavailable;
            await hubService.SendMessageToAll(message, unitIp);
        }

        private bool CheckIsHostResponseToPing(string ip)
        {
            // Stays true unless a reply comes back with a status other than Success.
            bool isRespondedToPing = true;

            using Ping pinger = new Ping();

            // Ping.Send takes the timeout in milliseconds; the setting is in seconds, as the TCP
            // checks read it.
            PingReply reply = pinger.Send(ip, settingProviderService.TcpRequestTimeout * 1000);

            // An exception thrown by Send is not caught here and propagates through the task into
            // IsIpAddressInUse.
            if (reply.Status != IPStatus.Success)
            {
                loggerService.LogToFile($"Ip '{ip}' failed ping with status '{reply.Status}'");
                isRespondedToPing = false;
            }

            return isRespondedToPing;
        }

        /// <summary>
        /// Same TCP check as CheckUnitIsOnline, but it also ignores AggregateExceptions that wrap
        /// a SocketException.
        /// </summary>
        private bool CheckIsHostResponseToTcp(string ip)
        {
            bool isRespondedToTCP = false;

            using (TcpClient client = new TcpClient())
            {
                try
                {
                    // On failure, Wait throws an AggregateException whose inner exception is the
                    // connect error. A timeout returns false instead.
                    bool result = client.ConnectAsync(ip, settingProviderService.TcpPort).Wait(TimeSpan.FromSeconds(settingProviderService.TcpRequestTimeout));

                    if (result)
                    {
                        isRespondedToTCP = true;
                    }
                }
                catch (SocketException)
                {
                }
                catch (AggregateException ex)
                {
                    // A failed connect wraps a SocketException: an ExtendedSocketException on older
                    // runtimes, a plain SocketException on newer ones.
                    if (!(ex.InnerException is SocketException))
                    {
                        // Non-socket inner failures propagate. Every wrapped socket error, refused
                        // or not, falls through and leaves the result false.
                        throw ex;
                    }
                }
                catch (Exception ex)
                {
                    // Reached only by exceptions that are neither SocketException nor
                    // AggregateException. These are rethrown unless they wrap a refused
                    // connection.
                    CheckAndThrowException(ex);
                }

                return isRespondedToTCP;
            }
        }

        /// <summary>
        /// Rethrows the exception unless its direct inner exception is a SocketException with
        /// native code 10061, the Windows Sockets code for a refused connection. Only one level of
        /// nesting is inspected.
        /// </summary>
        private void CheckAndThrowException(Exception ex)
        {
            var throwException = true;

            if (ex.InnerException != null && ex.InnerException is SocketException)
            {
                SocketException socketException = (SocketException)ex.InnerException;
                if (socketException.NativeErrorCode == 10061)
                {
                    throwException = false;
                }
            }

            if (throwException)
            {
                throw ex;
            }
        }
    }
}
