/*
 * Reads the JSON key SetEncoderStreamingSettingsTimeout into the HevcPostTimeout property.
 */
using Newtonsoft.Json;

namespace ZALRALIO.Core.Models.Settings
{
    public class HevcProducts
    {
        [JsonProperty("SetEncoderStreamingSettingsTimeout")]
        public int HevcPostTimeout { get; set; }
    }
}
