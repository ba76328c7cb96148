/*
 * Holds the RTMP URL, key, user and password as strings.
 */
namespace UnitsApi.Models.UnitApi.Responses
{
    public class GetRtmpResponse
    {
        public string RtmpUrl { get; set; }
        public string RtmpKey { get; set; }
        public string RtmpUser { get; set; }
        public string RtmpPassword { get; set; }
    }
}
