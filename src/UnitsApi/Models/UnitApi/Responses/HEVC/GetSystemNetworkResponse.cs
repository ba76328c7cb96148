/*
 * Holds network settings: device name, IP method, address, netmask, gateway, two DNS servers and
 * MAC as text, with IgnoreIcmp as a boolean rather than the string used in
 * GetIpRetrieveNetworkInfoResponse.
 */
using UnitsApi.Models.Responses;

namespace UnitsApi.Models.UnitApi.Responses.HEVC
{
    public class GetSystemNetworkResponse : BaseResponse
    {
        public string DeviceName { get; set; }
        public string IpMethod { get; set; }
        public string IpAddress { get; set; }
        public string NetMask { get; set; }
        public string Gateway { get; set; }
        public string DNSServer1 { get; set; }
        public string DNSServer2 { get; set; }
        public string MACAddress { get; set; }
        public bool IgnoreIcmp { get; set; }

    }
}
