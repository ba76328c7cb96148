/*
 * Shared constants: the default group name, a text encoding name, the Basic HTTP authorization
 * scheme, the POST method name and a ping time-to-live in milliseconds, plus the settings folder
 * path, which is built on first read and then cached.
 */
using System;
using System.IO;

namespace ZALRALIO.Core.Constants
{
    public static class Common
    {
        public const string PREDEFINED_GROUP_NAME = "Ungrouped";

        public const string ENCODING_NAME = "ISO-8859-1";

        public const string AUTH_TYPE = "Basic";
        public const string POST_HTTP_METHOD = "POST";
        public const int TTL_FOR_PING_IN_MILLISECONDS = 100;
        private static string pathToSettingsFolder;
        public static string PATH_TO_SETTINGS_FOLDER
        {
            get
            {
                // SpecialFolderOption.Create creates the local application data folder if it is
                // missing, but not the ZALRALIO and Settings folders below it.
                if (pathToSettingsFolder == null)
                {
                    // Joined with the platform's separator and ending in it, for example
                    // %LOCALAPPDATA%\ZALRALIO\Settings\ or ~/.local/share/ZALRALIO/Settings/.
                    pathToSettingsFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "ZALRALIO", "Settings") + Path.DirectorySeparatorChar;
                }
                return pathToSettingsFolder;
            }
        }
    }
}
