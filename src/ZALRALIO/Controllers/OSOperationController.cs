/*
 * Forwards a unit IP to the OS operation service so that it can open that unit's web interface in
 * the default browser.
 */
using Microsoft.AspNetCore.Mvc;
using ZALRALIO.BusinessLogic.Services.Interfaces;
using ZALRALIO.Models.Requests;

namespace ZALRALIO.Controllers
{
    [ApiController]
    public class OSOperationController : ControllerBase
    {
        private readonly IOSOperationService osOperationService;

        public OSOperationController(IOSOperationService osOperationService)
        {
            this.osOperationService = osOperationService;
        }

        [HttpPost]
        [Route("api/[controller]/openWebUI")]
        public IActionResult OpenUnitWebUI(OpenUnitWebUIRequest openUnitWebUIRequest)
        {
            // Only the unit IP from the request is used.
            osOperationService.OpenUnitWebUIByDefaultBrowser(openUnitWebUIRequest.UnitIp);

            // Returns 204 with no body, and nothing from the service call is reported.
            return NoContent();
        }
    }
}
