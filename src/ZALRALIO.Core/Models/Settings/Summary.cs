/*
 * Polling periods for video input and general status, plus the HTTP call timeout.
 */
namespace ZALRALIO.Core.Models.Settings
{
    public class Summary
    {
        public int VideoInputStatusPeriodInSeconds { get; set; }

        public int StatusPeriodInSeconds { get; set; }

        public int HttpCallTimeoutInSeconds { get; set; }
    }
}
