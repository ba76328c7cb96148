/*
 * Streaming settings read from a unit, extending BaseResponse: the mode, destination address and
 * port, stream name, video and audio ports, and a TrafficControl flag that alone may be unset.
 */
using ZALRALIO.Core.Constants.Enums;

namespace UnitsApi.Models.Responses
{
    public class StreamingSettingsResponse : BaseResponse
    {
        public EncoderSettingsEnums.StreamingMode StreamingMode { get; set; }
        public int DestinationPort { get; set; }
        public string DestinationIp { get; set; }
        public string StreamName { get; set; }
        public bool? TrafficControl { get; set; }
        public int VideoPort { get; set; }
        public int AudioPort { get; set; }
    }
}
