/*
 * Request body carrying the Mpeg2ts stream port, IP address and traffic control flag.
 */
namespace UnitsApi.Models.UnitApi.Requests.HEVC
{
    public class PostSettingsStreamMpeg2tsRequest
    {
        public int Port { get; set; }
        public string Ip { get; set; }
        public bool TrafficControl { get; set; }
    }
}
