/*
 * Translates streaming modes between the shared StreamingMode enum and the string forms used by
 * unit models. For HEVC stream-active models the forms are "RTP", "RTSP" and "MPEG2TS". Video-info
 * status responses use the codes "0" and "1" instead. Unmatched strings fall back to an MPEG2TS
 * mode, though the two readers fall back to different enum members.
 */
using UnitsApi.Models.UnitApi.Requests.HEVC;
using UnitsApi.Models.UnitApi.Responses.HEVC;
using UnitsApi.Models.Responses;
using ZALRALIO.Core.Constants.Enums;

namespace UnitsApi.Extentions
{
    public static class ModelsExtentions
    {
        private const string RTP = "RTP";
        private const string RTSP = "RTSP";
        private const string MPEG2TS = "MPEG2TS";

        /// <summary>
        /// The comparison is exact and case-sensitive. Any other value, including null or "rtp",
        /// reads as MPEG2TSHEVC. Writing MPEG2TSHEVC stores "MPEG2TS", which this method reads back
        /// as MPEG2TSHEVC.
        /// </summary>
        public static EncoderSettingsEnums.StreamingMode GetStreamingMode(this GetSettingsStreamActiveResponse responseModel)
        {
            if (responseModel.Active == RTP)
            {
                return EncoderSettingsEnums.StreamingMode.RTP;
            }
            else if (responseModel.Active == RTSP)
            {
                return EncoderSettingsEnums.StreamingMode.RTSP;
            }
            else
            {
                return EncoderSettingsEnums.StreamingMode.MPEG2TSHEVC;
            }
        }

        /// <summary>
        /// Modes not listed in the switch, such as MPEG2TS, leave Active unchanged.
        /// </summary>
        public static void SetActiveField(this PostSettingsStreamActiveRequest requestModel, EncoderSettingsEnums.StreamingMode streamingMode)
        {
            switch (streamingMode)
            {
                case EncoderSettingsEnums.StreamingMode.RTP:
                    {
                        requestModel.Active = RTP;
                        break;
                    }
                case EncoderSettingsEnums.StreamingMode.RTSP:
                    {
                        requestModel.Active = RTSP;
                        break;
                    }
                case EncoderSettingsEnums.StreamingMode.MPEG2TSHEVC:
                    {
                        requestModel.Active = MPEG2TS;
                        break;
                    }
            }
        }

        /// <summary>
        /// Only "0" and "1" are matched. Any other value, including null, gives MPEG2TS rather than
        /// MPEG2TSHEVC, unlike the stream-active reader above.
        /// </summary>
        public static EncoderSettingsEnums.StreamingMode GetStreamingMode(this GetStatusRetrieveVideoInfoResponse responseModel)
        {
            if (responseModel.StreamingMode == "0")
            {
                return EncoderSettingsEnums.StreamingMode.RTP;
            }
            else if (responseModel.StreamingMode == "1")
            {
                return EncoderSettingsEnums.StreamingMode.RTSP;
            }
            else
            {
                return EncoderSettingsEnums.StreamingMode.MPEG2TS;
            }
        }
    }
}
