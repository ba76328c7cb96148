/*
 * Declares the decoder operations on one device, addressed by its IP: reading decoder information,
 * switching the active channel and setting channel parameters.
 */
using UnitsApi.Models.UnitApi.Responses;
using UnitsApi.Models.UnitsApi.Requests;

namespace UnitsApi.Domain.Interfaces
{
    public interface IDecoderService
    {
        GetDecoderInfoResponse GetDecoderInfo(string deviceIp);
        void SetDecoderActiveChannel(string deviceIp, SetDecoderActiveChannelRequest requestParams);
        void SetDecoderChannelParameters(string deviceIp, SetDecoderChannelParamsRequest requestParams);
    }
}
