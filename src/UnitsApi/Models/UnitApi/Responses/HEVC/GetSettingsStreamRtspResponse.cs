/*
 * Holds the RTSP port as an integer and the stream name as text.
 */
using UnitsApi.Models.Responses;

namespace UnitsApi.Models.UnitApi.Responses.HEVC
{
    public class GetSettingsStreamRtspResponse : BaseResponse
    {
        public int Port { get; set; }
        public string Name { get; set; }
    }
}
