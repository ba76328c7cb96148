/*
 * Holds one byte for each of four decoder channels, each matching an is_ch_active_N parameter in
 * the query comment below.
 */
namespace UnitsApi.Models.UnitsApi.Requests
{
    public class SetDecoderActiveChannelRequest
    {
        /// /api/set_decoder_active_ch?is_ch_active_1=_&is_ch_active_2=_&is_ch_active_3=_&is_ch_active_4=_
        public byte IsChActive1 { get; set; }
        public byte IsChActive2 { get; set; }
        public byte IsChActive3 { get; set; }
        public byte IsChActive4 { get; set; }
    }
}
