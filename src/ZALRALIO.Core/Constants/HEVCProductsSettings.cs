/*
 * Holds the configuration key for the HEVC encoder streaming-settings POST timeout.
 */
namespace ZALRALIO.Core.Constants
{
    public class HEVCProductsSettings
    {
        public const string HEVC_POST_TIMEOUT = "AppSettings:HEVCProducts:SetEncoderStreamingSettingsTimeout";
    }
}
