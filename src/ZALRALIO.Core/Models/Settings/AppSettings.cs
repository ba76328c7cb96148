/*
 * Root settings object grouping the Discovery, Ping and Summary sections, the default application
 * port, a job id, Windows configuration and the HevcProducts section.
 */
namespace ZALRALIO.Core.Models.Settings
{
    public class AppSettings
    {
        public Discovery Discovery { get; set; }

        public Ping Ping { get; set; }

        public Summary Summary { get; set; }

        public int DefaultApplicationPort { get; set; }

        public string JobForCleanLogsId { get; set; }

        public WindowsConfiguration WindowsConfiguration { get; set; }

        public HevcProducts HevcProducts { get; set; }
    }
}
