/*
 * Settings for one unit's video encoder, audio and stream output, held as plain properties with no
 * checks; UnitProfile inherits all of them. Nullable members can hold no value at all, apart from
 * any enum member, while non-nullable ones default to false or zero.
 */
using System.Text;
using ZALRALIO.Core.Constants.Enums;
using static ZALRALIO.Core.Constants.Enums.EncoderSettingsEnums;

namespace ZALRALIO.Core.Models.Entities
{
    public class UnitSettings
    {
        public bool VideoEnable { get; set; }

        public Scaler? Scaler { get; set; }

        public RateControl? RateControl { get; set; }

        public ColorFormat? ColorFormat { get; set; }

        public Latency? Latency { get; set; }

        public PixelDepth? PixelDepth { get; set; }

        public int? Width { get; set; }

        public int? Height { get; set; }

        public FrameRate? XvchevcFrameRate { get; set; }

        /// <summary>
        /// A plain int, kept apart from the enum-typed XvchevcFrameRate; the ProfileInfo cast
        /// copies both.
        /// </summary>
        public int FrameRate { get; set; }

        public GopStructure? GOPStructure { get; set; }

        public int IntraFrameInterval { get; set; }

        public int EncoderBitRate { get; set; }

        public bool AudioEnable { get; set; }

        public AudioSource? AudioSource { get; set; }

        /// <summary>
        /// Not copied by the ProfileInfo cast, and neither is any member from StreamingMode down.
        /// </summary>
        public int DetectedSampleRate { get; set; }

        public int? BitRate { get; set; }

        public CodingFormat CodingFormat { get; set; }

        public StreamingMode StreamingMode { get; set; }

        public int? RtspPort { get; set; }

        public string? RtspStreamName { get; set; }
        
        public int? VideoRtpDestinationPort {get;set;}

        public int? AudioRtpDestinationPort {get;set;}

        public string? RtpDestinationIP {get;set;}

        public int? MpegDestinationPort { get; set; }

        public string? MpegDestinationIP {get;set;}

        public string? Encoding {get;set;}
    }    
}
