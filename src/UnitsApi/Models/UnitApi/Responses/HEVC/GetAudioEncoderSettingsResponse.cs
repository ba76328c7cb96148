/*
 * Holds audio encoder settings; GetStatusRetrieveVideoInfoResponse copies Bitrate and Enable and
 * maps Source to an enum.
 */
using UnitsApi.Models.Responses;

namespace UnitsApi.Models.UnitApi.Responses.HEVC
{
    public class GetAudioEncoderSettingsResponse : BaseResponse
    {
        public bool Enable { get; set; }
        public string Source { get; set; }
        public int Bitrate { get; set; }
        public string Coding { get; set; }
    }
}
