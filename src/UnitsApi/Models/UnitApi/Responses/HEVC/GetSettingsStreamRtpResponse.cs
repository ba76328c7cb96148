/*
 * Holds the RTP video and audio ports as integers and the IP as text.
 */
using UnitsApi.Models.Responses;

namespace UnitsApi.Models.UnitApi.Responses.HEVC
{
    public class GetSettingsStreamRtpResponse : BaseResponse
    {
        public int VideoPort { get; set; }
        public int AudioPort { get; set; }
        public string Ip { get; set; }
    }
}
