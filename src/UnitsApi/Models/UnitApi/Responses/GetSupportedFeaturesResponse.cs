/*
 * Turns a supported features reply into five flags, each true only when its row's value is exactly
 * "Enabled".
 */
using UnitsApi.Models.Responses;
using ZALRALIO.Core.Constants;

namespace UnitsApi.Models.UnitApi.Responses
{
    public class GetSupportedFeaturesResponse : BaseResponse
    {
        /// <summary>
        /// Compared with case included, so "enabled" reads as false.
        /// </summary>
        private const string ENABLED_STR = "Enabled";

        public bool RegionOfInterestAndPrivacyMask { get; set; }
        public bool NoiseFilter { get; set; }
        public bool RtpRtsp { get; set; }
        public bool Rtmp { get; set; }
        public bool Mpeg2Ts { get; set; }

        public GetSupportedFeaturesResponse(string data)
        {
            var parameters = data.Trim().Split('\n');

            // A reply of four lines or fewer leaves every flag false.
            if (parameters.Length <= 4)
            {
                return;
            }

            // The name is matched whole, so one name inside a longer one does not count.
            RegionOfInterestAndPrivacyMask = GetParameterValue(parameters, UnitResponseParameters.REGION_OF_ONTEREST_AND_PRIVACY_MASK) == ENABLED_STR;
            NoiseFilter = GetParameterValue(parameters, UnitResponseParameters.NOISE_FILTER) == ENABLED_STR;
            RtpRtsp = GetParameterValue(parameters, UnitResponseParameters.RTP_RTSP) == ENABLED_STR;
            Rtmp = GetParameterValue(parameters, UnitResponseParameters.RTMP) == ENABLED_STR;
            Mpeg2Ts = GetParameterValue(parameters, UnitResponseParameters.MPEGTS) == ENABLED_STR;
        }
    }
}
