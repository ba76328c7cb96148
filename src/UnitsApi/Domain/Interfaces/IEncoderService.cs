/*
 * Declares encoder operations: reading region-of-interest, video input, video, RTMP and streaming
 * settings, and writing region-of-interest, encoder, streaming and go-live settings. Most members
 * address one unit by IP address, with a byte channel number where a channel applies.
 * SetEncoderSettings and RebootUnits work on batches instead, the latter identifying units by MAC
 * address.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using UnitsApi.Models;
using UnitsApi.Models.Requests;
using UnitsApi.Models.Responses;
using UnitsApi.Models.UnitApi.Responses;
using UnitsApi.Models.UnitApi.Responses.HEVC;
using UnitsApi.Models.UnitsApi.Requests;

namespace UnitsApi.Domain.Interfaces
{
    public interface IEncoderService
    {
        string RetriveRegionOfInterestSettings(string deviceIp, string getRoi);
        void SetRegionOfInterestParams(string deviceIp, SetRegionOfInterestParamsRequest setRegionOfInterestParams);
        Task<GetRetrieveVideoInputInfoResponse> RetrieveVideoInputInformation(string deviceIp);
        Task<GetVideoInputStatusResponse> RetrieveVideoInputInformationForXVCHEVC(string deviceIp);
        Task<GetStatusRetrieveVideoInfoResponse> RetriveVideoInformation(string deviceIp);
        /// <summary>
        /// The result type pairs a request with its response, so a caller can tell which entries of
        /// the batch succeeded by calling IsSuccess on each response.
        /// </summary>
        Task<IEnumerable<System.Tuple<SetEncoderSettingsRequest, SetEncoderSettingsResponse>>> SetEncoderSettings(IEnumerable<SetEncoderSettingsRequest> requests);

        Task<SetStreamingSettingsResponse> SetStreamingSettings(SetStreamingSettingsRequest request);
        void SetGoliveMode(string deviceIp, byte goliveMode);
        string GetRtmpSupport(string deviceIp);
        GetRtmpResponse RetriveRtmpSettings(string deviceIp, byte channelNumber);
        bool GetOutputResolution(string deviceIp, byte channelNumber);
        string GetRtmpStreamingState(string deviceIp, byte channelNumber);
        Task<bool> SaveSettingsAsync(string deviceIp);

        Task<StreamingSettingsResponse> GetStreamingSettings(string deviceIp);
        Task RebootUnits(IEnumerable<string> macAdresses);
    }
}
