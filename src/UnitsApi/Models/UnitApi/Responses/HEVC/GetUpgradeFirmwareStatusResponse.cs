/*
 * Holds a firmware upgrade's status text and its progress as an integer.
 */
using UnitsApi.Models.Responses;

namespace UnitsApi.Models.UnitApi.Responses.HEVC
{
    public class GetUpgradeFirmwareStatusResponse : BaseResponse
    {
        public string Status { get; set; }
        public int Progress { get; set; }
    }
}
