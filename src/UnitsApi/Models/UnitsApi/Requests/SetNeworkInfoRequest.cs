/*
 * Builds a network settings request that can only be filled through ByIgnoreIcmpEcho, which
 * returns the same instance so calls can be chained. The properties are read-only views of the
 * private fields. Before that call, SetIp is false, IgnoreIcmpEcho is 0 and every string is null.
 */
namespace UnitsApi.Models.UnitsApi.Requests
{
    public class SetNeworkInfoRequest
    {
        private bool setIp;
        private string ip;
        private string netMask;
        private string gateway;
        private string dnsA;
        private string dnsB;

        private string deviceName;

        private int ignoreIcmpEcho;

        public bool SetIp { get => setIp; }
        public string Ip { get => ip; }
        public string NetMask { get => netMask; }
        public string Gateway { get => gateway; }
        public string DnsA { get => dnsA; }
        public string DnsB { get => dnsB; }

        public string DeviceName { get => deviceName; }

        public int IgnoreIcmpEcho { get => ignoreIcmpEcho; }

        /// <summary>
        /// Sets SetIp to true and IgnoreIcmpEcho to 1. It never assigns deviceName, so DeviceName
        /// stays null.
        /// </summary>
        public SetNeworkInfoRequest ByIgnoreIcmpEcho(string ip, string netmask, string gateway, string dns1, string dns2)
        {
            setIp = true;
            this.ip = ip;
            this.netMask = netmask;
            this.gateway = gateway;
            this.dnsA = dns1;
            this.dnsB = dns2;
            this.ignoreIcmpEcho = 1;
            return this;
        }

        // /api/administration/toggle?set_ip=__&ip=____&netmask=____&gateway=____&dnsa=____&dnsb=____&device_name=
    }
}
