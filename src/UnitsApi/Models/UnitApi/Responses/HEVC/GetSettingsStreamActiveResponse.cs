/*
 * Holds the stream active setting as text, with the shared authorisation flag.
 */
using UnitsApi.Models.Responses;

namespace UnitsApi.Models.UnitApi.Responses.HEVC
{
    public class GetSettingsStreamActiveResponse : BaseResponse
    {
        public string Active { get; set; }
    }
}
