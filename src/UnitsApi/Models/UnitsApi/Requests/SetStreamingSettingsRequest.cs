/*
 * Carries a device's address and name with its streaming settings: mode, destination port and IP,
 * stream name, traffic control, and video and audio ports. It holds data only, with no checks.
 */
using ZALRALIO.Core.Constants.Enums;

namespace UnitsApi.Models.UnitsApi.Requests
{
    public class SetStreamingSettingsRequest
    {
        public string IPAddress { get; set; }
        public string DeviceName { get; set; }


        public EncoderSettingsEnums.StreamingMode StreamingMode { get; set; }
        public int DestinationPort { get; set; }
        public string DestinationIp { get; set; }
        public string StreamName { get; set; }
        public bool TrafficControl { get; set; }
        public int VideoPort { get; set; }
        public int AudioPort { get; set; }
    }
}
