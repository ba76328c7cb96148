/*
 * Declares administration of one unit by IP address: reading administrator, system, web-user,
 * supported-feature and firmware-upgrade information, changing web authentication and network
 * settings, blinking the power LED and rebooting. The asynchronous setters and both reboot methods
 * also take the device name and an operation GUID with the address. Supported features can be read
 * as a raw string or, asynchronously, as typed responses for standard and HEVC units.
 */
using System.Threading.Tasks;
using UnitsApi.Models;
using UnitsApi.Models.UnitApi.Responses;
using UnitsApi.Models.UnitsApi.Requests;

namespace UnitsApi.Domain.Interfaces
{
    public interface IDeviceAdministrationService
    {
        GetAdminInfoResponse GetAdministratorInformation(string deviceIp);
        GetSysInfoResponse GetSystemInformation(string deviceIp);
        string GetSuportedFeatures(string deviceIp);
        UserStatusResponse GetWebUserInformation(string deviceIp);
        Task SetWebAuthenticationAsync(string deviceIp, string deviceName, SetWebAuthenticationRequest authentication, System.Guid operationGuid);

        string GetFirmwareUpgradeStatus(string deviceIp);

        /// <summary>
        /// The only member here whose parameters carry a user name and password as plain strings.
        /// </summary>
        Task<DeviceCommonInfoModel> RetrieveDeviceCommonInformation(string deviceIp, string userName, string password);
        Task SetNetworkInformationAsync(string deviceName, string deviceIp, SetNeworkInfoRequest setNeworkInfo, System.Guid operationGuid);
        void SetTooglePowerLedBlink(string deviceIp);
        Task Reboot(string deviceIp, string deviceName, System.Guid operationGuid);
        Task RebootHevc(string deviceIp, string deviceName, System.Guid operationGuid);
        Task<GetSupportedFeaturesResponse> RetrieveSupportedFeatures(string unitIp);
        Task<UnitsApi.Models.UnitApi.Responses.HEVC.GetHEVCSupportedFeaturesResponse> RetrieveHEVCSupportedFeatures(string unitIp);
    }
}
