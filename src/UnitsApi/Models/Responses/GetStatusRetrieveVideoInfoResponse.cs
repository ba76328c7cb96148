/*
 * Builds one video and audio status model from one of three sources: the parsed HEVC audio and
 * video encoder settings objects, a text reply split into rows, or just an authorisation result.
 * The settings path copies numbers and flags directly and turns each setting string into its enum
 * through private Set methods that compare against the allowed-value constants. The text path
 * reads each property through the BaseResponse lookups, so missing rows give null, -1 or false.
 * The two paths fill overlapping but different sets of properties, and whatever a path does not
 * set keeps its default.
 */
using System;
using UnitsApi.Models.UnitApi.Responses.HEVC;
using ZALRALIO.Core.Constants;
using static ZALRALIO.Core.Constants.Enums.EncoderSettingsEnums;

namespace UnitsApi.Models.Responses
{
    public class GetStatusRetrieveVideoInfoResponse : BaseResponse
    {
        public int Bitrate { get; set; }
        public int FrameRate { get; set; }
        /// <summary>
        /// Filled from the settings object as an enum, while the int FrameRate is filled from a
        /// text reply.
        /// </summary>
        public FrameRate XVCHEVCFrameRate { get; set; }
        public RateControl RateControl { get; set; }
        public int IntraInterval { get; set; }
        public bool IsEnabled { get; set; }
        public string Resolution { get; set; }
        public string VinWid { get; set; }
        public string VinHig { get; set; }
        public string VinLocked { get; set; }
        /// <summary>
        /// Width and Height are the two space-separated parts of Resolution, filled by the text
        /// constructor.
        /// </summary>
        public string Width { get; set; }
        public string Height { get; set; }
        public string VinInterlace { get; set; }
        public string Reset { get; set; }
        public string Encoding { get; set; }
        public PixelDepth PixelDepth { get; set; }
        public ColorFormat ColorFormat { get; set; }
        public GopStructure GopStructure { get; set; }
        public Latency Latency { get; set; }
        public string VideoRtpDestinationPort { get; set; }
        public string VideoRtpDestinationIp { get; set; }
        public string MpegDestinationPort { get; set; }
        public string MpegDestinationIp { get; set; }
        public bool IsAudioEnabled { get; set; }
        public string RtpAudiodestinationPort { get; set; }
        public int AudioBitrate { get; set; }
        public AudioSource AudioSource { get; set; }
        public string StreamingMode { get; set; }
        public string RtspPort { get; set; }
        public string RtspStreamName { get; set; }
        public string RtspStreamUrl { get; set; }
        public string ScalingMode { get; set; }
        public string EncPipe { get; set; }

        /// <summary>
        /// Either argument may be null; that half of the model then keeps default values, so two
        /// nulls give an all-default model with IsUnauthorised false.
        /// </summary>
        public GetStatusRetrieveVideoInfoResponse(
            GetAudioEncoderSettingsResponse audioSettings,
            GetVideoEncoderSettingsResponse videoSettings)
        {
            if (audioSettings != null)
            {
                // Bitrate and Enable are copied as they are; only Source needs mapping to an enum.
                AudioBitrate = audioSettings.Bitrate;
                SetAudioSource(audioSettings.Source);
                IsAudioEnabled = audioSettings.Enable;
            }

            if (videoSettings != null)
            {
                Resolution = videoSettings.Resolution;
                Bitrate = videoSettings.Bitrate;
                IsEnabled = videoSettings.Enable;
                Encoding = videoSettings.Resolution;
                IntraInterval = videoSettings.IntraFrameInterval;

                // Each setter writes its property only when the string matches a known constant,
                // so an unknown string leaves the enum at its default.
                SetPixelDepth(videoSettings.PixelDepth);
                SetColorFormat(videoSettings.ColorFormat);
                SetRateControl(videoSettings.RateControl);
                SetXVCHEVCFrameRate(videoSettings.Framerate);
                SetGopStructure(videoSettings.GopStruct);
                SetLatency(videoSettings.Latency);
            }
        }
        /// <summary>
        /// Each property comes from its own row lookup, so the order of rows in the reply does not
        /// matter and absent rows give null, -1 or false; here only Width and Height depend on
        /// order, as they must follow Resolution.
        /// </summary>
        public GetStatusRetrieveVideoInfoResponse(string data)
        {
            var parameters = data.Trim().Split('\n');
            VinLocked = GetParameterValue(parameters, UnitResponseParameters.VIN_LOCKED);
            VinWid = GetParameterValue(parameters, UnitResponseParameters.VIN_WID);
            VinHig = GetParameterValue(parameters, UnitResponseParameters.VIN_HIG);
            VinInterlace = GetParameterValue(parameters, UnitResponseParameters.VIN_INTERLACE);
            // Bitrate, FrameRate, IntraInterval and AudioBitrate are -1 when their row is absent
            // and 0 when its value is not an integer.
            Bitrate = GetIntParameterValue(parameters, UnitResponseParameters.BITRATE);
            FrameRate = GetIntParameterValue(parameters, UnitResponseParameters.FRAMERATE);
            // A missing RC row gives -1, an invalid RC value gives 0, and either is cast straight
            // to the enum. Names are matched whole, so audio rows do not answer for video ones.
            RateControl = (RateControl)GetIntParameterValue(parameters, UnitResponseParameters.RATE_CONTROL);
            IntraInterval = GetIntParameterValue(parameters, UnitResponseParameters.INTRA_INTERVAL);
            Resolution = GetParameterValue(parameters, UnitResponseParameters.RESOLUTION);
            // Res holds width and height separated by a space; without the row both stay null,
            // and without the space the height does.
            var resolutionParts = Resolution?.Split(' ');
            // For "1920 1080" this gives Width "1920" and Height "1080"; "1920  1080" with two
            // spaces gives an empty Height, since Split keeps the empty part between them.
            Width = resolutionParts?[0];
            Height = resolutionParts?.Length > 1 ? resolutionParts[1] : null;
            // True only when the row's value parses as a boolean true, in any case.
            IsEnabled = GetBoolParameterValue(parameters, UnitResponseParameters.IS_ENABLED);
            EncPipe = GetParameterValue(parameters, UnitResponseParameters.ENC_PIPE);
            AudioBitrate = GetIntParameterValue(parameters, UnitResponseParameters.AUDIO_BITRATE);
            // A missing row passes null, which matches neither source constant.
            SetAudioSource(GetParameterValue(parameters, UnitResponseParameters.AUDIO_SOURCE));
            IsAudioEnabled = GetBoolParameterValue(parameters, UnitResponseParameters.AUDIO_ENABLE);
            StreamingMode = GetParameterValue(parameters, UnitResponseParameters.STREAMING_MODE);
            RtspPort = GetParameterValue(parameters, UnitResponseParameters.RTSP_PORT);
            RtspStreamName = GetParameterValue(parameters, UnitResponseParameters.RTSP_STREAM_NAME);
            ScalingMode = GetParameterValue(parameters, UnitResponseParameters.SCALING_MODE);
            // "DstPort" also occurs inside "DstPort_A", but only a whole name is matched.
            VideoRtpDestinationPort = GetParameterValue(parameters, UnitResponseParameters.VIDEO_RTP_DESTINATION_PORT);
            RtpAudiodestinationPort = GetParameterValue(parameters, UnitResponseParameters.RTP_AUDIO_DESTINATION_PORT);
            VideoRtpDestinationIp = GetParameterValue(parameters, UnitResponseParameters.VIDEO_RTP_DESTINATION_IP);
            MpegDestinationPort = GetParameterValue(parameters, UnitResponseParameters.MPEG_DESTINATION_PORT);
            MpegDestinationIp = GetParameterValue(parameters, UnitResponseParameters.MPEG_DESTINATION_IP);
            Reset = GetParameterValue(parameters, UnitResponseParameters.RESET);
        }

        /// <summary>
        /// Records only the authorisation result; all other properties keep their defaults.
        /// </summary>
        public GetStatusRetrieveVideoInfoResponse(bool isAuthorised)
        {
            IsUnauthorised = !isAuthorised;
        }

        /// <summary>
        /// Compares with case included; an unmatched value, null among them, leaves AudioSource as
        /// it was.
        /// </summary>
        private void SetAudioSource(string audioSource)
        {
            if (string.Equals(audioSource, XVCHEVCUnitAllowedValues.AUDIO_SOURCE_HDMI_STRING))
            {
                AudioSource = AudioSource.HDMI;
            }
            else if (string.Equals(audioSource, XVCHEVCUnitAllowedValues.AUDIO_SOURCE_LINE_IN_STRING))
            {
                AudioSource = AudioSource.LineIn;
            }
        }
        /// <summary>
        /// Like audio source, pixel depth, color format and GOP structure compare with case
        /// included, unlike the three setters that lower the input first.
        /// </summary>
        private void SetPixelDepth(string pixelDepth)
        {
            if (string.Equals(pixelDepth, XVCHEVCUnitAllowedValues.PIXEL_DEPTH_10_BIT_STRING))
            {
                PixelDepth = PixelDepth.TenBitPerPixel;
            }
            else if (string.Equals(pixelDepth, XVCHEVCUnitAllowedValues.PIXEL_DEPTH_8_BIT_STRING))
            {
                PixelDepth = PixelDepth.EightBitPerPixel;
            }
        }
        private void SetColorFormat(string colorFormat)
        {
            if (string.Equals(colorFormat, XVCHEVCUnitAllowedValues.COLOR_FORMAT_4_2_2_STRING))
            {
                ColorFormat = ColorFormat.FOUR_TWO_TWO;
            }
            else if (string.Equals(colorFormat, XVCHEVCUnitAllowedValues.COLOR_FORMAT_4_2_0_STRING))
            {
                ColorFormat = ColorFormat.FOUR_TWO_ZERO;
            }
        }
        /// <summary>
        /// Lowers the input before comparing, so "CBR" and "cbr" reach the same branch and it can
        /// match only a constant written in lower case; frame rate and latency do the same.
        /// </summary>
        private void SetRateControl(string rateControl)
        {
            rateControl = rateControl.ToLower();
            if (string.Equals(rateControl, XVCHEVCUnitAllowedValues.RATE_CONTROL_CAPPED_VBR_STRING))
            {
                RateControl = RateControl.CAPPED_VBR;
            }
            else if (string.Equals(rateControl, XVCHEVCUnitAllowedValues.RATE_CONTROL_CBR_STRING))
            {
                RateControl = RateControl.CBR;
            }
        }
        /// <summary>
        /// Full, Half, Quarter and Eighth are the four recognised values; any other string leaves
        /// XVCHEVCFrameRate unchanged.
        /// </summary>
        private void SetXVCHEVCFrameRate(string frameRate)
        {
            frameRate = frameRate.ToLower();
            if (string.Equals(frameRate, XVCHEVCUnitAllowedValues.FRAME_RATE_FULL_STRING))
            {
                XVCHEVCFrameRate = ZALRALIO.Core.Constants.Enums.EncoderSettingsEnums.FrameRate.Full;
            }
            else if (string.Equals(frameRate, XVCHEVCUnitAllowedValues.FRAME_RATE_HALF_STRING))
            {
                XVCHEVCFrameRate = ZALRALIO.Core.Constants.Enums.EncoderSettingsEnums.FrameRate.Half;
            }
            else if (string.Equals(frameRate, XVCHEVCUnitAllowedValues.FRAME_RATE_QUARTER_STRING))
            {
                XVCHEVCFrameRate = ZALRALIO.Core.Constants.Enums.EncoderSettingsEnums.FrameRate.Quarter;
            }
            else if (string.Equals(frameRate, XVCHEVCUnitAllowedValues.FRAME_RATE_EIGHTH_STRING))
            {
                XVCHEVCFrameRate = ZALRALIO.Core.Constants.Enums.EncoderSettingsEnums.FrameRate.Eighth;
            }
        }
        private void SetLatency(string latency)
        {
            latency = latency.ToLower();
            if (string.Equals(latency, XVCHEVCUnitAllowedValues.LATENCY_LOW_STRING))
            {
                Latency = Latency.Low;
            }
            else if (string.Equals(latency, XVCHEVCUnitAllowedValues.LATENCY_NORMAL_STRING))
            {
                Latency = Latency.Normal;
            }
        }
        /// <summary>
        /// IBBB and IPPP are the only recognised structures.
        /// </summary>
        private void SetGopStructure(string gopStruct)
        {
            if (string.Equals(gopStruct, XVCHEVCUnitAllowedValues.GOP_STRUCTURE_IBBB_STRING))
            {
                GopStructure = GopStructure.IBBB;
            }
            else if (string.Equals(gopStruct, XVCHEVCUnitAllowedValues.GOP_STRUCTURE_IPPP_STRING))
            {
                GopStructure = GopStructure.IPPP;
            }
        }
    }
}
