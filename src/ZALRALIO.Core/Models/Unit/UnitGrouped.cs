/*
 * Unit row as listed inside a group, with its GroupId. The explicit operator converts it back to
 * an entity.
 */
using ZALRALIO.Core.Constants.Enums;

namespace ZALRALIO.Core.Models.Unit
{
    public class UnitGrouped
    {
        public int Id { get; set; }

        public string IP { get; set; }

        public string DeviceName { get; set; }

        public string UnitProfileName { get; set; }

        public string MACAddress { get; set; }

        public DeviceModel DeviceModel { get; set; }

        public int? GroupId { get; set; }

        public static explicit operator Entities.Unit(UnitGrouped unitDb)
        {
            // Sets only IP, name, profile name and device model, so the resulting entity has Id 0,
            // no MAC and no GroupId.
            return new Entities.Unit()
            {
                IPAdress = unitDb.IP,
                Name = unitDb.DeviceName,
                UnitProfileName = unitDb.UnitProfileName,
                DeviceModel = unitDb.DeviceModel
            };
        }
    }
}
