/*
 * Network settings to apply to one unit, which is identified by its current IP and name.
 * ToUnitNetworkSettings turns them into a UnitNetworkSettings.
 */
using System.ComponentModel.DataAnnotations;
using ZALRALIO.Core.Models.Unit;

namespace ZALRALIO.Models.Requests.RequestModels
{
    public class UnitSetNetworkParameters
    {
        [Required]
        public string DeviceName { get; set; }
        [Required]
        public string DeviceIp { get; set; }
        [Required]
        public string IpAddress { get; set; }
        [Required]
        public string SubnetMask { get; set; }
        [Required]
        public string DefaultGateway { get; set; }
        public string DNS1 { get; set; }
        public string DNS2 { get; set; }

        public UnitNetworkSettings ToUnitNetworkSettings()
        {
            return new UnitNetworkSettings()
            {
                Name = DeviceName,
                IpAddressOld = DeviceIp,
                IpAddress = IpAddress,
                SubnetMask = SubnetMask,
                DefaultGateway = DefaultGateway,
                DNS1 = DNS1,
                DNS2 = DNS2

            };
        }
    }
}
