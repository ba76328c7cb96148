/*
 * Encoder, audio and MPEG-2 TS streaming settings held as strings and ints instead of the enums
 * that UnitEncoderSettings uses, so values pass through without enum conversion.
 */
namespace ZALRALIO.Core.Models.Unit
{
    public class UnitSettingsInfo
    {
        #region Encoder Settings

        public bool VideoEnable { get; set; }

        public string Scaler { get; set; }

        /// <summary>
        /// Width, Height, FrameRate and BitRate are non-nullable, so a missing value reads as 0
        /// rather than null.
        /// </summary>
        public int Width { get; set; }

        public int Height { get; set; }

        public string RateControl { get; set; }

        public string EncoderBitRate { get; set; }

        public int FrameRate { get; set; }

        public int FrameInterval { get; set; }

        public string GOPStructure { get; set; }

        public string EncodingLatency { get; set; }

        public string EncodingRes { get; set; }

        public string PixelDwpth { get; set; }

        public string ColorFormat { get; set; }

        public string AudioSource { get; set; }

        public bool AudioEnable { get; set; }

        public int BitRate { get; set; }

        public string AudioCodingType { get; set; }

        public string StreamingMode { get; set; }

        public string MPEG2TSDestinationIp { get; set; }

        public int MPEG2TSDestinationPort { get; set; }

        public string MPEG2TSStreamUrl { get; set; }

        #endregion
    }
}
