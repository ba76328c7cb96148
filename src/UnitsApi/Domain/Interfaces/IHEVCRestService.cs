/*
 * Declares HTTP calls to HEVC units: typed GET requests, POSTs of an object or of raw bytes that
 * report only the status code, and a GET that returns the parsed body together with its status
 * code.
 */
using System.Net;
using System.Threading.Tasks;
using UnitsApi.Models.Responses;

namespace UnitsApi.Domain.Interfaces
{
    public interface IHEVCRestService
    {
        Task<HttpStatusCode> SendPostRequest<T>(string deviceIp, string request, T data)
           where T : class;

        Task<T> SendGetRequest<T>(string deviceIp, string request)
            where T : BaseResponse, new();

        /// <summary>
        /// Takes a user name and password in place of a device IP, unlike the other typed GET.
        /// </summary>
        Task<T> SendGetRequest<T>(string request, string userName, string password)
            where T : BaseResponse, new();

        Task<System.Tuple<T, HttpStatusCode>> SendGetRequest_ReturnWithStatus<T>(string deviceIp, string request)
            where T : class;

        Task<HttpStatusCode> SendUploadPostRequest(string deviceIp, string request, byte[] data);
    }
}
