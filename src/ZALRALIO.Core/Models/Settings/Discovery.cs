/*
 * Multicast discovery configuration: unit and discovery addresses and ports, the request datagram
 * text, the expected response length, and the send interval, time-to-live and timeout values.
 */
namespace ZALRALIO.Core.Models.Settings
{
    public class Discovery
    {
        public int MulticastDatagramSendingIntervalInSeconds { get; set; }

        public int MulticastRequestTimeToLive { get; set; }

        public int MulticastTimeout { get; set; }

        public string MulticastUnitIp { get; set; }

        public int MulticastUnitPort { get; set; }

        public string MulticastDiscoveryIp { get; set; }

        public int MulticastDiscoveryPort { get; set; }

        public string MulticastDatagramRequest { get; set; }

        public int MulticastDatagramResponseLength { get; set; }
    }
}
