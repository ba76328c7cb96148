/*
 * Carries the encoder settings to apply to one unit: identity and address, video scaling, rate,
 * size, frame and GOP settings, and audio enable, source and bit rate. Objects are built either
 * empty or by copying a UnitEncoderSettings field by field. The nullable properties can hold no
 * value, while VideoEnable, AudioEnable, FrameRate, IntraFrameInterval, EncoderBitRate and
 * CodingFormat always carry a value.
 */
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Models.Unit;

namespace UnitsApi.Models.Requests
{
    public class SetEncoderSettingsRequest
    {
        /// <summary>
        /// Copies every field one to one. The source's IPAdress becomes IPAddress, and nothing is
        /// converted or validated.
        /// </summary>
        public SetEncoderSettingsRequest(UnitEncoderSettings unitSettings)
        {
                UnitId = unitSettings.UnitId;
                IPAddress = unitSettings.IPAdress;
                DeviceName = unitSettings.DeviceName;
                VideoEnable = unitSettings.VideoEnable;
                Scaler = unitSettings.Scaler;
                RateControl = unitSettings.RateControl;
                Width = unitSettings.Width;
                Height = unitSettings.Height;
                FrameRate = unitSettings.FrameRate;
                IntraFrameInterval = unitSettings.IntraFrameInterval;
                EncoderBitRate = unitSettings.EncoderBitRate;
                PixelDepth = unitSettings.PixelDepth;
                ColorFormat = unitSettings.ColorFormat;
                XvchevcFrameRate = unitSettings.XvchevcFrameRate;
                Latency = unitSettings.Latency;
                GOPStructure = unitSettings.GOPStructure;
                AudioEnable = unitSettings.AudioEnable;
                AudioSource = unitSettings.AudioSource;
                BitRate = unitSettings.BitRate;
                CodingFormat = unitSettings.CodingFormat;
        }

        /// <summary>
        /// Leaves every property at its default: false for the flags, 0 for the plain integers and
        /// UnitId, null for the nullable settings, and the zero value of CodingFormat.
        /// </summary>
        public SetEncoderSettingsRequest()
        {
        }

        public int UnitId { get; set; }

        public string DeviceName { get; set; }

        public string IPAddress { get; set; }

        public bool VideoEnable { get; set; }

        public EncoderSettingsEnums.Scaler? Scaler { get; set; }

        public EncoderSettingsEnums.RateControl? RateControl { get; set; }

        public EncoderSettingsEnums.ColorFormat? ColorFormat { get; set; }

        public EncoderSettingsEnums.Latency? Latency { get; set; }

        public EncoderSettingsEnums.PixelDepth? PixelDepth { get; set; }

        public int? Width { get; set; }

        public int? Height { get; set; }

        //Only for XVCHEVC
        public EncoderSettingsEnums.FrameRate? XvchevcFrameRate { get; set; }
        /// <summary>
        /// A plain integer copied alongside the enum-typed XvchevcFrameRate, so a request can carry
        /// both frame-rate forms at once.
        /// </summary>
        public int FrameRate { get; set; }

        public EncoderSettingsEnums.GopStructure? GOPStructure { get; set; }

        public int IntraFrameInterval { get; set; }

        public int EncoderBitRate { get; set; }

        public bool AudioEnable { get; set; }

        public EncoderSettingsEnums.AudioSource? AudioSource { get; set; }

        public int? BitRate { get; set; }

        public EncoderSettingsEnums.CodingFormat CodingFormat { get; set; }
    }
}
