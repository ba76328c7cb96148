/*
 * Builds the audio encoder settings body from a general encoder settings request, turning its enum
 * choices into the unit's allowed strings.
 */
using UnitsApi.Models.Requests;
using ZALRALIO.Core.Constants;
using ZALRALIO.Core.Constants.Enums;
using static ZALRALIO.Core.Constants.Enums.EncoderSettingsEnums;

namespace UnitsApi.Models.UnitApi.Requests.HEVC
{
    public class PostAudioEncoderSettingsRequest
    {
        public PostAudioEncoderSettingsRequest(SetEncoderSettingsRequest setEncoderSettingsRequest)
        {
            // A null BitRate becomes 0 through GetValueOrDefault.
            Bitrate = setEncoderSettingsRequest.BitRate.GetValueOrDefault();
            Enable = setEncoderSettingsRequest.AudioEnable;
            SetCoding(setEncoderSettingsRequest.CodingFormat);
            SetAudioSource(setEncoderSettingsRequest.AudioSource);
        }

        public bool Enable { get; set; }
        public string Source { get; set; }
        public int Bitrate { get; set; }
        public string Coding { get; set; }

        /// <summary>
        /// Only AAC_LC has a string; any other format leaves Coding null.
        /// </summary>
        private void SetCoding(CodingFormat codingFormat)
        {
            if (codingFormat != CodingFormat.AAC_LC)
            {
                return;
            }

            Coding = XVCHEVCUnitAllowedValues.CODING_FORMAT_AAC_LC_STRING;
        }
        /// <summary>
        /// A null or unlisted source matches no case and leaves Source null.
        /// </summary>
        private void SetAudioSource(AudioSource? audioSource)
        {
            switch (audioSource)
            {
                case AudioSource.HDMI: Source = XVCHEVCUnitAllowedValues.AUDIO_SOURCE_HDMI_STRING; break;
                case AudioSource.LineIn: Source = XVCHEVCUnitAllowedValues.AUDIO_SOURCE_LINE_IN_STRING; break;
            }
        }
    }
}
