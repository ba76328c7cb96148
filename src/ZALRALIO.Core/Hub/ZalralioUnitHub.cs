/*
 * SignalR hub with no client-callable methods; it passes each connect and disconnect to the
 * injected IHubService and then runs the base handler.
 */
using Microsoft.AspNetCore.SignalR;
using ZALRALIO.Core.HostedServices.Interfaces;
using ZALRALIO.Core.Models.Entities;
using Serilog.Events;
using System;
using System.Threading.Tasks;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Constants.Resources;
using ZALRALIO.Core.Models.Logs;

namespace ZALRALIO.Core.Hub
{
    public class ZalralioUnitHub : Microsoft.AspNetCore.SignalR.Hub
    {
        private readonly IHubService hubService;

        public ZalralioUnitHub(IHubService hubService)
        {
            this.hubService = hubService;
        }

        public override Task OnConnectedAsync()
        {
            // The task from hubService is not awaited; SignalR waits only on the base task
            // returned here.
            hubService.OnConnectedAsync();
            return base.OnConnectedAsync();
        }

        public override Task OnDisconnectedAsync(Exception exception)
        {
            // The exception is null for a normal close and is passed on as it is.
            hubService.OnDisconnectedAsync(exception);
            return base.OnDisconnectedAsync(exception);
        }
    }
}
