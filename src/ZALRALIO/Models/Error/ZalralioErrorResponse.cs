/*
 * Error payload with a numeric code, a message and optional per-property validation messages; Code
 * and Message can only be set through a constructor.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZALRALIO.Models.Error
{
    /// <summary>
    /// Model for eror response
    /// </summary>
    public class ZalralioErrorResponse
    {
        public ZalralioErrorResponse(int code, string message)
        {
            Code = code;
            Message = message;
        }

        /// <summary>
        /// Newtonsoft uses this constructor when deserializing, because Code and Message have
        /// private setters. A null dictionary leaves Properties null, and the attribute below then
        /// drops it from serialized JSON.
        /// </summary>
        [JsonConstructor]
        public ZalralioErrorResponse(int code, string message, IDictionary<string, string[]> properties)
            : this(code, message)
        {
            Properties = properties;
        }

        /// <summary>
        /// Error code
        /// </summary>
        public int Code { get; private set; }
        /// <summary>
        /// Error message
        /// </summary>
        public string Message { get; private set; }
        /// <summary>
        /// Invalid properties
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IDictionary<string, string[]> Properties { get; set; }
    }
}
