/*
 * Parses an admin info reply by position: the first seven lines are read in a fixed order, and a
 * reply with fewer lines leaves every property null.
 */
namespace UnitsApi.Models.UnitApi.Responses
{
    public class GetAdminInfoResponse
    {
        public string Fwversion { get; set; }
        public string Fwbank { get; set; }
        public string Loaderer { get; set; }
        public string Uptime { get; set; }
        public string Time { get; set; }
        public string Ntpserver { get; set; }
        public string NtpEnable { get; set; }

        public GetAdminInfoResponse(string data)
        {
            var parameters = data.Trim().Split('\n');

            if (parameters.Length < 7)
            {
                return;
            }

            Fwversion = GetParameterValue(parameters[0]);
            Fwbank = GetParameterValue(parameters[1]);
            Loaderer = GetParameterValue(parameters[2]);
            // These two rows are cut at fixed character offsets instead of split on ':', which
            // would return only the text between the first and second colon.
            Uptime = parameters[3].Substring(8);
            Time = parameters[4].Substring(5);
            Ntpserver = GetParameterValue(parameters[5]);
            NtpEnable = GetParameterValue(parameters[6]);
        }

        /// <summary>
        /// Returns the text between the first and second colon, trimmed; "Fwbank: 1" gives "1".
        /// </summary>
        private string GetParameterValue(string parameter) => parameter.Split(':')[1].Trim();
    }
}
