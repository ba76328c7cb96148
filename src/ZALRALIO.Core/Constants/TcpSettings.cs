/*
 * Holds the configuration key paths for the TCP ping default port and request timeout.
 */
namespace ZALRALIO.Core.Constants
{
    public class TcpSettings
    {
        public const string TCP_DEFAULT_PORT = "AppSettings:Ping:TcpDefaultPort";
        public const string TCP_REQUEST_TIMEOUT = "AppSettings:Ping:TcpRequestTimeoutInSeconds";
    }
}
