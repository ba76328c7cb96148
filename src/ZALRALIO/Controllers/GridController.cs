/*
 * Exposes grid settings over HTTP through one read endpoint and two write endpoints. The create
 * and update endpoints hand the request's GridsSettings to the injected service. Each endpoint
 * returns the service's result with status 200.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using ZALRALIO.BusinessLogic.Services.Interfaces;
using ZALRALIO.Models.Requests;

namespace ZALRALIO.Controllers
{
    [ApiController]
    public class GridController : ControllerBase
    {
        /// <summary>
        /// Supplied by dependency injection; the controller keeps no state of its own.
        /// </summary>
        private readonly IGridService gridService;

        public GridController(IGridService gridService)
        {
            this.gridService = gridService;
        }

        [HttpPut]
        [Route("api/[controller]/updateGridSettings")]
        public async Task<IActionResult> UpdateGridSettings(UpdateGridSettingsRequest request)
        {
            // Responds with what the service returns rather than echoing the request back.
            var gridsSettings = gridService.UpdateGridsSettings(request.GridsSettings);

            return Ok(gridsSettings);
        }

        [HttpGet]
        [Route("api/[controller]/getGridsSettings")]
        public async Task<IActionResult> GetGridsSettings()
        {
            var gridsSettings = gridService.GetGridSettings();

            return Ok(gridsSettings);
        }

        [HttpPost]
        [Route("api/[controller]/createGridSettings")]
        public async Task<IActionResult> CreateGridSettings(CreateGridSettingsRequest request)
        {
            var gridsSettings = gridService.CreateGridsSettings(request.GridsSettings);

            return Ok(gridsSettings);
        }
    }
}
