/*
 * Name and network settings for one unit, with IpAddressOld kept beside IpAddress and two DNS
 * entries.
 */
namespace ZALRALIO.Core.Models.Unit
{
    public class UnitNetworkSettings
    {
        public string Name { get; set; }

        public string IpAddressOld { get; set; }

        public string IpAddress { get; set; }

        public string SubnetMask { get; set; }

        public string DefaultGateway { get; set; }

        public string DNS1 { get; set; }

        public string DNS2 { get; set; }
    }
}
