/*
 * Builds its own ZalralioHost set to the Development environment rather than sharing a fixture,
 * and disposes it afterwards. It reads swagger/v1/swagger.json and checks that routes of six
 * controllers appear among the keys of its paths object.
 */
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ZALRALIO.Tests
{
    /// <summary>
    /// Job 17: in the Development environment /swagger describes the controllers' routes.
    /// </summary>
    public class SwaggerTests
    {
        [Fact]
        public async Task SwaggerListsTheControllersRoutesInDevelopment()
        {
            using (var host = new ZalralioHost { EnvironmentName = "Development" })
            {
                // The assertions need each key exactly, with the leading slash and the casing
                // shown.
                var paths = (JObject)JObject.Parse(await host.CreateClient().GetStringAsync("swagger/v1/swagger.json"))["paths"];

                Assert.Contains("/api/ApplicationSettings/getAppVersion", paths.Properties().Select(p => p.Name));
                Assert.Contains("/api/DeviceAdministration/setNetworkInfoMultiple", paths.Properties().Select(p => p.Name));
                Assert.Contains("/api/Grid/updateGridSettings", paths.Properties().Select(p => p.Name));
                Assert.Contains("/api/Settings/applyNewSettings", paths.Properties().Select(p => p.Name));
                Assert.Contains("/api/Discovery/startDiscovery", paths.Properties().Select(p => p.Name));
                Assert.Contains("/api/OSOperation/openWebUI", paths.Properties().Select(p => p.Name));
            }
        }
    }
}
