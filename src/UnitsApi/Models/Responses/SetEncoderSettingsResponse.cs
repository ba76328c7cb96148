/*
 * Reports the outcome of applying encoder settings to one unit. Each response keeps its request
 * and records either one overall flag or separate audio and video flags, depending on the
 * constructor used.
 */
using UnitsApi.Models.Requests;

namespace UnitsApi.Models.Responses
{
    public class SetEncoderSettingsResponse
    {
        public SetEncoderSettingsResponse(SetEncoderSettingsRequest request, bool allSettings)
        {
            Request = request;
            AllSettings = allSettings;
        }

        public SetEncoderSettingsResponse(SetEncoderSettingsRequest request, bool audioSettings, bool videoSettings)
        {
            Request = request;
            AudioSettings = audioSettings;
            VideoSettings = videoSettings;
        }

        public SetEncoderSettingsRequest Request { get; set; }
        public bool? AllSettings { get; set; }
        public bool? AudioSettings { get; set; }
        public bool? VideoSettings { get; set; }

        public bool IsSuccess()
        {
            // Because && binds tighter than ||, this succeeds on AllSettings true, or on both
            // Video and Audio true. For example, (request, true, false) gives false.
            return AllSettings.HasValue && AllSettings.Value || VideoSettings.HasValue && VideoSettings.Value && AudioSettings.HasValue && AudioSettings.Value;
        }
    }
}
