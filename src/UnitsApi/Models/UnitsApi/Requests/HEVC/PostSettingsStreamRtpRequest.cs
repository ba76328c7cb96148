/*
 * Carries the video port, audio port and IP for an RTP stream settings post, with no logic.
 */
namespace UnitsApi.Models.UnitsApi.Requests.HEVC
{
    public class PostSettingsStreamRtpRequest
    {
        // /api/hevc/encoder/settings-stream-rtp

        public int VideoPort { get; set; }
        public int AudioPort { get; set; }
        public string Ip { get; set; }
    }
}
