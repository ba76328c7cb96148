/*
 * Encoder profile used outside the database: the device model it targets plus video and audio
 * encoder options, where nullable options may be left null. Its explicit operator builds the
 * UnitProfile entity field by field, so both shapes must be changed together whenever an option is
 * added.
 */
using System.ComponentModel.DataAnnotations.Schema;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Models.Entities;

namespace ZALRALIO.Core.Models.Profile
{
    public class ProfileInfo
    {
        public int Id { get; set; }

        public string ProfileName { get; set; }

        public DeviceModel DeviceModel { get; set; }

        public bool VideoEnable { get; set; }

        public EncoderSettingsEnums.Scaler? Scaler { get; set; }

        public EncoderSettingsEnums.RateControl? RateControl { get; set; }

        public EncoderSettingsEnums.ColorFormat? ColorFormat { get; set; }

        public EncoderSettingsEnums.Latency? Latency { get; set; }

        public EncoderSettingsEnums.PixelDepth? PixelDepth { get; set; }

        public int? Width { get; set; }

        public int? Height { get; set; }

        public EncoderSettingsEnums.FrameRate? XvchevcFrameRate { get; set; }

        /// <summary>
        /// FrameRate, IntraFrameInterval and EncoderBitRate are plain ints, so unlike the nullable
        /// options they default to 0 when not supplied.
        /// </summary>
        public int FrameRate { get; set; }

        public EncoderSettingsEnums.GopStructure? GOPStructure { get; set; }

        public int IntraFrameInterval { get; set; }

        public int EncoderBitRate { get; set; }

        public bool AudioEnable { get; set; }

        public EncoderSettingsEnums.AudioSource? AudioSource { get; set; }

        public int? BitRate { get; set; }

        /// <summary>
        /// CodingFormat is not nullable, so it always holds a value, its enum's zero value by
        /// default, even when AudioEnable is false.
        /// </summary>
        public EncoderSettingsEnums.CodingFormat CodingFormat { get; set; }

        /// <summary>
        /// Encoding is a free string rather than an enum, and UnitEncoderSettings has no matching
        /// field.
        /// </summary>
        public string Encoding { get; set; }

        /// <summary>
        /// Convert profile info DTO to UnitProfile model for database
        /// </summary>
        /// <param name="profile">Profile info DTO</param>
        public static explicit operator UnitProfile(ProfileInfo profile)
        {
            // ProfileName becomes the entity's Name. Every other property maps to the one with the
            // same name, and nulls pass through unchanged.
            return new UnitProfile()
            {
                Id = profile.Id,
                Name = profile.ProfileName,
                DeviceModel = profile.DeviceModel,
                VideoEnable = profile.VideoEnable,
                Scaler = profile.Scaler,
                RateControl = profile.RateControl,
                ColorFormat = profile.ColorFormat,
                Latency = profile.Latency,
                PixelDepth = profile.PixelDepth,
                Width = profile.Width,
                Height = profile.Height,
                XvchevcFrameRate = profile.XvchevcFrameRate,
                FrameRate = profile.FrameRate,
                GOPStructure = profile.GOPStructure,
                IntraFrameInterval = profile.IntraFrameInterval,
                EncoderBitRate = profile.EncoderBitRate,
                AudioEnable = profile.AudioEnable,
                AudioSource = profile.AudioSource,
                BitRate = profile.BitRate,
                CodingFormat = profile.CodingFormat,
                Encoding = profile.Encoding
            };
        }
    }
}
