/*
 * Holds the model name strings that identify the supported unit types.
 */
namespace ZALRALIO.Core.Constants
{
    public class UnitsModels
    {
        public const string XVC_HEVC_DEVICE_MODEL = "XVC-HEVC";
        public const string XVC_HD_DEVICE_MODEL = "XVCHD";
        public const string XVC_X500E_DEVICE_MODEL = "X500E";
    }
}
