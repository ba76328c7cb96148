/*
 * Builds one program host, a simulator of eight units and a recording hub client in that order,
 * then starts discovery, so the client is connected before discovery is started. WaitForNotice
 * polls a notice queue instead of blocking. A skip count taken from Notices.Count before an action
 * limits it to the notices that came after. Dispose takes the parts down in reverse order.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.SignalR.Client;
using UnitSimulator;
using ZALRALIO.Core.Constants.Resources;

namespace ZALRALIO.Tests
{
    /// <summary>
    /// The program with short discovery intervals and timeouts, discovery started, a simulator
    /// playing eight units from 10.213.0.10, and a /unithub client recording every notice.
    /// </summary>
    public class UnitsHost : IDisposable
    {
        public const int UNITS_COUNT = 8;

        public UnitsHost()
        {
            Host = new ZalralioHost();
            // The timeout is in milliseconds, 2 seconds here, and requests go out every second,
            // which keeps discovery waits short.
            Host.Settings["AppSettings:Discovery:MulticastTimeout"] = "2000";
            Host.Settings["AppSettings:Discovery:MulticastDatagramSendingIntervalInSeconds"] = "1";
            Client = Host.CreateClient();

            Simulator = new Simulator(Host.SettingsFile, UNITS_COUNT, IPAddress.Parse("10.213.0.10"));
            Simulator.Start();

            Hub = ConnectAsync(Notices).GetAwaiter().GetResult();
            Client.PostAsync("api/Discovery/startDiscovery", null).GetAwaiter().GetResult().EnsureSuccessStatusCode();
        }

        public ZalralioHost Host { get; }

        public HttpClient Client { get; }

        public Simulator Simulator { get; }

        public HubConnection Hub { get; }

        public ConcurrentQueue<HubNotice> Notices { get; } = new ConcurrentQueue<HubNotice>();

        /// <summary>
        /// A /unithub client that records the notices the jobs send: method name and arguments.
        /// </summary>
        public async Task<HubConnection> ConnectAsync(ConcurrentQueue<HubNotice> notices)
        {
            var connection = new HubConnectionBuilder()
                .WithUrl(new Uri(Host.Server.BaseAddress, "unithub"), options =>
                {
                    // Requests go through the test server's handler, and long polling needs only
                    // plain HTTP requests over it.
                    options.HttpMessageHandlerFactory = _ => Host.Server.CreateHandler();
                    options.Transports = HttpTransportType.LongPolling;
                })
                .Build();

            foreach (var method in new[] { SignalRMessages.UnitFound, SignalRMessages.LastDiscoveryTime, SignalRMessages.OperationCompleted, "Ok", "Fail" })
            {
                // Ok and Fail carry two arguments, read by the tests as an address and an
                // operation type; the other messages carry one. Each argument arrives as a
                // JsonElement.
                var argumentsCount = method == "Ok" || method == "Fail" ? 2 : 1;
                connection.On(method, Enumerable.Repeat(typeof(JsonElement), argumentsCount).ToArray(), arguments =>
                {
                    notices.Enqueue(new HubNotice(method, arguments.Select(argument => (JsonElement)argument).ToArray()));
                    return Task.CompletedTask;
                });
            }

            await connection.StartAsync();
            return connection;
        }

        /// <summary>
        /// Waits for the first notice after the first skip ones that fits; null when none comes.
        /// </summary>
        public async Task<HubNotice> WaitForNotice(ConcurrentQueue<HubNotice> notices, string method, Func<JsonElement[], bool> fits, int skip = 0, int timeoutSeconds = 15)
        {
            // timeoutSeconds times 10 polls of 100 ms: 15 seconds by default.
            for (var i = 0; i < timeoutSeconds * 10; i++)
            {
                // The queue keeps arrival order, so skipping a count taken earlier leaves only
                // later notices.
                var notice = notices.Skip(skip).FirstOrDefault(n => n.Method == method && fits(n.Arguments));
                if (notice != null)
                {
                    return notice;
                }

                await Task.Delay(100);
            }

            return null;
        }

        public Task<HubNotice> WaitForNotice(string method, Func<JsonElement[], bool> fits, int skip = 0, int timeoutSeconds = 15)
        {
            return WaitForNotice(Notices, method, fits, skip, timeoutSeconds);
        }

        public SimulatedUnit Unit(int index) => Simulator.Units[index];

        public void Dispose()
        {
            Hub.DisposeAsync().GetAwaiter().GetResult();
            Simulator.Dispose();
            Host.Dispose();
        }
    }
}
