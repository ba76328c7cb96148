/*
 * Drives the units through the API with one shared UnitsHost, so all tests see the same program,
 * simulator and hub queue. Before acting, each test notes Notices.Count as a mark and then waits
 * only for notices after it. Unit state is read straight from the simulator's objects. Unit(i) is
 * named UNIT-0(i+1) and holds 10.213.0.(10+i) until a test moves it; for example, Unit(2) is
 * UNIT-03 at 10.213.0.12. xUnit runs one class's tests one at a time, so notices after a mark come
 * from that test or from ongoing discovery.
 */
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;
using ZALRALIO.Core.HostedServices.Interfaces;

namespace ZALRALIO.Tests
{
    /// <summary>
    /// Jobs 3 to 8 and 13 through the HTTP API and /unithub, with simulated units on the UDP
    /// protocol. Each test uses units of its own, so the order the tests run in does not matter.
    /// </summary>
    public class UnitsTests : IClassFixture<UnitsHost>
    {
        private readonly UnitsHost units;

        public UnitsTests(UnitsHost units)
        {
            this.units = units;
        }

        [Fact]
        public async Task DiscoveryFindsTheUnitsStopsAndAnnouncesThemAgainAfterCleaning()
        {
            // Unit(2) has the third model text, which the program must report as
            // DeviceModel.OTHER.
            Assert.NotNull(await units.WaitForNotice(SignalRMessages.UnitFound, a => Ip(a[0]) == "10.213.0.10"));
            Assert.NotNull(await units.WaitForNotice(SignalRMessages.UnitFound, a => Ip(a[0]) == "10.213.0.12" && a[0].GetProperty("model").GetInt32() == (int)DeviceModel.OTHER));
            Assert.NotNull(await units.WaitForNotice(SignalRMessages.LastDiscoveryTime, a => true));

            await Post("api/Discovery/stopDiscovery", null);
            // After 1.5 s a request still in flight has reported. The count must then stay put for
            // 2.5 s, longer than the 1 s send interval, so a loop still running would add to it.
            await Task.Delay(1500);
            var requestsSent = units.Notices.Count(n => n.Method == SignalRMessages.LastDiscoveryTime);
            await Task.Delay(2500);
            Assert.Equal(requestsSent, units.Notices.Count(n => n.Method == SignalRMessages.LastDiscoveryTime));

            // Marked before cleaning, so a UnitFound from before it cannot satisfy the last wait;
            // the unit must be announced again.
            var mark = units.Notices.Count;
            (await units.Client.GetAsync("api/Discovery/cleanDiscovered")).EnsureSuccessStatusCode();
            await Post("api/Discovery/startDiscovery", null);
            Assert.NotNull(await units.WaitForNotice(SignalRMessages.UnitFound, a => Ip(a[0]) == "10.213.0.10", mark));
        }

        [Fact]
        public async Task SetCredentialsAndSetCredentialsMultipleReachTheUnits()
        {
            var mark = units.Notices.Count;
            // UNIT-03 is Unit(2); the simulator stores the user name and password from a
            // well-formed command.
            await Post("api/DeviceAdministration/setCredentials", new { deviceName = "UNIT-03", ip = "10.213.0.12", userName = "operator", password = "secret12" });

            await AssertOk(mark, OperationTypeEnum.SetUserPassword, "10.213.0.12");
            await AssertCompleted(mark, OperationTypeEnum.SetUserPassword, 1, 0);
            Assert.Equal(("operator", "secret12"), (units.Unit(2).UserName, units.Unit(2).Password));

            mark = units.Notices.Count;
            await Post("api/DeviceAdministration/setCredentialsMultiple", new
            {
                units = new[] { new { name = "UNIT-04", ip = "10.213.0.13" }, new { name = "UNIT-05", ip = "10.213.0.14" } },
                userName = "manager",
                password = "secret34"
            });

            await AssertOk(mark, OperationTypeEnum.SetUserPassword, "10.213.0.13", "10.213.0.14");
            await AssertCompleted(mark, OperationTypeEnum.SetUserPassword, 2, 0);
            Assert.All(new[] { units.Unit(3), units.Unit(4) }, unit => Assert.Equal(("manager", "secret34"), (unit.UserName, unit.Password)));
        }

        [Fact]
        public async Task SetNetworkInfoMovesTheUnitAndRefusesAnAddressInUse()
        {
            // An address already in use is refused with 400 and code 8001, and the unit keeps
            // 10.213.0.15.
            var refused = await units.Client.PostAsync("api/DeviceAdministration/setNetworkInfo", JsonContent.Create(
                new { deviceName = "UNIT-06", deviceIp = "10.213.0.15", ipAddress = "10.213.0.1", subnetMask = "255.255.255.0", defaultGateway = "10.213.0.1" }));
            Assert.Equal(HttpStatusCode.BadRequest, refused.StatusCode);
            Assert.Equal(8001, JsonDocument.Parse(await refused.Content.ReadAsStringAsync()).RootElement.GetProperty("code").GetInt32());
            Assert.Equal("10.213.0.15", units.Unit(5).Ip);

            var mark = units.Notices.Count;
            await Post("api/DeviceAdministration/setNetworkInfo",
                new { deviceName = "UNIT-06", deviceIp = "10.213.0.15", ipAddress = "10.213.0.60", subnetMask = "255.255.0.0", defaultGateway = "10.213.0.254" });

            // The Ok carries the new address because the simulator replies from the address it has
            // just taken, and discovery then finds the unit there.
            await AssertOk(mark, OperationTypeEnum.NetworkSettings, "10.213.0.60");
            await AssertCompleted(mark, OperationTypeEnum.NetworkSettings, 1, 0);
            Assert.Equal(("10.213.0.60", "255.255.0.0", "10.213.0.254"), (units.Unit(5).Ip, units.Unit(5).SubnetMask, units.Unit(5).DefaultGateway));
            Assert.NotNull(await units.WaitForNotice(SignalRMessages.UnitFound, a => Ip(a[0]) == "10.213.0.60", mark));
        }

        [Fact]
        public async Task SetNetworkInfoMultipleHandsOutFreeAddresses()
        {
            var mark = units.Notices.Count;
            // Both entries ask for an address in use; the answer lists the addresses handed out,
            // in entry order.
            var response = await Post("api/DeviceAdministration/setNetworkInfoMultiple", new
            {
                networkParameters = new[]
                {
                    new { deviceName = "UNIT-07", deviceIp = "10.213.0.16", ipAddress = "10.213.0.1", subnetMask = "255.255.255.0", defaultGateway = "10.213.0.1" },
                    new { deviceName = "UNIT-08", deviceIp = "10.213.0.17", ipAddress = "10.213.0.1", subnetMask = "255.255.255.0", defaultGateway = "10.213.0.1" }
                }
            });

            // 10.213.0.1 answers on this machine, so the first free addresses follow it.
            Assert.Equal(new[] { "10.213.0.2", "10.213.0.3" }, await response.Content.ReadFromJsonAsync<string[]>());
            await AssertOk(mark, OperationTypeEnum.NetworkSettings, "10.213.0.2", "10.213.0.3");
            await AssertCompleted(mark, OperationTypeEnum.NetworkSettings, 2, 0);
            Assert.Equal(new[] { "10.213.0.2", "10.213.0.3" }, new[] { units.Unit(6).Ip, units.Unit(7).Ip });

            // From the network address of a /30 only 10.213.0.2 is free: one lap, then a refusal.
            var tooFew = await units.Client.PostAsync("api/DeviceAdministration/setNetworkInfoMultiple", JsonContent.Create(new
            {
                networkParameters = new[]
                {
                    new { deviceName = "UNIT-07", deviceIp = "10.213.0.2", ipAddress = "10.213.0.0", subnetMask = "255.255.255.252", defaultGateway = "10.213.0.1" },
                    new { deviceName = "UNIT-08", deviceIp = "10.213.0.3", ipAddress = "10.213.0.0", subnetMask = "255.255.255.252", defaultGateway = "10.213.0.1" }
                }
            }));
            Assert.Equal(HttpStatusCode.BadRequest, tooFew.StatusCode);
        }

        [Fact]
        public async Task RebootIsAnsweredByTheUnit()
        {
            var mark = units.Notices.Count;
            // The simulator only answers a reboot and changes nothing, so the notices are all
            // there is to check.
            await Post("api/DeviceAdministration/reboot", new { units = new[] { new { name = "UNIT-01", ip = "10.213.0.10" } } });

            await AssertOk(mark, OperationTypeEnum.Reboot, "10.213.0.10");
            await AssertCompleted(mark, OperationTypeEnum.Reboot, 1, 0);
        }

        [Fact]
        public async Task DhcpGivesTheUnitANewAddressUnderWhichItIsFoundAgain()
        {
            // Unit(1) is UNIT-02. The object is read live, so after the call its Ip already shows
            // the new address.
            var unit = units.Unit(1);
            var mark = units.Notices.Count;
            await Post("api/DeviceAdministration/dhcp", new { units = new[] { new { name = unit.Name, ip = unit.Ip, macAdress = unit.Mac } } });

            // The simulator meets CMD_DHCP with an announcement of its new address rather than a
            // reply, so the Ok is awaited under that address.
            await AssertCompleted(mark, OperationTypeEnum.NetworkSettings, 1, 0);
            Assert.Equal("dhcp", unit.IpMethod);
            Assert.StartsWith("10.213.0.2", unit.Ip);
            Assert.NotNull(await units.WaitForNotice("Ok", a => a[0].GetString() == unit.Ip, mark));
            Assert.NotNull(await units.WaitForNotice(SignalRMessages.UnitFound, a => Ip(a[0]) == unit.Ip && a[0].GetProperty("ipMethod").GetString() == "dhcp", mark));
        }

        [Fact]
        public async Task ToggleBlinkFlipsTheLedAndAUnitThatDoesNotAnswerIsCountedFailed()
        {
            var wasBlinking = units.Unit(0).IsBlinking;
            var mark = units.Notices.Count;
            await Post("api/DeviceAdministration/toggleBlink", new { units = new[] { new { name = "UNIT-01", ip = "10.213.0.10" }, new { name = "GONE", ip = "10.213.0.99" } } });

            await AssertOk(mark, OperationTypeEnum.ToggleStatusLed, "10.213.0.10");
            Assert.NotNull(await units.WaitForNotice("Fail", a => a[0].GetString() == "10.213.0.99" && a[1].GetInt32() == (int)OperationTypeEnum.ToggleStatusLed, mark));
            await AssertCompleted(mark, OperationTypeEnum.ToggleStatusLed, 1, 1);
            // Compared with the value read before the call, so the check holds whatever state the
            // unit started in.
            Assert.NotEqual(wasBlinking, units.Unit(0).IsBlinking);
        }

        [Fact]
        public async Task NoticesMissedWhileNoClientWasConnectedAreSentOnConnect()
        {
            // Stops the shared recording connection; the pause gives the server time to see it
            // gone.
            await units.Hub.StopAsync();
            await Task.Delay(500);

            await Post("api/DeviceAdministration/reboot", new { units = new[] { new { name = "UNIT-04", ip = "10.213.0.13" } } });
            // The reboot finishes while no client is connected.
            await Task.Delay(3000);

            var late = new ConcurrentQueue<HubNotice>();
            // A new connection with its own queue must receive the missed Ok and
            // OperationCompleted when it connects.
            var lateConnection = await units.ConnectAsync(late);
            Assert.NotNull(await units.WaitForNotice(late, "Ok", a => a[0].GetString() == "10.213.0.13"));
            Assert.NotNull(await units.WaitForNotice(late, SignalRMessages.OperationCompleted, a => a[0].GetProperty("operationType").GetInt32() == (int)OperationTypeEnum.Reboot));
            // The shared connection is restarted for the other tests; notices sent while it was
            // stopped are missing from its queue.
            await units.Hub.StartAsync();
            await lateConnection.DisposeAsync();
        }

        [Fact]
        public async Task ResultsPushedFromManyThreadsCompleteTheOperationOnce()
        {
            // The service is taken from the host's container, bypassing the API.
            var notificationService = units.Host.Services.GetRequiredService<INotificationService>();
            var mark = units.Notices.Count;
            // 20000 results are expected. Even i push a success and odd i a failure, 10000 of
            // each, from many threads at once.
            var operationGuid = notificationService.RegisterOperation(OperationTypeEnum.FwUpgrade, 20000);

            Parallel.For(0, 20000, i =>
            {
                if (i % 2 == 0)
                {
                    notificationService.PushUnitSuccess(operationGuid);
                }
                else
                {
                    notificationService.PushUnitFail(operationGuid);
                }
            });

            await AssertCompleted(mark, OperationTypeEnum.FwUpgrade, 10000, 10000);
            // A further second lets any duplicate completion arrive before exactly one is
            // required.
            await Task.Delay(1000);
            Assert.Single(units.Notices.Skip(mark), n => n.Method == SignalRMessages.OperationCompleted);
        }

        private static string Ip(JsonElement unit) => unit.GetProperty("ip").GetString();

        private async Task<HttpResponseMessage> Post(string url, object body)
        {
            // A null body posts no content at all, which is how startDiscovery and stopDiscovery
            // are called.
            var response = await units.Client.PostAsync(url, body == null ? null : JsonContent.Create(body));
            // On failure the message shows the status code and the body.
            Assert.True(response.IsSuccessStatusCode, $"{url}: {(int)response.StatusCode} {await response.Content.ReadAsStringAsync()}");
            return response;
        }

        private async Task AssertOk(int mark, OperationTypeEnum operationType, params string[] ips)
        {
            foreach (var ip in ips)
            {
                // The operation type must match too, so an Ok from another operation on the same
                // address does not count.
                Assert.NotNull(await units.WaitForNotice("Ok", a => a[0].GetString() == ip && a[1].GetInt32() == (int)operationType, mark));
            }
        }

        private async Task AssertCompleted(int mark, OperationTypeEnum operationType, int succeeded, int failed)
        {
            // Takes the first completion of this type after the mark; both of its counts must
            // match exactly.
            var completed = await units.WaitForNotice(SignalRMessages.OperationCompleted, a => a[0].GetProperty("operationType").GetInt32() == (int)operationType, mark);

            Assert.NotNull(completed);
            Assert.Equal((succeeded, failed), (completed.Arguments[0].GetProperty("successUnitsCount").GetInt32(), completed.Arguments[0].GetProperty("failedUnitsCount").GetInt32()));
        }
    }
}
