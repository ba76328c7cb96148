/*
 * Answers a GET request with the informational version string of the process entry assembly, read
 * through reflection and returned as a 200 response body.
 */
using System.Reflection;
using Microsoft.AspNetCore.Mvc;

namespace ZALRALIO.Controllers
{
  [ApiController]
  public class ApplicationSettingsController : ControllerBase
  {
    [HttpGet]
    [Route("api/[controller]/getAppVersion")]
    public IActionResult GetApplicationVersion()
    {
      var result = Assembly.GetEntryAssembly().GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
      return Ok(result);
    }
  }
}
