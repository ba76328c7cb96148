/*
 * TCP request timeout and default port used for the ping settings.
 */
namespace ZALRALIO.Core.Models.Settings
{
    public class Ping
    {
        public int TcpRequestTimeoutInSeconds { get; set; }

        public int TcpDefaultPort { get; set; }
    }
}
