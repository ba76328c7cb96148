/*
 * Holds the configuration key paths for multicast discovery: unit and discoverer addresses and
 * ports, the request datagram, response length and timeout, sending interval and time-to-live. The
 * colon separator is the Microsoft.Extensions.Configuration path form, so each key names a nested
 * JSON property under AppSettings:Discovery.
 */
namespace ZALRALIO.Core.Constants
{
    public class UdpMulticastSettings
    {
        public const string MULTICAST_UNIT_IP = "AppSettings:Discovery:MulticastUnitIp";
        public const string MULTICAST_UNIT_PORT = "AppSettings:Discovery:MulticastUnitPort";
        public const string MULTICAST_DISCOVERER_IP = "AppSettings:Discovery:MulticastDiscoveryIp";
        public const string MULTICAST_DISCOVERER_PORT = "AppSettings:Discovery:MulticastDiscoveryPort";
        public const string MULTICAST_DATAGRAM_REQUEST = "AppSettings:Discovery:MulticastDatagramRequest";
        public const string MULTICAST_DATAGRAM_RESPONSE_LENGTH = "AppSettings:Discovery:MulticastDatagramResponseLength";
        public const string MULTICAST_DATAGRAM_RESPONSE_TIMEOUT_IN_MILLISECONDS = "AppSettings:Discovery:MulticastDatagramResponseTimeoutInMilliseconds";
        public const string MULTICAST_DATAGRAM_SENDING_INTERVAL_IN_SECONDS = "AppSettings:Discovery:MulticastDatagramSendingIntervalInSeconds";
        public const string MULTICAST_REQUEST_TTL = "AppSettings:Discovery:MulticastRequestTimeToLive";
        /// <summary>
        /// The key path itself has no unit suffix; SettingProviderService restores it to 5000.
        /// </summary>
        public const string MULTICAST_TIMEOUT_IN_MILLISECONDS = "AppSettings:Discovery:MulticastTimeout";
    }
}
