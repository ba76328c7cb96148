/*
 * Carries the port and stream name for an RTSP stream settings post, with no logic.
 */
namespace UnitsApi.Models.UnitsApi.Requests.HEVC
{
    public class PostSettingsStreamRtspRequest
    {
        /// /api/hevc/encoder/setting_stream_rtsp
        public int Port { get; set; }
        public string Name { get; set; }
    }
}
