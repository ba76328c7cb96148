/*
 * Request body for creating an encoder profile from a name, a target device model and video and
 * audio encoding settings. ToProfileInfo turns it into a ProfileInfo.
 */
using System.ComponentModel.DataAnnotations;
using ZALRALIO.Core.Constants.Enums;
using static ZALRALIO.Core.Constants.Enums.EncoderSettingsEnums;
using ZALRALIO.Core.Models.Profile;

namespace ZALRALIO.Models.Requests
{
    public class CreateProfileRequest
    {
        [Required]
        public string Name { get; set; }
        [Required]
        public DeviceModel DeviceModel { get; set; }
        /// <summary>
        /// Nullable settings stay null when the client omits them. Non-nullable ones such as
        /// FrameRate, EncoderBitRate and RateControl fall back to 0 or the enum's zero value, so an
        /// omitted value and an explicit zero look the same.
        /// </summary>
        public bool VideoEnable { get; set; }
        public Scaler? Scaler { get; set; }
        public RateControl RateControl { get; set; }
        public ColorFormat? ColorFormat { get; set; }
        public Latency? Latency { get; set; }
        public PixelDepth? PixelDepth { get; set; }
        public int? Width { get; set; }
        public int? Height { get; set; }
        /// <summary>
        /// XvchevcFrameRate is an enum choice, separate from the integer FrameRate; both are kept
        /// and passed on as given.
        /// </summary>
        public FrameRate? XvchevcFrameRate { get; set; }
        public int FrameRate { get; set; }
        public GopStructure? GOPStructure { get; set; }
        public int IntraFrameInterval { get; set; }
        public int EncoderBitRate { get; set; }
        public bool AudioEnable { get; set; }
        public AudioSource? AudioSource { get; set; }
        public int? BitRate { get; set; }

        public CodingFormat CodingFormat { get; set; }

        public string Encoding { get; set; }

        /// <summary>
        /// Copies each setting one to one into a new ProfileInfo, renaming Name to ProfileName. Id
        /// is not set, so it keeps ProfileInfo's default.
        /// </summary>
        public ProfileInfo ToProfileInfo()
        {
            var result = new ProfileInfo()
            {
                ProfileName = Name,
                DeviceModel = DeviceModel,
                VideoEnable = VideoEnable,
                Scaler = Scaler,
                RateControl = RateControl,
                ColorFormat = ColorFormat,
                Latency = Latency,
                PixelDepth = PixelDepth,
                Width = Width,
                Height = Height,
                XvchevcFrameRate = XvchevcFrameRate,
                FrameRate = FrameRate,
                GOPStructure = GOPStructure,
                IntraFrameInterval = IntraFrameInterval,
                EncoderBitRate = EncoderBitRate,
                AudioEnable = AudioEnable,
                AudioSource = AudioSource,
                BitRate = BitRate,
                CodingFormat = CodingFormat,
                Encoding = Encoding
            };

            return result;
        }    
    }
}
