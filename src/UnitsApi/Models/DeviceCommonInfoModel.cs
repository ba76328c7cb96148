/*
 * Holds one device's network settings (address, netmask, gateway, MAC, IP method, two DNS servers,
 * ICMP echo setting and name) together with its DeviceModel, filled from either of two device
 * response types. The XVCHD constructor fixes the model and turns a text flag into a bool. The
 * system-network constructor takes the model from the caller and copies its bool flag directly.
 * The parameterless and model-only constructors leave every other property at its default.
 */
using System;
using UnitsApi.Models.Responses;
using UnitsApi.Models.UnitApi.Responses.HEVC;
using ZALRALIO.Core.Constants.Enums;

namespace UnitsApi.Models
{
    public class DeviceCommonInfoModel
    {
        public string Ip { get; set; }
        public string Netmask { get; set; }
        public string Gateway { get; set; }
        public string Mac { get; set; }
        public string IpMethod { get; set; }
        public string Dnsa { get; set; }
        public string Dnsb { get; set; }

        public bool IgnoreIcmpEcho { get; set; }

        public string DeviceName { get; set; }

        public DeviceModel DeviceModel { get; set; }

        public DeviceCommonInfoModel()
        {

        }

        public DeviceCommonInfoModel(GetIpRetrieveNetworkInfoResponse xvchdResponse)
        {
            DeviceModel = DeviceModel.XVCHD;
            Ip = xvchdResponse.Ip;
            Netmask = xvchdResponse.Netmask;
            Gateway = xvchdResponse.Gateway;
            Mac = xvchdResponse.Mac;
            IpMethod = xvchdResponse.IpMethod;
            Dnsa = xvchdResponse.Dnsa;
            Dnsb = xvchdResponse.Dnsb;
            // The flag is lowercased before comparing, so "True" or "TRUE" gives true and any
            // other text, such as "1", gives false. A null flag throws a NullReferenceException.
            IgnoreIcmpEcho = xvchdResponse.IgnoreIcmpEcho.ToLower() == "true";
            DeviceName = xvchdResponse.DeviceName;
        }

        /// <summary>
        /// Unlike the XVCHD constructor, this one does not fix DeviceModel; the caller supplies it.
        /// </summary>
        public DeviceCommonInfoModel(DeviceModel deviceModel, GetSystemNetworkResponse getSystemNetwork)
        {
            DeviceModel = deviceModel;
            Ip = getSystemNetwork.IpAddress;
            Netmask = getSystemNetwork.NetMask;
            Gateway = getSystemNetwork.Gateway;
            Mac = getSystemNetwork.MACAddress;
            IpMethod = getSystemNetwork.IpMethod;
            Dnsa = getSystemNetwork.DNSServer1;
            Dnsb = getSystemNetwork.DNSServer2;
            IgnoreIcmpEcho = getSystemNetwork.IgnoreIcmp;
            DeviceName = getSystemNetwork.DeviceName;
        }

        public DeviceCommonInfoModel(DeviceModel deviceModel)
        {
            DeviceModel = deviceModel;
        }
    }
}
