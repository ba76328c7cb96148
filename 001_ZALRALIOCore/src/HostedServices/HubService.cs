using Serilog.Events;
using Microsoft.AspNetCore.SignalR;
using System;
using ZALRALIO.Core.Constants.Resources;
using ZALRALIO.Core.HostedServices.Interfaces;
using ZALRALIO.Core.Hub;
using ZALRALIO.Core.Models.Logs;
using ZALRALIO.Core.Constants.Enums;
using System.Threading.Tasks;
using ZALRALIO.Core.Models.SignalR;
using System.Collections.Concurrent;

namespace ZALRALIO.Core.HostedServices
{
    public class HubService : IHubService
    {
        private readonly ILoggerService loggerService;
        private readonly IHubContext<ZalralioUnitHub> hubContext;
        /// <summary>
        /// One flag shared by all clients: any disconnect sets it and any connect clears it.
        /// </summary>
        private bool isDisconnected;
        private ConcurrentQueue<Tuple<string, object, object>> missedMessages = new ConcurrentQueue<Tuple<string, object, object>>();

        public HubService(ILoggerService loggerService, IHubContext<ZalralioUnitHub> hubContext)
        {
            this.loggerService = loggerService;
            this.hubContext = hubContext;
        }

        /// <summary>
        /// While the flag is set the notice is queued and still sent, so clients reconnecting later
        /// receive it twice. A null second argument chooses the one-argument send.
        /// </summary>
        public Task SendMessageToAll(string method, object message1, object message2 = null)
        {
            if(isDisconnected)
            {
                missedMessages.Enqueue(new Tuple<string, object, object>(method, message1, message2));
            }

            if(message2 == null)
            {
                return hubContext.Clients.All.SendAsync(method, message1);
            }

            return hubContext.Clients.All.SendAsync(method, message1, message2);
        }
        
        public async Task OnConnectedAsync()
        {
            isDisconnected = false;
            loggerService.LogToFileAsync($"OnConnectedAsync");

            if(!missedMessages.IsEmpty)
            {
                // Replays queued notices to all clients in their queue order. The sends are not
                // awaited, and Clear drops anything enqueued during the loop.
                foreach(var message in missedMessages)
                {
                    if(message.Item3 == null)
                    {
                        hubContext.Clients.All.SendAsync(message.Item1, message.Item2);
                    }
                    else
                    {
                        hubContext.Clients.All.SendAsync(message.Item1, message.Item2, message.Item3);
                    }
                }
                missedMessages.Clear();
            }
        }

        public async Task OnDisconnectedAsync(Exception exception) 
        {
            isDisconnected = true;
            loggerService.LogToFileAsync($"OnDisconnectedAsync");
            if(exception != null)
            {
                loggerService.LogExeption(exception);
            }
        }
    }
}  
