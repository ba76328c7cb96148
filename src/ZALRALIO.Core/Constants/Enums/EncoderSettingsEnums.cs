/*
 * Nests the enums for video, audio and streaming choices inside one static class, so callers reach
 * them as EncoderSettingsEnums.RateControl and the like; every member has an explicit value.
 */
namespace ZALRALIO.Core.Constants.Enums
{
    public static class EncoderSettingsEnums
    {
        public enum FrameRate
        {
            /// <summary>
            /// XVCHEVCUnitAllowedValues has strings named after these four members, running from
            /// "full" to "1/8".
            /// </summary>
            Full = 0,
            Half = 1,
            Quarter = 2,
            Eighth = 3
        }

        public enum VideoCodec
        {
            H264 = 0
        }

        public enum Scaler
        {
            Passthrough = 0,
            Normal = 1,
            High = 2
        }

        public enum GopStructure
        {
            IBBB = 0,
            IPPP = 1
        }

        public enum RateControl
        {
            VBR = 0,
            CBR = 1,
            CAPPED_VBR = 2
        }

        public enum ColorFormat
        {
            FOUR_TWO_TWO = 0,
            FOUR_TWO_ZERO = 1
        }

        public enum PixelDepth
        {
            /// <summary>
            /// TenBitPerPixel is 0, so an unset PixelDepth defaults to ten bits.
            /// </summary>
            TenBitPerPixel = 0,
            EightBitPerPixel = 1
        }

        public enum Latency
        {
            Normal = 0,
            Low = 1
        }

        public enum CodingFormat
        {
            AAC_LC = 0
        }

        public enum AudioSource
        {
            HDMI = 0,
            LineIn = 1
        }

        public enum StreamingMode
        {
            RTP = 0,
            RTSP = 1,
            /// <summary>
            /// No member uses 2, so casting 2 to StreamingMode gives a value with no name.
            /// </summary>
            MPEG2TS = 3,
            TS_UDP = 4,
            MPEG2TSHEVC = 5,
            UdpMpegTs = 6,
            RtspMpegTs = 7,
            RtpMpegTs = 8,
            Srt = 9
        }
    }
}
