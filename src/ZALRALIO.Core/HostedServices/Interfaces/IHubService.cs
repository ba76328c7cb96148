/*
 * Hub contract: SendMessageToAll names a method and sends one or two payloads, the second null by
 * default.
 */
using System.Threading.Tasks;

namespace ZALRALIO.Core.HostedServices.Interfaces
{
    public interface IHubService
    {
        Task SendMessageToAll(string method,  object message1, object message2 = null);

        Task OnConnectedAsync();

        Task OnDisconnectedAsync(System.Exception exception);
    }
}
