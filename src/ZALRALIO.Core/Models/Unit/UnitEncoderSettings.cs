/*
 * A unit's identity plus its encoder options. The Unit entity's explicit operator fills it from
 * the settings the entity inherits, under UnitId, IPAdress, DeviceName, DeviceModel and
 * ProfileName.
 */
using ZALRALIO.Core.Constants.Enums;

namespace ZALRALIO.Core.Models.Unit
{
    public class UnitEncoderSettings
    {
        #region Unit properties

        public int UnitId { get; set; }

        public string IPAdress { get; set; }

        public string DeviceName { get; set; }

        public DeviceModel DeviceModel { get; set; }

        public string ProfileName { get; set; }

        #endregion

        #region Encoder Settings

        /// <summary>
        /// Holds the same encoder fields, with the same types, as ProfileInfo, except that
        /// ProfileInfo also has Encoding.
        /// </summary>
        public bool VideoEnable { get; set; }

        public EncoderSettingsEnums.Scaler? Scaler { get; set; }

        public EncoderSettingsEnums.RateControl? RateControl { get; set; }

        public EncoderSettingsEnums.ColorFormat? ColorFormat { get; set; }

        public EncoderSettingsEnums.Latency? Latency { get; set; }

        public EncoderSettingsEnums.PixelDepth? PixelDepth { get; set; }

        public int? Width { get; set; }

        public int? Height { get; set; }

        /// <summary>
        /// An enum-typed rate kept beside the plain integer FrameRate. The entity conversion copies
        /// both.
        /// </summary>
        public EncoderSettingsEnums.FrameRate? XvchevcFrameRate { get; set; }

        public int FrameRate { get; set; }

        public EncoderSettingsEnums.GopStructure? GOPStructure { get; set; }

        public int IntraFrameInterval { get; set; }

        public int EncoderBitRate { get; set; }

        public bool AudioEnable { get; set; }

        public EncoderSettingsEnums.AudioSource? AudioSource { get; set; }

        public int? BitRate { get; set; }

        public EncoderSettingsEnums.CodingFormat CodingFormat { get; set; }


        #endregion
    }
}
