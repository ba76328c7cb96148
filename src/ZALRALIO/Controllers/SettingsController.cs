/*
 * Lets the client read, replace and restore the application settings held by the settings provider
 * service, and ask the application to close. Each action delegates to the provider or to
 * HelperConfiguratorWindows and returns 200. Only getSettings carries a body.
 */
using Microsoft.AspNetCore.Mvc;
using ZALRALIO.Core.HostedServices.Interfaces;
using System.Threading.Tasks;
using ZALRALIO.Models.Requests;

namespace ZALRALIO.Controllers
{
    [ApiController]
    public class SettingsController : ControllerBase
    {
        private readonly ISettingProviderService settingsProvider;

        public SettingsController(ISettingProviderService settingsProvider)
        {
            this.settingsProvider = settingsProvider;
        }

        [HttpPut]
        [Route("api/[controller]/applyNewSettings")]
        public async Task<IActionResult> ApplyNewSettings(ApplyNewSettingsRequest applyNewSettingsRequest)
        {
            // The request is converted to the application settings type before the provider sees
            // it.
            settingsProvider.SetNewApplicationSettings(applyNewSettingsRequest.ToApplicationSettings());

            return Ok();
        }

        [HttpGet]
        [Route("api/[controller]/restoreSettings")]
        public IActionResult RestoreSettings()
        {
            settingsProvider.RestoreSettings();

            return Ok();
        }

        [HttpGet]
        [Route("api/[controller]/getSettings")]
        public IActionResult GetSettings()
        {
            var currentSettings = settingsProvider.GetApplicationSettings();

            // The current settings object becomes the response body.
            return Ok(currentSettings);
        }

        [HttpGet]
        [Route("api/[controller]/closeApplication")]
        public async Task<IActionResult> CloseApplication()
        {
            // Ok is returned only after the close operation's task completes.
            await HelperConfiguratorWindows.CloseApplicationAsync();

            return Ok();
        }
    }
}
