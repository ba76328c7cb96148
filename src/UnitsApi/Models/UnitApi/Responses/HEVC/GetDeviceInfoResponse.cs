/*
 * Holds the device identity fields and classifies the unit by its Model text into a DeviceModel
 * value.
 */
using UnitsApi.Models.Responses;
using ZALRALIO.Core.Constants;
using ZALRALIO.Core.Constants.Enums;

namespace UnitsApi.Models.UnitApi.Responses.HEVC
{
    public class GetDeviceInfoResponse : BaseResponse
    {
        public string Model { get; set; }
        public string SerialNumber { get; set; }
        public string SubModel { get; set; }
        public string HWRev { get; set; }
        public string Vendor { get; set; }

        /// <summary>
        /// Maps the exact Model text to a DeviceModel; any other text, including null, gives
        /// OTHER.
        /// </summary>
        public DeviceModel GetDeviceModel()
        {
            // String == compares ordinally, so a model text differing only in case falls through
            // to OTHER.
            if (Model == UnitsModels.XVC_HEVC_DEVICE_MODEL)
            {
                return DeviceModel.XVCHEVC;
            }

            if (Model == UnitsModels.XVC_X500E_DEVICE_MODEL)
            {
                return DeviceModel.X500E;
            }

            return DeviceModel.OTHER;
        }
    }
}
