using System.ComponentModel.DataAnnotations;
using ZALRALIO.Core.Constants.Enums;
using ZALRALIO.Core.Models.Unit;

namespace ZALRALIO.Core.Models.Entities
{
    /// <summary>
    /// Stored unit. The encoder settings fields are inherited from UnitSettings.
    /// </summary>
    public class Unit : UnitSettings
    {
        /// <summary>
        /// Id. Primary key
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// IpAdress. Required
        /// </summary>
        [Required]
        public string IPAdress { get; set; }

        /// <summary>
        /// MAC. 
        /// </summary>
        public string MAC { get; set; }

        /// <summary>
        /// IPMenthod. 
        /// </summary>
        public string IPMethod { get; set; }

        /// <summary>
        /// SubnetMask. 
        /// </summary>
        public string SubnetMask { get; set; }

        /// <summary>
        /// DefaultGateway. 
        /// </summary>
        public string DefaultGateway { get; set; }

        /// <summary>
        /// FirstDNS. 
        /// </summary>
        public string FirstDNS { get; set; }

        /// <summary>
        /// SecondDNS. 
        /// </summary>
        public string SecondDNS { get; set; }

        /// <summary>
        /// Username. 
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Password. 
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// UnitProfileName. 
        /// </summary>
        public string UnitProfileName { get; set; }

        /// <summary>
        /// User to whom the unit is attached.
        /// </summary>
        public User User { get; set; }

        /// <summary>
        /// Firmware Version
        /// </summary>
        public string FWVersion { get; set; }


        /// <summary>
        /// Device Model
        /// </summary>
        public DeviceModel DeviceModel { get; set; }

        /// <summary>
        /// Group Id
        /// </summary>
        public int? GroupId { get; set; }

        /// <summary>
        /// Group.
        /// </summary>
        public Group Group { get; set; }

        /// <summary>
        /// Convert Unit model to UnitGrouped DTO
        /// </summary>
        /// <param name="unitDb">Unit Database model</param>
        public static explicit operator Models.Unit.UnitGrouped(Unit unitDb)
        {
            return new Models.Unit.UnitGrouped
            {
                Id = unitDb.Id,
                IP = unitDb.IPAdress,
                DeviceName = unitDb.Name,
                UnitProfileName = unitDb.UnitProfileName,
                MACAddress = unitDb.MAC,
                GroupId = unitDb.GroupId,
                DeviceModel = unitDb.DeviceModel
            };
        }

        /// <summary>
        /// Convert Unit model to UnitAttached DTO
        /// </summary>
        /// <param name="unitDb">Unit Database model</param>
        public static implicit operator Models.Unit.UnitAttached(Unit unitDb)
        {
            return new Models.Unit.UnitAttached
            {
                IP = unitDb.IPAdress,
                DeviceName = unitDb.Name,
                UnitProfileName = unitDb.UnitProfileName,
                GroupName = unitDb.Group.Name
            };
        }

        /// <summary>
        /// Convert Unit model to UnitDiscovered DTO
        /// </summary>
        /// <param name="unit">Unit Database model</param>
        public static implicit operator UnitDiscovered(Unit unit)
        {
            return new UnitDiscovered()
            {
                IP = unit.IPAdress,
                Name = unit.Name,
                IPMethod = unit.IPMethod,
                SubnetMask = unit.SubnetMask,
                DefaultGateway = unit.DefaultGateway,
                MACAdress = unit.MAC,
                IsInDB = true,
                FWVersion = unit.FWVersion,
                GroupId = unit.GroupId,
                Model = unit.DeviceModel
            };
        }

        /// <summary>
        /// Convert Unit model to UnitEncoderSettings DTO
        /// </summary>
        /// <param name="unit">Unit Database model</param>
        public static explicit operator UnitEncoderSettings(Unit unit)
        {
            return new UnitEncoderSettings
            {
                UnitId = unit.Id,
                DeviceName = unit.Name,
                IPAdress = unit.IPAdress,
                DeviceModel = unit.DeviceModel,
                ProfileName = unit.UnitProfileName,
                VideoEnable = unit.VideoEnable,
                Scaler = unit.Scaler,
                RateControl = unit.RateControl,
                ColorFormat = unit.ColorFormat,
                Latency = unit.Latency,
                PixelDepth = unit.PixelDepth,
                Width = unit.Width,
                Height = unit.Height,
                XvchevcFrameRate = unit.XvchevcFrameRate,
                FrameRate = unit.FrameRate,
                GOPStructure = unit.GOPStructure,
                IntraFrameInterval = unit.IntraFrameInterval,
                EncoderBitRate = unit.EncoderBitRate,
                AudioEnable = unit.AudioEnable,
                AudioSource = unit.AudioSource,
                BitRate = unit.BitRate,
                CodingFormat = unit.CodingFormat
            };
        }

        /// <summary>
        /// Convert Unit model to UnitSummary DTO
        /// </summary>
        /// <param name="unit">Unit Database model</param>
        public static explicit operator UnitSummary(Unit unit)
        {
            return new UnitSummary
            {
                IP = unit.IPAdress,
                DeviceName = unit.Name,
                DeviceModel = unit.DeviceModel,
                Mac = unit.MAC,
                GroupName = unit.Group.Name,
                UnitProfileName = unit.UnitProfileName,
            };
        }
    }
}
