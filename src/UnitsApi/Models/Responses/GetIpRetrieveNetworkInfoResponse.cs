/*
 * Splits a network info reply into lines and fills each string property from the row holding its
 * parameter name; a property whose row is absent stays null.
 */
using ZALRALIO.Core.Constants;

namespace UnitsApi.Models.Responses
{
    public class GetIpRetrieveNetworkInfoResponse : BaseResponse
    {
        public string Ip { get; set; }
        public string Netmask { get; set; }
        public string Gateway { get; set; }
        public string Mac { get; set; }
        public string IpMethod { get; set; }
        public string Dnsa { get; set; }
        public string Dnsb { get; set; }
        public string IgnoreIcmpEcho { get; set; }
        public string DeviceName { get; set; }

        public GetIpRetrieveNetworkInfoResponse(string data)
        {
            // Trimming first stops a trailing newline from adding an empty last row; a carriage
            // return left at the end of a row is removed by the value trim in the lookup.
            var parameters = data.Trim().Split('\n');

            if (parameters.Length == 0)
            {
                return;
            }

            // Lookups match whole names, so "ip" does not match the "ipmethod" row.
            Ip = GetParameterValue(parameters, UnitResponseParameters.IP_ADDRESS);
            // Values are kept as raw text, IgnoreIcmpEcho included, with no conversion or
            // checking.
            Netmask = GetParameterValue(parameters, UnitResponseParameters.SUBNETMASK);
            Gateway = GetParameterValue(parameters, UnitResponseParameters.GATEWAY);
            Mac = GetParameterValue(parameters, UnitResponseParameters.MAC_ADDRESS);
            IpMethod = GetParameterValue(parameters, UnitResponseParameters.IP_METHOD);
            Dnsa = GetParameterValue(parameters, UnitResponseParameters.DNS_A);
            Dnsb = GetParameterValue(parameters, UnitResponseParameters.DNS_B);
            IgnoreIcmpEcho = GetParameterValue(parameters, UnitResponseParameters.IGNORE_ICMP_ECHO);
            DeviceName = GetParameterValue(parameters, UnitResponseParameters.DEVICE_NAME);
        }
    }
}
