/*
 * Holds video encoder settings, mostly as raw strings; GetStatusRetrieveVideoInfoResponse maps
 * PixelDepth, ColorFormat, RateControl, Framerate, GopStruct and Latency to enums and copies the
 * rest.
 */
using UnitsApi.Models.Responses;

namespace UnitsApi.Models.UnitApi.Responses.HEVC
{
    public class GetVideoEncoderSettingsResponse : BaseResponse
    {
        public bool Enable { get; set; }
        public string Resolution { get; set; }
        public string PixelDepth { get; set; }
        public string ColorFormat { get; set; }
        public string RateControl { get; set; }
        public int Bitrate { get; set; }
        public string Framerate { get; set; }
        public int IntraFrameInterval { get; set; }
        public string GopStruct { get; set; }
        public string Latency { get; set; }
    }
}
