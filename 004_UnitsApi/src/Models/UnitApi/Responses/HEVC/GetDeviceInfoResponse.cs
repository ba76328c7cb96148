using UnitsApi.Models.Responses;
using ZALRALIO.Core.Constants.Enums;

namespace UnitsApi.Models.UnitApi.Responses.HEVC
{
    /// <summary>
    /// Basic hardware identity of an HEVC unit.
    /// </summary>
    public class GetDeviceInfoResponse : BaseResponse
    {
        public string Model { get; set; }
        public string SerialNumber { get; set; }
        public string SubModel { get; set; }
        public string HWRev { get; set; }
        public string Vendor { get; set; }

        /// <summary>
        /// Maps the exact Model text to a DeviceModel; any other text, including null, gives
        /// Unknown.
        /// </summary>
        public DeviceModel GetDeviceModel()
        {
            if (Model == "XVC-HEVC")
            {
                return DeviceModel.XVC2100;
            }

            if (Model == "X500E")
            {
                return DeviceModel.XVC500E;
            }

            return DeviceModel.Unknown;
        }
    }
}
