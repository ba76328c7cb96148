/*
 * Exposes three endpoints that forward directly to the discovery service: starting the discovery
 * process, stopping it, and clearing the list of units found so far. Each returns 204 No Content
 * with no body.
 */
using Microsoft.AspNetCore.Mvc;
using ZALRALIO.BusinessLogic.Services.Interfaces;


namespace ZALRALIO.Controllers
{
    [ApiController]
    public class DiscoveryController : ControllerBase
    {
        private readonly IDiscoveryService discoveryService;

        public DiscoveryController(IDiscoveryService discoveryService)
        {
            this.discoveryService = discoveryService;
        }

        [HttpPost]
        [Route("api/[controller]/startDiscovery")]
        public IActionResult StartDiscoveryProcess()
        {
            discoveryService.StartDiscoveryProcess();
            return NoContent();
        }
        
        [HttpPost]
        [Route("api/[controller]/stopDiscovery")]
        public IActionResult StopDiscoveryProcess()
        {          
            discoveryService.StopDiscoveryProcess();
            return NoContent();
        }

        [HttpGet]
        [Route("api/[controller]/cleanDiscovered")]
        public IActionResult CleanDiscoveredUnits()
        {
            // Clears the same found-units list that the DHCP action in
            // DeviceAdministrationController removes single entries from.
            discoveryService.ClearFoundedUnits();
            return NoContent();
        }
    }
}
