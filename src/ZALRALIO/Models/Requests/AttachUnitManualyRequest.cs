/*
 * Request body for attaching a unit by hand, where the caller gives its address, MAC, model,
 * optional network details and the login to use. An implicit conversion turns it into a
 * UnitDiscovered.
 */
using System.ComponentModel.DataAnnotations;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Models.Unit;

namespace ZALRALIO.Models.Requests
{
    public class AttachUnitManualyRequest
    {
        [Required]
        public string Ip { get; set; }

        [Required]
        public string MacAddress { get; set; }

        public string Name { get; set; } = null;

        [Required]
        public DeviceModel Model { get; set; }

        public string IPMethod { get; set; } = null;

        public string SubnetMask { get; set; } = null;

        public string DefaultGateway { get; set; } = null;

        public string FWVersion { get; set; } = null;

        /// <summary>
        /// The user name must be 5 to 15 characters and the password 7 to 15, the same limits as
        /// the other unit-credential requests.
        /// </summary>
        [Required]
        [StringLength(15, MinimumLength = 5)]
        public string UserName { get; set; }

        [Required]
        [DataType(DataType.Password)]
        [StringLength(15, MinimumLength = 7)]
        public string Password { get; set; }

        /// <summary>
        /// Copies field by field, renaming Ip to IP, MacAddress to MACAdress and UserName to
        /// Username; optional fields the client left out arrive as null.
        /// </summary>
        public static implicit operator UnitDiscovered(AttachUnitManualyRequest unit)
            => new UnitDiscovered()
            {
                IP = unit.Ip,
                Name = unit.Name,
                Model = unit.Model,
                IPMethod = unit.IPMethod,
                SubnetMask = unit.SubnetMask,
                DefaultGateway = unit.DefaultGateway,
                MACAdress = unit.MacAddress,
                Username = unit.UserName,
                Password = unit.Password,
                FWVersion = unit.FWVersion
            };
    }
}
