/*
 * Holds the Mpeg2ts stream port, IP and traffic control flag, the same fields
 * PostSettingsStreamMpeg2tsRequest sends.
 */
using UnitsApi.Models.Responses;

namespace UnitsApi.Models.UnitApi.Responses.HEVC
{
    public class GetSettingsStreamMpeg2tsResponse : BaseResponse
    {
        public int Port { get; set; }
        public string Ip { get; set; }
        public bool TrafficControl { get; set; }
    }
}
