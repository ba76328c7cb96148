/*
 * Opens a unit's web UI in the host's default browser by starting a shell process that opens an
 * http URL for the unit's IP.
 */
using System.Net;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using ZALRALIO.Core.Constants.Resources;
using ZALRALIO.Core.Exceptions;
using ZALRALIO.BusinessLogic.Services.Interfaces;
using System.Diagnostics;


namespace ZALRALIO.BusinessLogic.Services
{ 
    /// <summary>
    /// Сервис, через который происходят операции на сервере
    /// </summary>   
    public class OSOperationService : IOSOperationService
    {
        private const string WINDOWS_SHELL_COMMAND = "cmd";
        private const string LINUX_SHELL_COMMAND = "xdg-open";

        private const string WEB_UI_URL_FORMAT = "http://{0}";
        private const string WINDOWS_URL_START_COMMAND = "/c start {0}";

        /// <summary>
        /// Input that does not parse as an IP address is ignored, and so is any OS other than
        /// Windows or Linux. Nothing is awaited, so the task completes once the process has been
        /// started.
        /// </summary>
        public async Task OpenUnitWebUIByDefaultBrowser(string unitIp)
        {
            if (!IPAddress.TryParse(unitIp, out _))
            {
                return;
            }

            var url = string.Format(WEB_UI_URL_FORMAT, unitIp);

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {        
                Process.Start(new ProcessStartInfo(WINDOWS_SHELL_COMMAND, string.Format(WINDOWS_URL_START_COMMAND, url)));
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                // xdg-open hands the URL to the desktop's default browser.
                Process.Start(LINUX_SHELL_COMMAND, url);             
            }
        }
    }
}
