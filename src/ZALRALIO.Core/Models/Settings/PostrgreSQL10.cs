/*
 * PostgreSQL install path and the command strings to restart, start, stop and switch its service.
 */
namespace ZALRALIO.Core.Models.Settings
{
    public class PostrgreSQL10
    {
        public string PathToPostgreSQL10 { get; set; }

        public string RestartPostgreCommand { get; set; }

        public string StartPostgreCommand { get; set; }

        public string StopPostgreCommand { get; set; }
        public string SwitchPostgreServiceCommand { get; set; }
    }
}
