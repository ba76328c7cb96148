/*
 * One discovered unit to attach, as sent by the client: its network identity, its model and the
 * credentials to use. It converts implicitly into a UnitDiscovered.
 */
using System.ComponentModel.DataAnnotations;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Models.Unit;

namespace ZALRALIO.Models.Requests.RequestModels
{
    public class DiscoveredUnitToAttach
    {
        [Required]
        public string IP { get; set; }
        [Required]
        public string Name { get; set; }
        [Required]
        public string IPMethod { get; set; }
        [Required]
        public string SubnetMask { get; set; }
        [Required]
        public string DefaultGateway { get; set; }
        [Required]
        public string MACAdress { get; set; }
        /// <summary>
        /// FWVersion and Model are the only fields without Required; an absent Model binds to the
        /// DeviceModel enum's zero value.
        /// </summary>
        public string FWVersion { get; set; }
        public DeviceModel Model { get; set; }
        /// <summary>
        /// Credentials are checked here only for presence and length: 5 to 15 characters for the
        /// user name and 7 to 15 for the password.
        /// </summary>
        [Required]
        [StringLength(15, MinimumLength = 5)]
        public string UserName { get; set; }
        [Required]
        [DataType(DataType.Password)]
        [StringLength(15, MinimumLength = 7)]
        public string Password { get; set; }

        /// <summary>
        /// Plain field copy; UserName becomes Username and every other field keeps its name.
        /// </summary>
        public static implicit operator UnitDiscovered(DiscoveredUnitToAttach unit)
            => new UnitDiscovered()
            {
                IP = unit.IP,
                Name = unit.Name,
                IPMethod = unit.IPMethod,
                SubnetMask = unit.SubnetMask,
                DefaultGateway = unit.DefaultGateway,
                MACAdress = unit.MACAdress,
                Username = unit.UserName,
                Password = unit.Password,
                FWVersion = unit.FWVersion,
                Model = unit.Model
            };
    }
}
