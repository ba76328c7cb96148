/*
 * Builds a discovered unit from a semicolon-separated discovery reply and picks the layout by part
 * count. A 19-part reply always gets the XVCHD model. A 21-part reply also carries a model name
 * and a serial number.
 */
using ZALRALIO.Core.Constants;
using ZALRALIO.Core.Constants.Enums;

namespace ZALRALIO.Core.Models.Unit
{
    public class UnitInfo : UnitDiscovered
    {
        public UnitInfo(string datagram)
        {
            string[] datagramInfoParts = datagram.Split(';');

            // Index 0 and the parts not read here are ignored. Any count other than 19 or 21
            // leaves every field at its default.
            if (datagramInfoParts.Length == 19)
            {
                IP = datagramInfoParts[1];
                SubnetMask = datagramInfoParts[2];
                DefaultGateway = datagramInfoParts[3];
                MACAdress = datagramInfoParts[4];
                IPMethod = datagramInfoParts[5];
                Name = datagramInfoParts[9];
                FWVersion = datagramInfoParts[11];
                ModelName = UnitsModels.XVC_HD_DEVICE_MODEL;
                Model = DeviceModel.XVCHD;
            }
            else if (datagramInfoParts.Length == 21)
            {
                IP = datagramInfoParts[1];
                SubnetMask = datagramInfoParts[2];
                DefaultGateway = datagramInfoParts[3];
                MACAdress = datagramInfoParts[4];
                IPMethod = datagramInfoParts[5];
                Name = datagramInfoParts[9];
                FWVersion = datagramInfoParts[11];
                ModelName = datagramInfoParts[18];
                // string.Equals is ordinal and case-sensitive, so a model name that differs only
                // in case falls through to OTHER.
                if (string.Equals(datagramInfoParts[18], UnitsModels.XVC_HEVC_DEVICE_MODEL))
                {
                    Model = DeviceModel.XVCHEVC;
                }
                else if (string.Equals(datagramInfoParts[18], UnitsModels.XVC_X500E_DEVICE_MODEL))
                {
                    Model = DeviceModel.X500E;
                }
                else
                {
                    Model = DeviceModel.OTHER;
                }
                // Index 19 is read only in the 21-part layout. Index 20, the last part, is unused.
                SerialNumber = datagramInfoParts[19];
            }
        }
    }
}
