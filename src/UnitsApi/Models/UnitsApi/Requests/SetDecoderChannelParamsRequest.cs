/*
 * Holds the query values for the parameters of two decoder channels, with properties suffixed 1
 * and 2 for each channel. Flags are bytes and text values are strings. The two sets differ:
 * channel 1 carries an RTP address, encoder credentials and an audio port, while channel 2 carries
 * an RTSP address, stream name and port.
 */
namespace UnitsApi.Models.UnitsApi.Requests
{
    public class SetDecoderChannelParamsRequest
    {
        // /api/decoder/set_decoder_ch_params_for_rtsp?decoder_protocol_1=__&audio_playback_enabled_1=__&wait_for_spspps_1=__&send_force_intra_1=__&use_http_auth_1=____&encoder_user_name_1=_____&encoder_password_1=_____&stream_name_1=_____&rtp_ip_1=____&decoder_video=_____&decoder_audio_port_1=_____&decoder_protocol_2=__&audio_playback_enabled_2=__&wait_for_spspps_2=__&send_force_intra_2=__&use_http_auth_2=____&encoder_user_name_2=_____&encoder_password_2=_____&stream_name_2=_____&rtsp_ip_2=_____&rtsp_stream_name_2=_____&rtsp_stream_port_2=_____
        public byte DecoderProtocol1 { get; set; }
        public byte AudioPlaybackEnabled1 { get; set; }
        public byte WaitForSpspps1 { get; set; }
        public byte SendForceIntra1 { get; set; }
        /// <summary>
        /// A string, while the other per-channel flags are bytes.
        /// </summary>
        public string UseHttpAuth1 { get; set; }
        public string EncoderUserName1 { get; set; }
        public string EncoderPassword1 { get; set; }
        public string StreamName1 { get; set; }
        public string Rtp_ip1 { get; set; }
        /// <summary>
        /// Has no channel suffix, matching the single decoder_video parameter in the query comment.
        /// </summary>
        public string DecoderVideo { get; set; }
        public string DecoderAudioPort1 { get; set; }


        public byte DecoderProtocol2 { get; set; }
        public byte AudioPlaybackEnabled2 { get; set; }
        public byte WaitForSpspps2 { get; set; }
        public byte SendForceIntra2 { get; set; }
        public string UseHttpAuth2 { get; set; }

        public string StreamName2 { get; set; }

        public string Rtsp_ip2 { get; set; }
        public string Rtsp_stream_name2 { get; set; }
        public string Rtsp_stream_port2 { get; set; }
    }
}
