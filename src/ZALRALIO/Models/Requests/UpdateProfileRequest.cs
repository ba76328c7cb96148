/*
 * Request body for updating an existing encoder profile chosen by Id. It carries the same settings
 * as profile creation and is turned into a ProfileInfo by ToProfileInfo.
 */
using System.ComponentModel.DataAnnotations;
using ZALRALIO.Core.Constants.Enums;
using static ZALRALIO.Core.Constants.Enums.EncoderSettingsEnums;
using ZALRALIO.Core.Models.Profile;

namespace ZALRALIO.Models.Requests
{
    public class UpdateProfileRequest
    {
        [Required]
        public int Id { get; set; }
        [Required]
        public string Name { get; set; }
        [Required]
        public DeviceModel DeviceModel { get; set; }
        /// <summary>
        /// Nullable settings stay null when omitted. Non-nullable ones such as FrameRate,
        /// IntraFrameInterval and EncoderBitRate become 0, and RateControl and CodingFormat become
        /// their enum's zero value.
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
        /// XvchevcFrameRate is an enum choice kept apart from the integer FrameRate; both pass
        /// through unchanged.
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

        /// <summary>
        /// Copies each setting one to one into a new ProfileInfo, with Name becoming ProfileName.
        /// Unlike CreateProfileRequest, it also carries over Id.
        /// </summary>
        public ProfileInfo ToProfileInfo()
        {
            var result = new ProfileInfo()
            {
                Id = Id,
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
            };

            return result;
        }
    }
}
