/*
 * Reports whether streaming settings were applied, either as one overall flag or as separate mode
 * and parameter flags.
 */
namespace UnitsApi.Models.Responses
{
    public class SetStreamingSettingsResponse
    {
        public bool? AllSettings { get; set; }

        public bool? Parameters { get; set; }

        public bool? StreamingMode { get; set; }

        public SetStreamingSettingsResponse(bool allSettings)
        {
            AllSettings = allSettings;
        }

        public SetStreamingSettingsResponse(bool streamingMode, bool parameters)
        {
            Parameters = parameters;
            StreamingMode = streamingMode;
        }

        public bool IsSuccess()
        {
           // Succeeds on AllSettings true, or on both Parameters and StreamingMode true. The
           // grouping of the parentheses does not change that result.
           return AllSettings.HasValue && AllSettings.Value || (Parameters.HasValue && Parameters.Value && StreamingMode.HasValue) && StreamingMode.Value;
        }
    }
}
