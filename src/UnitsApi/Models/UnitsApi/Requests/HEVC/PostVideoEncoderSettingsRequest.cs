/*
 * Builds the video encoder settings body from a general encoder settings request. Numbers and the
 * enable flag are copied as they are, and each optional enum setting goes through a private setter
 * that writes the unit's allowed string. These are the same constants that
 * GetStatusRetrieveVideoInfoResponse compares against when reading settings back. A null or
 * unlisted enum leaves its string property null.
 */
using ZALRALIO.Core.Constants;
using ZALRALIO.Core.Constants.Enums;
using UnitsApi.Models.Requests;
using static ZALRALIO.Core.Constants.Enums.EncoderSettingsEnums;
using ZALRALIO.Core.Models.Unit;

namespace UnitsApi.Models.UnitsApi.Requests.HEVC
{
    public class PostVideoEncoderSettingsRequest
    {
        /// <summary>
        /// Leaves every property at its default: false, 0 or null.
        /// </summary>
        public PostVideoEncoderSettingsRequest()
        {
        }

        /// <summary>
        /// Setter order does not matter, since each setter writes a different property.
        /// </summary>
        public PostVideoEncoderSettingsRequest(SetEncoderSettingsRequest setEncoderSettingsRequest)
        {
            // Video takes EncoderBitRate, while PostAudioEncoderSettingsRequest takes BitRate from
            // the same request.
            Bitrate = setEncoderSettingsRequest.EncoderBitRate;
            Enable = setEncoderSettingsRequest.VideoEnable;
            IntraFrameInterval = setEncoderSettingsRequest.IntraFrameInterval;
            SetLatency(setEncoderSettingsRequest.Latency);
            SetPixelDepth(setEncoderSettingsRequest.PixelDepth);
            SetRateControl(setEncoderSettingsRequest.RateControl);
            SetColorFormat(setEncoderSettingsRequest.ColorFormat);
            SetFrameRate(setEncoderSettingsRequest.XvchevcFrameRate);
            SetGOPStucture(setEncoderSettingsRequest.GOPStructure);
        }

        public bool Enable { get; set; }
        public string Pixeldepth { get; set; }
        public string ColorFormat { get; set; }
        public string RateControl { get; set; }
        public int Bitrate { get; set; }
        public string Framerate { get; set; }
        public int IntraFrameInterval { get; set; }
        public string GOPStruct { get; set; }
        public string Latency { get; set; }

        /// <summary>
        /// Maps FOUR_TWO_TWO to "4:2:2" and FOUR_TWO_ZERO to "4:2:0"; these strings match what
        /// GetStatusRetrieveVideoInfoResponse.SetColorFormat reads back.
        /// </summary>
        private void SetColorFormat(ColorFormat? colorFormat)
        {
            // A null argument matches no case, so ColorFormat keeps its null default.
            switch (colorFormat)
            {
                case EncoderSettingsEnums.ColorFormat.FOUR_TWO_TWO: ColorFormat = XVCHEVCUnitAllowedValues.COLOR_FORMAT_4_2_2_STRING; break;
                case EncoderSettingsEnums.ColorFormat.FOUR_TWO_ZERO: ColorFormat = XVCHEVCUnitAllowedValues.COLOR_FORMAT_4_2_0_STRING; break;
            }
        }
        /// <summary>
        /// Maps Full, Half, Quarter and Eighth to their strings; the response side lowers case
        /// before comparing them.
        /// </summary>
        private void SetFrameRate(FrameRate? frameRate)
        {
            switch (frameRate)
            {
                case FrameRate.Full: Framerate = XVCHEVCUnitAllowedValues.FRAME_RATE_FULL_STRING; break;
                case FrameRate.Half: Framerate = XVCHEVCUnitAllowedValues.FRAME_RATE_HALF_STRING; break;
                case FrameRate.Quarter: Framerate = XVCHEVCUnitAllowedValues.FRAME_RATE_QUARTER_STRING; break;
                case FrameRate.Eighth: Framerate = XVCHEVCUnitAllowedValues.FRAME_RATE_EIGHTH_STRING; break;
            }
        }
        /// <summary>
        /// Only IBBB and IPPP have strings; anything else leaves GOPStruct null.
        /// </summary>
        private void SetGOPStucture(GopStructure? structure)
        {
            switch (structure)
            {
                case GopStructure.IBBB: GOPStruct = XVCHEVCUnitAllowedValues.GOP_STRUCTURE_IBBB_STRING; break;
                case GopStructure.IPPP: GOPStruct = XVCHEVCUnitAllowedValues.GOP_STRUCTURE_IPPP_STRING; break;
            }
        }
        /// <summary>
        /// Only CBR and CAPPED_VBR have strings; a null or other value leaves RateControl null.
        /// </summary>
        private void SetRateControl(RateControl? rateControl)
        {
            switch (rateControl)
            {
                case EncoderSettingsEnums.RateControl.CBR: RateControl = XVCHEVCUnitAllowedValues.RATE_CONTROL_CBR_STRING; break;
                case EncoderSettingsEnums.RateControl.CAPPED_VBR: RateControl = XVCHEVCUnitAllowedValues.RATE_CONTROL_CAPPED_VBR_STRING; break;
            }
        }
        /// <summary>
        /// Ten and eight bits per pixel are the two mapped depths; anything else leaves Pixeldepth
        /// null.
        /// </summary>
        private void SetPixelDepth(PixelDepth? pixelDepth)
        {
            switch (pixelDepth)
            {
                case PixelDepth.TenBitPerPixel: Pixeldepth = XVCHEVCUnitAllowedValues.PIXEL_DEPTH_10_BIT_STRING; break;
                case PixelDepth.EightBitPerPixel: Pixeldepth = XVCHEVCUnitAllowedValues.PIXEL_DEPTH_8_BIT_STRING; break;
            }
        }
        /// <summary>
        /// Low and Normal are the two mapped latencies; a null or other value leaves Latency null.
        /// </summary>
        private void SetLatency(Latency? latency)
        {
            switch (latency)
            {
                case EncoderSettingsEnums.Latency.Low: Latency = XVCHEVCUnitAllowedValues.LATENCY_LOW_STRING; break;
                case EncoderSettingsEnums.Latency.Normal: Latency = XVCHEVCUnitAllowedValues.LATENCY_NORMAL_STRING; break;
            }
        }
    }
}
