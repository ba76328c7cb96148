/*
 * A unit with its group name. Converting it to the entity keeps only IP, name and profile name, so
 * GroupName is dropped.
 */
using ZALRALIO.Core.Models.Entities;

namespace ZALRALIO.Core.Models.Unit
{
    public class UnitAttached
    {
        public string IP { get; set; }

        public string DeviceName { get; set; }

        public string GroupName { get; set; }

        public string UnitProfileName { get; set; }

        public static implicit operator Entities.Unit(UnitAttached unit)
        {
            return new Entities.Unit() { IPAdress = unit.IP, Name = unit.DeviceName, UnitProfileName = unit.UnitProfileName };
        }
    }
}
