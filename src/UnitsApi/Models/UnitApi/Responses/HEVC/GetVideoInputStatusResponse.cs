/*
 * Holds a video input's port, status, size, scanning mode and frame rate, with the frame rate as a
 * float.
 */
using UnitsApi.Models.Responses;

namespace UnitsApi.Models.UnitApi.Responses.HEVC
{
    public class GetVideoInputStatusResponse : BaseResponse
    {
        public int Port { get; set; }
        public string Status { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public string Scanning { get; set; }
        public float Framerate { get; set; }
    }
}
