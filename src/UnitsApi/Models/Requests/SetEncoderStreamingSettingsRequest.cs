/*
 * Holds encoder streaming settings split by mode, with separate properties for RTSP, RTP and
 * MPEG2TS destinations. An implicit conversion builds it from a SetStreamingSettingsRequest, which
 * uses shared destination fields, so assigning that request to this type converts it silently.
 */
using UnitsApi.Models.UnitsApi.Requests;
using ZALRALIO.Core.Constants.Enums;

namespace UnitsApi.Models.Requests
{
    public class SetEncoderStreamingSettingsRequest
    {
        public string IPAddress { get; set; }
        public string DeviceName { get; set; }

        public EncoderSettingsEnums.StreamingMode StreamingMode { get; set; }

        //RTSP and RTP
        public int? RtspPort { get; set; }

        //***RTSP***
        public string RtspStreamName { get; set; }

        //***RTP***
        public int? VideoRtpDestinationPort { get; set; }
        public int? AudioRtpDestinationPort { get; set; }
        public string RtpDestinationIP { get; set; }

        //***MPEG2TS***
        public int? MpegDestinationPort { get; set; }
        public string MpegDestinationIP { get; set; }

        /// <summary>
        /// Always copies address, device name and mode, then fills only the properties that belong
        /// to the chosen mode. All other mode-specific properties stay null.
        /// </summary>
        public static implicit operator SetEncoderStreamingSettingsRequest(SetStreamingSettingsRequest settings)
        {
            var result = new SetEncoderStreamingSettingsRequest
            {
                IPAddress = settings.IPAddress,
                DeviceName = settings.DeviceName,
                StreamingMode = settings.StreamingMode
            };

            // MPEG2TSHEVC and any other mode match no case, so such a result carries no
            // destination or port at all. For RTSP, DestinationPort is reused as RtspPort. For
            // RTP, AudioPort and VideoPort go to the two RTP ports.
            switch (settings.StreamingMode)
            {
                case EncoderSettingsEnums.StreamingMode.MPEG2TS:
                    {
                        result.MpegDestinationIP = settings.DestinationIp;
                        result.MpegDestinationPort = settings.DestinationPort;
                        break;
                    }
                case EncoderSettingsEnums.StreamingMode.RTP:
                    {
                        result.RtpDestinationIP = settings.DestinationIp;
                        result.AudioRtpDestinationPort = settings.AudioPort;
                        result.VideoRtpDestinationPort = settings.VideoPort;
                        break;
                    }
                case EncoderSettingsEnums.StreamingMode.RTSP:
                    {
                        result.RtspStreamName = settings.StreamName;
                        result.RtspPort = settings.DestinationPort;
                        break;
                    }
            }

            return result;
        }
    }
}
