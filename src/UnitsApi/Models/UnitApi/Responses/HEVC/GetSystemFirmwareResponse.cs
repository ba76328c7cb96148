/*
 * Holds one string each for Application, Kernel, Uboot, Fpga and Hevc, plus Bank as an integer.
 */
using UnitsApi.Models.Responses;

namespace UnitsApi.Models.UnitApi.Responses.HEVC
{
    public class GetSystemFirmwareResponse : BaseResponse
    {
        public string Application { get; set; }
        public string Kernel { get; set; }
        public string Uboot { get; set; }
        public string Fpga { get; set; }
        public string Hevc { get; set; }
        public int Bank { get; set; }
    }
}
