/*
 * Status row for one unit: identity taken from the entity plus video input, encoder, audio and
 * streaming state. The Unit entity's explicit operator fills only IP, device name, model, MAC,
 * group name and profile name. Every other property keeps its default.
 */
using ZALRALIO.Core.Constants.Enums;

namespace ZALRALIO.Core.Models.Unit
{
    public class UnitSummary
    {
        public string IP { get; set; }

        public string DeviceName { get; set; }

        public DeviceModel DeviceModel { get; set; }

        public string Mac { get; set; }

        public string GroupName { get; set; }

        public string UnitProfileName { get; set; }

        /// <summary>
        /// Starts false, so a unit reads as unavailable until it is set.
        /// </summary>
        public bool Avalable { get; set; } = false;

        public string VInStatus { get; set; }

        /// <summary>
        /// Null by default, which is distinct from false. The string property VinLocked is
        /// separate, and nothing here links the two.
        /// </summary>
        public bool? VInLocked { get; set; } = null;

        public float? VInFramerate { get; set; }

        public int Bitrate { get; set; }

        public int Framerate { get; set; }

        public EncoderSettingsEnums.FrameRate XVCHEVCFrameRate { get; set; }

        public EncoderSettingsEnums.RateControl RateControl { get; set; }

        public int IntraInterval { get; set; }

        public bool IsEnabled { get; set; }

        public string Resolution { get; set; }

        public string VinWid { get; set; }

        public string VinHig { get; set; }

        public string VinLocked { get; set; }

        /// <summary>
        /// Width and Height are strings here, unlike the integer sizes in the encoder settings
        /// types.
        /// </summary>
        public string Width { get; set; }

        public string Height { get; set; }

        public string VinInterlace { get; set; }

        public string Reset { get; set; }

        public string Encoding { get; set; }

        public EncoderSettingsEnums.PixelDepth PixelDepth { get; set; }

        public EncoderSettingsEnums.ColorFormat ColorFormat { get; set; }

        public EncoderSettingsEnums.GopStructure GopStructure { get; set; }

        public EncoderSettingsEnums.Latency Latency { get; set; }

        public EncoderSettingsEnums.VideoCodec VideoCodec { get; set; }

        public bool IsAudioEnabled { get; set; }

        public string RtpAudiodestinationPort { get; set; }

        public int AudioBitrate { get; set; }

        public EncoderSettingsEnums.AudioSource AudioSource { get; set; }

        public EncoderSettingsEnums.CodingFormat AudioCode { get; set; }

        public EncoderSettingsEnums.StreamingMode StreamingMode { get; set; }

        public int DestinationPort { get; set; }

        public string DestinationIp { get; set; }

        public string StreamName { get; set; }

        /// <summary>
        /// Nullable, so an unset value can be told apart from an explicit false.
        /// </summary>
        public bool? TrafficControl { get; set; }

        public int VideoPort { get; set; }

        public int AudioPort { get; set; }
    }
}
