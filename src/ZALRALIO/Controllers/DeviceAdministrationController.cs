/*
 * Takes device administration requests for units: web credentials, network parameters, reboot,
 * DHCP and status LED blinking. The credentials, reboot, DHCP and blink actions register an
 * operation with the notification service, sized by how many units it covers. They then enqueue
 * one background task per unit that carries the returned operation id, commit the queued work to
 * the DEVICE_ADMINISTRATION queue, and answer 204 No Content. The two network-parameter actions
 * skip the operation and the queue and call the unit network service directly. The DHCP action
 * also drops each unit from the discovery service's found list while enqueuing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZALRALIO.Core.Constants;
using ZALRALIO.BusinessLogic.Hangfire.Interfaces;
using ZALRALIO.BusinessLogic.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.HostedServices.Interfaces;
using ZALRALIO.Core.Models.Unit;
using ZALRALIO.Models.Requests;
using ZALRALIO.Models.Requests.RequestModels;


namespace ZALRALIO.Controllers
{
    [ApiController]
    public class DeviceAdministrationController : ControllerBase
    {
        private readonly IDiscoveryOperationsService discoveryOperationsService;
        private readonly IHangfireQueue hangfireQueue;
        private readonly IDiscoveryService discoveryService;
        private readonly INotificationService notificationService;
        private readonly IUnitNetworkService unitNetworkService;

        public DeviceAdministrationController(IHangfireQueue hangfireQueue
                                              , IDiscoveryOperationsService discoveryOperationsService
                                              ,IDiscoveryService discoveryService
                                              , INotificationService notificationService
                                              , IUnitNetworkService unitNetworkService)
        {
            this.hangfireQueue = hangfireQueue;
            this.discoveryOperationsService = discoveryOperationsService;
            this.discoveryService = discoveryService;
            this.notificationService = notificationService;
            this.unitNetworkService = unitNetworkService;
        }

        [HttpPost]
        [Route("api/[controller]/setCredentials")]
        public IActionResult SetWebAuthentification(SetUnitCredentialsRequest setUnitCredentials)
        {
            // Registers the operation with a count of 1, matching the single task enqueued below,
            // and keeps the returned id so that task can report under it.
            var operationGuid = notificationService.RegisterOperation(OperationTypeEnum.SetUserPassword, 1);
            // The call is handed to the queue as an expression rather than invoked here; its
            // arguments are the request's device name, IP, user name, password and the operation
            // id.
            hangfireQueue.EnqueueBackgroundTask(() => discoveryOperationsService.SetUnitCredentials(setUnitCredentials.DeviceName, setUnitCredentials.Ip, setUnitCredentials.UserName, setUnitCredentials.Password, operationGuid));
            // Commit comes after the enqueue so the task added above is part of the work handed to
            // the DEVICE_ADMINISTRATION queue.
            hangfireQueue.CommitWork(QueueType.DEVICE_ADMINISTRATION);
            return NoContent();
        }

        [HttpPost]
        [Route("api/[controller]/setCredentialsMultiple")]
        public IActionResult SetWebAuthentification(SetUnitsCredentialsRequest setUnitsCredentials)
        {
            // One operation id covers every per-unit task, sized by Units.Count; an empty list
            // registers a count of 0, enqueues nothing and still commits, and a null list throws
            // here.
            var operationGuid = notificationService.RegisterOperation(OperationTypeEnum.SetUserPassword, setUnitsCredentials.Units.Count);
            foreach (var unit in setUnitsCredentials.Units)
            {
                // Each task pairs one unit's name and IP with the shared user name and password,
                // so every listed unit gets the same credentials.
                hangfireQueue.EnqueueBackgroundTask(() => discoveryOperationsService.SetUnitCredentials(unit.Name, unit.IP, setUnitsCredentials.UserName, setUnitsCredentials.Password, operationGuid));
            }
            hangfireQueue.CommitWork(QueueType.DEVICE_ADMINISTRATION);
            return NoContent();
        }
        

        [HttpPost]
        [Route("api/[controller]/setNetworkInfo")]
        public IActionResult SetNetworkParametersAsync(UnitSetNetworkParameters unitSetNetworkParameters)
        {
            // Unlike the queued actions, this is called directly within the request, with no
            // registered operation, and the service's result is not returned.
            unitNetworkService.SetNetworkParametersToSingleUnit(unitSetNetworkParameters.ToUnitNetworkSettings());
            return NoContent();
        }


        [HttpPost]
        [Route("api/[controller]/setNetworkInfoMultiple")]
        public IActionResult SetNetworkParametersMultipleAsync(SetNetworkParametersRequest settingNetworkParameters)
        {
            List<UnitNetworkSettings> listOfUnits = new List<UnitNetworkSettings>();
            // Each entry is converted with ToUnitNetworkSettings in request order; a null
            // NetworkParameters list would throw here.
            settingNetworkParameters.NetworkParameters.ForEach(np => listOfUnits.Add(np.ToUnitNetworkSettings()));
            
            // The list of strings from the service is returned as the 200 body; what it holds is
            // decided by the service.
            List<string> result = unitNetworkService.SetNetworkParametersToMultipleUnits(listOfUnits);         
            return Ok(result);
        }

        [HttpPost]
        [Route("api/[controller]/reboot")]
        public IActionResult Reboot(RebootRequest units)
        {
            var operationGuid = notificationService.RegisterOperation(OperationTypeEnum.Reboot, units.Units.Count);
            foreach (var unit in units.Units)
            {
                // The whole unit object from the request is passed to RebootSingleUnit together
                // with the shared operation id.
                hangfireQueue.EnqueueBackgroundTask(() => discoveryOperationsService.RebootSingleUnit(unit, operationGuid));
            }
            hangfireQueue.CommitWork(QueueType.DEVICE_ADMINISTRATION);
            return NoContent();
        }

        [HttpPost]
        [Route("api/[controller]/dhcp")]
        public IActionResult SentDHCP(SentDHCPRequest units)
        {
            // DHCP requests are registered under the NetworkSettings operation type, one count per
            // unit.
            var operationGuid = notificationService.RegisterOperation(OperationTypeEnum.NetworkSettings, units.Units.Count);
            foreach (var unit in units.Units)
            {
                hangfireQueue.EnqueueBackgroundTask(() => discoveryOperationsService.SentDHCP(unit, operationGuid));
                // The unit is removed from the discovery service's found list by IP in this
                // request, right after its task is enqueued, not inside the task.
                discoveryService.RemoveUnitFromFoundedUnitsList(unit.IP);
            }
            hangfireQueue.CommitWork(QueueType.DEVICE_ADMINISTRATION);

            return NoContent();
        }

        [HttpPost]
        [Route("api/[controller]/toggleBlink")]
        public IActionResult ToggleBlink(ToggleBlinkRequest request)
        {
            var operationGuid = notificationService.RegisterOperation(OperationTypeEnum.ToggleStatusLed, request.Units.Count);
            foreach (var unit in request.Units)
            {
                // Each unit gets its own ToggleBlink task under the shared operation id registered
                // above.
                hangfireQueue.EnqueueBackgroundTask(() => discoveryOperationsService.ToggleBlink(unit, operationGuid));
            }
            hangfireQueue.CommitWork(QueueType.DEVICE_ADMINISTRATION);
            return NoContent();

        }

    }
}
