/*
 * Declares saving settings, uploading a feature license file and downloading a channel's RTP SDP
 * file for a device.
 */
using UnitsApi.Models.UnitsApi.Requests;
using ZALRALIO.Core.Constants.Enums;

namespace UnitsApi.Domain.Interfaces
{
    public interface IZalralioManagementService
    {
        void SaveSettings(string deviceId);
        void FeatureLicenseFileUpload(string deviceId);
        void DownloadRtpSdpFile(string deviceId, byte channelNumber);
    }
}
