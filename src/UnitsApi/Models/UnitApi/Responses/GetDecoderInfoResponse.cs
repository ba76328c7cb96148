/*
 * Holds a decoder channel's settings as plain strings: whether the channel is active, its name,
 * the stream protocol and ports, the encoder addresses, RTSP stream details, audio and display
 * options, and the encoder web login fields. Nothing here parses or converts the values.
 */
namespace UnitsApi.Models.UnitApi.Responses
{
    public class GetDecoderInfoResponse
    {
        public string IsChannelActive { get; set; }
        public string ChannelDescriptiveName { get; set; }
        public string StreamProtocol { get; set; }
        public string AudioPort { get; set; }
        public string VideoPort { get; set; }
        public string EncoderRtpIpAddress { get; set; }
        public string EncoderRtspIpAddress { get; set; }
        public string RtspStreamName { get; set; }
        public string RtspStreamPort { get; set; }
        public string EnableAudio { get; set; }
        public string WaitForSpsPpsBeforeStartingDisplay { get; set; }
        public string EnableForceIntra { get; set; }
        public string EncoderRequiresWebAuthentication { get; set; }
        public string EncoderWebUserName { get; set; }
        public string EncoderWebPassword { get; set; }
    }
}
