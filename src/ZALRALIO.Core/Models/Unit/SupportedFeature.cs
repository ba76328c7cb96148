/*
 * Pairs a feature name with its status, read from the JSON keys feature and status.
 */
using Newtonsoft.Json;

namespace ZALRALIO.Core.Models.Unit
{
    public class SupportedFeature
    {
        [JsonProperty("feature")]
        public string Feature { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }
    }
}
