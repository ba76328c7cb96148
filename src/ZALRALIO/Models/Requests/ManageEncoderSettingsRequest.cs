/*
 * Request body for changing a unit's encoder settings, addressed by IP and device name. An
 * implicit conversion maps it onto UnitsApi's SetEncoderSettingsRequest.
 */
using UnitsApi.Models.Requests;
using ZALRALIO.Core.Constants.Enums;
using static ZALRALIO.Core.Constants.Enums.EncoderSettingsEnums;

namespace ZALRALIO.Models.Requests
{
    public class ManageEncoderSettingsRequest
    {
        public string IPAddress { get; set; }
        public string DeviceName { get; set; }
        public DeviceModel DeviceModel { get; set; }
        public bool VideoEnable { get; set; }
        public Scaler? Scaler { get; set; }
        public RateControl RateControl { get; set; }
        public int? Width { get; set; }
        public int? Height { get; set; }
        public int FrameRate { get; set; }
        public int IntraFrameInterval { get; set; }
        public int EncoderBitRate { get; set; }
        /// <summary>
        /// Nullable settings stay null through the conversion when omitted. FrameRate,
        /// IntraFrameInterval and EncoderBitRate default to 0, and enums such as RateControl and
        /// CodingFormat default to their zero member.
        /// </summary>
        public FrameRate? XvchevcFrameRate { get; set; }
        public string Encoding { get; set; }
        public PixelDepth? PixelDepth { get; set; }
        public ColorFormat? ColorFormat { get; set; }
        public GopStructure? GopStructure { get; set; }
        public Latency? Latency { get; set; }
        public bool AudioEnable { get; set; }
        /// <summary>
        /// AudioSource is not nullable here, unlike in the profile requests, so a missing value
        /// binds to the enum's zero member.
        /// </summary>
        public AudioSource AudioSource { get; set; }
        public int? BitRate { get; set; }
        public CodingFormat CodingFormat { get; set; }

        /// <summary>
        /// Copies settings by name into a new SetEncoderSettingsRequest, renaming GopStructure to
        /// GOPStructure, and leaves the source object unchanged. It runs implicitly wherever this
        /// request is passed or assigned as a SetEncoderSettingsRequest.
        /// </summary>
        public static implicit operator SetEncoderSettingsRequest(ManageEncoderSettingsRequest settings) =>
            new SetEncoderSettingsRequest()
            {
                IPAddress = settings.IPAddress,
                DeviceName = settings.DeviceName,
                VideoEnable = settings.VideoEnable,
                Scaler = settings.Scaler,
                RateControl = settings.RateControl,
                Width = settings.Width,
                Height = settings.Height,
                FrameRate = settings.FrameRate,
                IntraFrameInterval = settings.IntraFrameInterval,
                EncoderBitRate = settings.EncoderBitRate,
                XvchevcFrameRate = settings.XvchevcFrameRate,
                PixelDepth = settings.PixelDepth,
                ColorFormat = settings.ColorFormat,
                GOPStructure = settings.GopStructure,
                Latency = settings.Latency,
                AudioEnable = settings.AudioEnable,
                AudioSource = settings.AudioSource,
                BitRate = settings.BitRate,
                CodingFormat = settings.CodingFormat
            };
    }
}
