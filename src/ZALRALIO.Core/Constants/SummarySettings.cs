/*
 * Holds configuration key paths under AppSettings:Summary; SettingProviderService reads the same
 * strings through its own private constants.
 */
namespace ZALRALIO.Core.Constants
{
    public class SummarySettings
    {
        public const string VIDEO_INPUT_STATUS_PERIOD_IN_SECONDS = "AppSettings:Summary:VideoInputStatusPeriodInSeconds";
        public const string STATUS_PERIOD_IN_SECONDS = "AppSettings:Summary:StatusPeriodInSeconds";
        public const string HTTP_CALL_TIMEOUT_IN_SECONDS = "AppSettings:Summary:HttpCallTimeoutInSeconds";
    }
}
