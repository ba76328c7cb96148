/*
 * Network and identity data for a unit, either found on the network or built from a stored Unit
 * entity, which sets IsInDB to true. The implicit operator turns it into a Unit entity.
 */
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Models.Entities;

namespace ZALRALIO.Core.Models.Unit
{
    public class UnitDiscovered
    {
        public string IP { get; set; }

        public string Name { get; set; }

        public string IPMethod { get; set; }

        public string SubnetMask { get; set; }

        public string DefaultGateway { get; set; }

        public string MACAdress { get; set; }

        public string FWVersion { get; set; }

        public DeviceModel Model { get; set; }

        public string ModelName { get; set; }

        public string SerialNumber { get; set; }

        /// <summary>
        /// Set to true by the Unit entity's conversion to this type, and never copied back into the
        /// entity.
        /// </summary>
        public bool IsInDB { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public int? GroupId { get; set; }

        public static implicit operator Entities.Unit(UnitDiscovered unitDiscoveredDTO)
        {
            // GroupId, IsInDB, ModelName and SerialNumber are not copied. Username and Password
            // are copied, although the reverse conversion from Unit leaves them out.
            return new Entities.Unit()
            {
                IPAdress = unitDiscoveredDTO.IP,
                Name = unitDiscoveredDTO.Name,
                IPMethod = unitDiscoveredDTO.IPMethod,
                SubnetMask = unitDiscoveredDTO.SubnetMask,
                DefaultGateway = unitDiscoveredDTO.DefaultGateway,
                MAC = unitDiscoveredDTO.MACAdress,
                Username = unitDiscoveredDTO.Username,
                Password = unitDiscoveredDTO.Password,
                FWVersion = unitDiscoveredDTO.FWVersion,
                DeviceModel = unitDiscoveredDTO.Model
            };
        }
    }
}
