/*
 * Collects one encoder's video, audio and streaming settings, plus IsUnauthorised, into one flat
 * set of settable properties. Nothing here is derived or checked, so the code that fills the model
 * decides which properties carry values. Resolution and input sizes are kept as strings, while
 * most codec and stream choices use enums from EncoderSettingsEnums.
 */
using System.Text;

using ZALRALIO.Core.Constants.Enums;


using static ZALRALIO.Core.Constants.Enums.EncoderSettingsEnums;
using FrameRate = ZALRALIO.Core.Constants.Enums.EncoderSettingsEnums.FrameRate;

namespace UnitsApi.Models
{
    public class SummarySettingsModel
    {
        public bool IsUnauthorised { get; set; }

        // Video

        public int Bitrate { get; set; }
        public int Framerate { get; set; }
        /// <summary>
        /// This FrameRate is the using alias for EncoderSettingsEnums.FrameRate. It sits beside the
        /// int Framerate, and nothing here keeps the two in step.
        /// </summary>
        public FrameRate XVCHEVCFrameRate { get; set; }

        public RateControl RateControl { get; set; }
        public int IntraInterval { get; set; }
        public bool IsEnabled { get; set; }
        public string Resolution { get; set; }
        public string VinWid { get; set; }
        public string VinHig { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
        public string VinInterlace { get; set; }
        public string Reset { get; set; }
        public string Encoding { get; set; }



        public PixelDepth PixelDepth { get; set; }
        public ColorFormat ColorFormat { get; set; }
        public GopStructure GopStructure { get; set; }
        public Latency Latency { get; set; }


        public CodingFormat AudioCode { get; set; }

        public VideoCodec VideoCodec { get; set; }


        public bool VInLocked { get; set; }



        public StreamingMode StreamingMode { get; set; }
        public int DestinationPort { get; set; }
        public string DestinationIp { get; set; }
        public string StreamName { get; set; }
        /// <summary>
        /// This is nullable, unlike the bool TrafficControl in SetStreamingSettingsRequest, so
        /// copying a value across needs a choice for null.
        /// </summary>
        public bool? TrafficControl { get; set; }
        public int VideoPort { get; set; }
        public int AudioPort { get; set; }
        public bool IsAudioEnabled { get; set; }
        /// <summary>
        /// Kept as a string although AudioPort is an int.
        /// </summary>
        public string RtpAudiodestinationPort { get; set; }
        public int AudioBitrate { get; set; }
        public AudioSource AudioSource { get; set; }

        public SummarySettingsModel()
        {
            
        }
    }
}
