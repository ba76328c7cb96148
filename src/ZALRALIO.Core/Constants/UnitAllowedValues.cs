/*
 * Collects the exact strings used as parameter keys and parameter values for units:
 * UnitResponseParameters holds keys grouped by network, device, encoder, audio and streaming, and
 * XVCHEVCUnitAllowedValues holds allowed value strings. Being const, each string is copied into
 * callers at compile time, so changing one means rebuilding them.
 */
namespace ZALRALIO.Core.Constants
{
    /// <summary>
    /// Key casing is mixed (for example "ip", "VinLocked", "Audio_BitRate"), so a case-sensitive
    /// lookup must use these spellings unchanged.
    /// </summary>
    public static class UnitResponseParameters
    {
        // NetworkParameters
        public const string IP_ADDRESS = "ip";
        public const string SUBNETMASK = "netmask";
        public const string GATEWAY = "gateway";
        public const string MAC_ADDRESS = "mac";
        public const string IP_METHOD = "ipmethod";
        public const string IGNORE_ICMP_ECHO = "ignore_icmp_echo";
        public const string DEVICE_NAME = "device_name";
        public const string SUPPLICANT_ENABLE = "supplicant_enable";
        public const string DNS_A = "dns_a";
        public const string DNS_B = "dns_b";
        //======================================End===================================

        // Device Properties
        public const string RESET = "Reset";
        public const string VIN_LOCKED = "VinLocked";
        public const string VIN_WID = "VinWid";
        public const string VIN_HIG = "VinHig";
        public const string VIN_INTERLACE = "VinInterlace";
        //======================================End===================================

        // Encoder properties
        public const string BITRATE = "Bitrate";
        public const string FRAMERATE = "FrameRate";
        /// <summary>
        /// The key text is "RC", not the constant's name.
        /// </summary>
        public const string RATE_CONTROL = "RC";
        /// <summary>
        /// Intra interval is sent under the key "Iperiod".
        /// </summary>
        public const string INTRA_INTERVAL = "Iperiod";
        public const string RESOLUTION = "Res";
        public const string IS_ENABLED = "Enable";
        public const string ENC_PIPE = "Enc_Pipe";
        //======================================End===================================

        
        // Audio properties
        public const string AUDIO_BITRATE = "Audio_BitRate";
        public const string AUDIO_SOURCE = "audio_source";
        public const string DETECTED_AUDIO_SAMPLE_RATE = "Audio_SampleRate";
        public const string AUDIO_ENABLE = "Audio_Enable";
        //======================================End===================================



        public const string STREAMING_MODE = "Streaming_Mode";
        public const string RTSP_PORT = "RtspPort";
        public const string RTSP_STREAM_NAME = "rtsp_strm_name";

        // StreamingProperties
        public const string SCALING_MODE = "scaling_mode";
        public const string VIDEO_RTP_DESTINATION_PORT = "DstPort";
        /// <summary>
        /// The audio port key differs from the video one only by the "_A" suffix.
        /// </summary>
        public const string RTP_AUDIO_DESTINATION_PORT = "DstPort_A";
        public const string VIDEO_RTP_DESTINATION_IP = "Dst_Ip";
        /// <summary>
        /// The MPEG keys put dst in different places: "mpegts_dst_port" but "dst_mpegts_ip".
        /// </summary>
        public const string MPEG_DESTINATION_PORT = "mpegts_dst_port";
        public const string MPEG_DESTINATION_IP = "dst_mpegts_ip";
        public const string REGION_OF_ONTEREST_AND_PRIVACY_MASK = "roi";
        public const string NOISE_FILTER = "nf";
        //======================================End=================================

        //StreamingModes
        public const string RTP_RTSP = "rtp";
        public const string RTMP = "rtmp";
        public const string MPEGTS = "mpegts";
        //======================================End===================================
    }

    /// <summary>
    /// Holds value strings, not numbers, and their text does not match enum values, e.g.
    /// PIXEL_DEPTH_10_BIT_STRING is "10" while PixelDepth.TenBitPerPixel is 0.
    /// </summary>
    public static class XVCHEVCUnitAllowedValues
    {
        // AudioProperties
        public const string CODING_FORMAT_AAC_LC_STRING = "AAC-LC";


        public const string AUDIO_SOURCE_HDMI_STRING = "HDMI";
        public const string AUDIO_SOURCE_LINE_IN_STRING = "line-in";
        //======================================End===================================


        // EncoderProperties
        public const string FRAME_RATE_FULL_STRING = "full";
        /// <summary>
        /// Fractions of the full rate: half, quarter and eighth.
        /// </summary>
        public const string FRAME_RATE_HALF_STRING = "1/2";
        public const string FRAME_RATE_QUARTER_STRING = "1/4";
        public const string FRAME_RATE_EIGHTH_STRING = "1/8";

        public const string COLOR_FORMAT_4_2_2_STRING = "4:2:2";
        public const string COLOR_FORMAT_4_2_0_STRING = "4:2:0";

        public const string GOP_STRUCTURE_IBBB_STRING = "IBBB";
        public const string GOP_STRUCTURE_IPPP_STRING = "IPPP";

        /// <summary>
        /// Only cbr and capped vbr have strings here; "capped vbr" contains a space that must be
        /// kept.
        /// </summary>
        public const string RATE_CONTROL_CBR_STRING = "cbr";
        public const string RATE_CONTROL_CAPPED_VBR_STRING = "capped vbr";

        public const string PIXEL_DEPTH_10_BIT_STRING = "10";
        public const string PIXEL_DEPTH_8_BIT_STRING = "8";

        /// <summary>
        /// Lowercase, while the GOP strings are uppercase.
        /// </summary>
        public const string LATENCY_NORMAL_STRING = "normal";
        public const string LATENCY_LOW_STRING = "low";
        //======================================End===================================
    }
}
