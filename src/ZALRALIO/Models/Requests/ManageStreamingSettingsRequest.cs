/*
 * Request body for a unit's streaming settings, with one flat set of destination fields whose
 * meaning depends on StreamingMode. The implicit conversion routes them into the mode-specific
 * fields of UnitsApi's SetEncoderStreamingSettingsRequest.
 */
using UnitsApi.Models.Requests;
using ZALRALIO.Attributes.Validation;
using ZALRALIO.Core.Constants.Enums;
using static ZALRALIO.Core.Constants.Enums.EncoderSettingsEnums;
using StreamingMode = ZALRALIO.Core.Constants.Enums.EncoderSettingsEnums.StreamingMode;

namespace ZALRALIO.Models.Requests
{
    public class ManageStreamingSettingsRequest
    {
        public string IPAddress { get; set; }
        public string DeviceName { get; set; }
        public StreamingMode StreamingMode { get; set; }
        /// <summary>
        /// Each RequiredIfPropertyEqualTo names a mode that needs this field. DestinationPort
        /// serves UdpMpegTs as the MPEG port and RtspMpegTs as the RTSP port.
        /// </summary>
        [RequiredIfPropertyEqualTo(nameof(StreamingMode), StreamingMode.UdpMpegTs)]
        [RequiredIfPropertyEqualTo(nameof(StreamingMode), StreamingMode.RtspMpegTs)]
        public int DestinationPort { get; set; }
        [RequiredIfPropertyEqualTo(nameof(StreamingMode), StreamingMode.RtpMpegTs)]
        [RequiredIfPropertyEqualTo(nameof(StreamingMode), StreamingMode.UdpMpegTs)]
        public string DestinationIp { get; set; }
        [RequiredIfPropertyEqualTo(nameof(StreamingMode), StreamingMode.RtspMpegTs)]
        public string StreamName { get; set; }
        [RequiredIfPropertyEqualTo(nameof(StreamingMode), StreamingMode.Srt)]
        public bool? TrafficControl { get; set; }
        [RequiredIfPropertyEqualTo(nameof(StreamingMode), StreamingMode.RtpMpegTs)]
        public int VideoPort { get; set; }
        [RequiredIfPropertyEqualTo(nameof(StreamingMode), StreamingMode.RtpMpegTs)]
        public int AudioPort { get; set; }

        public static implicit operator SetEncoderStreamingSettingsRequest(ManageStreamingSettingsRequest settings)
        {
            var result = new SetEncoderStreamingSettingsRequest()
            {
                IPAddress = settings.IPAddress,
                DeviceName = settings.DeviceName,
                StreamingMode = settings.StreamingMode
            };
            // Only the fields for the chosen mode are copied and the rest of the result keeps its
            // defaults; a mode with no case here gets just the IP, name and mode.
            switch (settings.StreamingMode)
            {
                case StreamingMode.UdpMpegTs:
                    result.MpegDestinationIP = settings.DestinationIp;                
                    result.MpegDestinationPort = settings.DestinationPort;                    
                    break;
                case StreamingMode.RtpMpegTs:
                    result.RtpDestinationIP = settings.DestinationIp;
                    result.AudioRtpDestinationPort = settings.AudioPort;
                    result.VideoRtpDestinationPort = settings.VideoPort;
                    break;
                case StreamingMode.RtspMpegTs:
                    result.RtspStreamName = settings.StreamName;
                    result.RtspPort = settings.DestinationPort;
                    break;
            }
            return result;
        }
    }
}
