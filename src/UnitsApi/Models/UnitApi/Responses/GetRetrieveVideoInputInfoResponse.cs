/*
 * Reads video input info from a one-line reply split on spaces, taking fields by position, or
 * records only an authorisation result.
 */
using UnitsApi.Models.Responses;

namespace UnitsApi.Models.UnitApi.Responses
{
    public class GetRetrieveVideoInputInfoResponse : BaseResponse
    {
        public string VinFrameRate { get; set; }
        public string VinWid { get; set; }
        public string VinHig { get; set; }
        public string VinLocked { get; set; }
        public string VinInterlace { get; set; }

        public GetRetrieveVideoInputInfoResponse(string data)
        {
            // Fields 2 to 6 are locked, width, height, frame rate and interlace, and the first two
            // are skipped, so the reply needs at least seven space-separated fields.
            var parameters = data.Trim().Split(' ');
            VinLocked = parameters[2];
            VinWid = parameters[3];
            VinHig = parameters[4];
            VinFrameRate = parameters[5];
            VinInterlace = parameters[6];
        }

        public GetRetrieveVideoInputInfoResponse(bool isAuthorised)
        {
            IsUnauthorised = !isAuthorised;
        }
    }
}
