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
using System.Threading;

namespace ZALRALIO.Core.HostedServices
{
    public class HubService : IHubService
    {
        private readonly ILoggerService loggerService;
        private readonly IHubContext<ZalralioUnitHub> hubContext;
        /// <summary>
        /// Clients connected now: notices are queued only while there are none.
        /// </summary>
        private int connectedClientsCount;
        private ConcurrentQueue<Tuple<string, object, object>> missedMessages = new ConcurrentQueue<Tuple<string, object, object>>();

        public HubService(ILoggerService loggerService, IHubContext<ZalralioUnitHub> hubContext)
        {
            this.loggerService = loggerService;
            this.hubContext = hubContext;
        }

        /// <summary>
        /// While no client is connected the notice is queued for the next one that connects. A null
        /// second argument chooses the one-argument send.
        /// </summary>
        public Task SendMessageToAll(string method, object message1, object message2 = null)
        {
            if(Volatile.Read(ref connectedClientsCount) == 0)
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
            Interlocked.Increment(ref connectedClientsCount);
            loggerService.LogToFileAsync($"OnConnectedAsync");

            if(!missedMessages.IsEmpty)
            {
                // Replays queued notices to all clients in their queue order, each taken from the
                // queue as it is sent, so one enqueued during the loop is sent too.
                while(missedMessages.TryDequeue(out var message))
                {
                    if(message.Item3 == null)
                    {
                        await hubContext.Clients.All.SendAsync(message.Item1, message.Item2);
                    }
                    else
                    {
                        await hubContext.Clients.All.SendAsync(message.Item1, message.Item2, message.Item3);
                    }
                }
            }
        }

        public async Task OnDisconnectedAsync(Exception exception) 
        {
            Interlocked.Decrement(ref connectedClientsCount);
            loggerService.LogToFileAsync($"OnDisconnectedAsync");
            if(exception != null)
            {
                loggerService.LogExeption(exception);
            }
        }
    }
}  
