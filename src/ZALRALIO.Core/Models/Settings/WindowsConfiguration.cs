/*
 * Windows host paths, a delay before closing a background console, and the nested PostrgreSQL10
 * service settings.
 */
namespace ZALRALIO.Core.Models.Settings
{
    public class WindowsConfiguration
    {
        public string PathWindowsServices { get; set; }
        public int DelayBeforeCloseBackgroundPostgreConsoleInMilliseconds { get; set; }
        public string NetStatExePath { get; set; }
        public PostrgreSQL10 PostrgreSQL10 { get; set; }
    }
}
