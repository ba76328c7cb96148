/*
 * Holds video input status: frame rate, status text and lock state, plus IsUnauthorised. The
 * nullable frame rate and lock flag stay null if they are not set.
 */
namespace UnitsApi.Models
{
    public class VideoInputStatusModel
    {
        public bool IsUnauthorised { get; set; }
        public float? VInFramerate { get; set; }
        public string VInStatus { get; set; }
        public bool? VInLocked { get; set; }

        public VideoInputStatusModel() { }
    }
}
