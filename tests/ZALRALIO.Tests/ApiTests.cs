/*
 * Tests the HTTP API of one ZalralioHost, which xUnit builds once for the class, so every test
 * here shares its settings file, grid store and log file. Settings go in through applyNewSettings
 * and are read back by polling getSettings, because the host picks up the file only after a delay.
 * They are then checked in the file itself, where the multicast timeout is kept in milliseconds.
 * The openWebUI test puts stubs/bin first on PATH and reads back the record file the launcher
 * found there writes.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ZALRALIO.Tests
{
    /// <summary>
    /// Jobs 1, 2, 9, 10 and 16 through the HTTP API of one host.
    /// </summary>
    public class ApiTests : IClassFixture<ZalralioHost>
    {
        private readonly ZalralioHost host;
        private readonly HttpClient client;

        public ApiTests(ZalralioHost host)
        {
            this.host = host;
            client = host.CreateClient();
        }

        [Fact]
        public async Task GetAppVersionAnswersTheInformationalVersion()
        {
            // The expected version comes from the program's own assembly, and the endpoint must
            // answer with the bare string: GetStringAsync keeps any JSON quotes, which would fail
            // the comparison.
            var expected = typeof(Program).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

            var version = await client.GetStringAsync("api/ApplicationSettings/getAppVersion");

            Assert.Equal(expected, version);
        }

        [Fact]
        public async Task AppliedSettingsAreReadBackAndRestoreWritesTheDefaults()
        {
            // Values are in the units the API uses; the multicast timeout of 3 given here is
            // checked in the file as 3000 below.
            var applied = new JObject
            {
                ["multicastDatagramSendingInterval"] = 7, ["multicastRequestTimeToLive"] = 2, ["multicastTimeout"] = 3,
                ["videoInputStatusPeriod"] = 11, ["statusPeriod"] = 120, ["httpCallTimeout"] = 2,
                ["tcpRequestTimeout"] = 3, ["tcpDefaultPort"] = 8080, ["hevcPostTimeout"] = 0
            };
            var response = await client.PutAsync("api/Settings/applyNewSettings", Json(applied));
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);

            // A zero post timeout is stored as its default of 30.
            applied["hevcPostTimeout"] = 30;
            await WaitForSettings(applied);
            Assert.Equal(3000, (int)ReadSettingsFile()["Discovery"]["MulticastTimeout"]);

            // restoreSettings is a GET; among the defaults that follow, the multicast timeout of 5
            // turns into 5000 in the file.
            Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("api/Settings/restoreSettings")).StatusCode);

            var defaults = new JObject
            {
                ["multicastDatagramSendingInterval"] = 5, ["multicastRequestTimeToLive"] = 1, ["multicastTimeout"] = 5,
                ["videoInputStatusPeriod"] = 10, ["statusPeriod"] = 180, ["httpCallTimeout"] = 1,
                ["tcpRequestTimeout"] = 1, ["tcpDefaultPort"] = 80, ["hevcPostTimeout"] = 30
            };
            await WaitForSettings(defaults);
            var file = ReadSettingsFile();
            Assert.Equal(5000, (int)file["Discovery"]["MulticastTimeout"]);
            Assert.Equal(180, (int)file["Summary"]["StatusPeriodInSeconds"]);
            Assert.Equal(80, (int)file["Ping"]["TcpDefaultPort"]);
        }

        [Fact]
        public async Task GridSettingsAreCreatedWithIdsAndUpdated()
        {
            // Newtonsoft accepts the single-quoted JSON. The answer lists the created entries in
            // request order, with store-assigned ids that must be consecutive.
            var created = JArray.Parse(await (await client.PostAsync("api/Grid/createGridSettings", Json(JObject.Parse(
                "{'gridsSettings':[{'gridType':0,'columnType':1,'order':1,'isDisplayed':true},{'gridType':0,'columnType':2,'order':2,'isDisplayed':true}]}"))))
                .Content.ReadAsStringAsync());
            var firstId = (int)created[0]["id"];
            Assert.Equal(firstId + 1, (int)created[1]["id"]);

            // The update names only id, order and isDisplayed; the checks below require columnType
            // to keep its created value of 1 and the second entry to stay displayed.
            var update = new JObject { ["gridsSettings"] = new JArray(new JObject { ["id"] = firstId, ["order"] = 5, ["isDisplayed"] = false }) };
            var updateResponse = await client.PutAsync("api/Grid/updateGridSettings", Json(update));
            Assert.Equal(HttpStatusCode.OK, updateResponse.StatusCode);

            var stored = JArray.Parse(await client.GetStringAsync("api/Grid/getGridsSettings"));
            var first = stored.Single(g => (int)g["id"] == firstId);
            Assert.Equal(5, (int)first["order"]);
            Assert.False((bool)first["isDisplayed"]);
            Assert.Equal(1, (int)first["columnType"]);
            Assert.True((bool)stored.Single(g => (int)g["id"] == firstId + 1)["isDisplayed"]);
        }

        [Fact]
        public async Task AnInvalidModelIsAnsweredWithZalralioErrorResponse()
        {
            // An empty object lacks gridsSettings, so validation fails; the properties map is
            // keyed GridsSettings, with a capital G unlike the request field.
            var response = await client.PostAsync("api/Grid/createGridSettings", Json(new JObject()));

            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            var error = JObject.Parse(await response.Content.ReadAsStringAsync());
            Assert.Equal(4000, (int)error["code"]);
            Assert.Equal("Invalid model", (string)error["message"]);
            Assert.NotNull(error["properties"]["GridsSettings"]);
        }

        [Fact]
        public async Task RequestsAreLoggedToTheFileTheSettingsName()
        {
            // A fresh marker in the query string singles out this request among the entries of the
            // shared log.
            var marker = Guid.NewGuid().ToString("N");
            // The log path is the first Serilog sink's path in the settings file, resolved against
            // the test's current directory.
            var logFile = Path.GetFullPath((string)JObject.Parse(File.ReadAllText(host.SettingsFile))["Serilog"]["WriteTo"][0]["Args"]["path"]);

            await client.GetAsync("api/Settings/getSettings?marker=" + marker);

            // FileShare.ReadWrite is needed to open a file that a logger still has open for
            // writing.
            using (var stream = new FileStream(logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                Assert.Contains(marker, new StreamReader(stream).ReadToEnd());
            }
        }

        [Fact]
        public async Task OpenWebUIHandsTheUnitsAddressToTheBrowserLauncher()
        {
            // The file named in XDG_OPEN_RECORD is read back as the launched URLs; deleting it
            // first keeps lines from an earlier run out of the check.
            var record = Path.Combine(host.SettingsFolder, "xdg-open.record");
            File.Delete(record);
            Environment.SetEnvironmentVariable("XDG_OPEN_RECORD", record);
            // stubs/bin goes first on PATH, so an xdg-open there is found before any system one.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(ZalralioHost.RepositoryRoot(), "stubs", "bin") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));

            var opened = await client.PostAsync("api/OSOperation/openWebUI", Json(new JObject { ["unitIp"] = "10.213.0.50" }));
            var notAnAddress = await client.PostAsync("api/OSOperation/openWebUI", Json(new JObject { ["unitIp"] = "10.213.0.x" }));

            // Both calls answer 204, even for the malformed address, so only the record shows what
            // was launched.
            Assert.Equal(HttpStatusCode.NoContent, opened.StatusCode);
            Assert.Equal(HttpStatusCode.NoContent, notAnAddress.StatusCode);
            // The record may appear after the answer: up to 50 polls of 100 ms, then 500 ms more,
            // so that a second line from the malformed address would be present and fail the
            // check.
            for (var i = 0; i < 50 && !File.Exists(record); i++)
            {
                await Task.Delay(100);
            }

            await Task.Delay(500);
            Assert.Equal(new[] { "http://10.213.0.50" }, File.ReadAllLines(record));
        }

        private static StringContent Json(JToken body) => new StringContent(body.ToString(), Encoding.UTF8, "application/json");

        private JObject ReadSettingsFile() => (JObject)JObject.Parse(File.ReadAllText(host.SettingsFile))["AppSettings"];

        /// <summary>
        /// The host reloads the settings file a moment after it is written.
        /// </summary>
        private async Task WaitForSettings(JObject expected)
        {
            JObject actual = null;
            // actual starts null, so at least one poll runs; up to 50 polls of 200 ms give the
            // reload about 10 seconds.
            for (var i = 0; i < 50 && !JToken.DeepEquals(actual, expected); i++)
            {
                await Task.Delay(200);
                actual = JObject.Parse(await client.GetStringAsync("api/Settings/getSettings"));
            }

            // Compared as text, so the answer must also list its keys in the same order as
            // expected.
            Assert.Equal(expected.ToString(), actual.ToString());
        }
    }
}
