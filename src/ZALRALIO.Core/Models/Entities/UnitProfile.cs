/*
 * A saved unit configuration: a numbered, named set of UnitSettings tied to a device model and
 * optionally a user, with an explicit conversion to ProfileInfo.
 */
using System.Text;
using ZALRALIO.Core.Constants.Enums;

namespace ZALRALIO.Core.Models.Entities
{
    public class UnitProfile : UnitSettings
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public DeviceModel DeviceModel { get; set; }

        public User? User { get; set; }

        /// <summary>
        /// Copies identity plus encoder and audio settings, with Name becoming ProfileName;
        /// DetectedSampleRate, StreamingMode, the RTSP, RTP and MPEG destination fields and User
        /// are not copied. A null profile throws NullReferenceException.
        /// </summary>
        public static explicit operator ZALRALIO.Core.Models.Profile.ProfileInfo(UnitProfile profile) =>
            new ZALRALIO.Core.Models.Profile.ProfileInfo
            {
                Id = profile.Id,
                ProfileName = profile.Name,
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
