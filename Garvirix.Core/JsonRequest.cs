/*
 * Holds a request envelope with a method name, a session ID and a payload. Attributes for both
 * Newtonsoft.Json and System.Text.Json map the properties to the keys "m", "s" and "d", so either
 * serializer reads and writes the same JSON shape.
 */
using Newtonsoft.Json;

namespace Garvirix
{
    public class JsonRequest
    {
        #region Properties
        #region Method
        /// <summary>
        /// Method Name
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("m")]
        [JsonProperty("m")]
        public string Method { get; set; }
        #endregion

        #region SessionId
        /// <summary>
        /// Session ID
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("s")]
        [JsonProperty("s")]
        public string SessionId { get; set; }
        #endregion

        #region Data
        /// <summary>
        /// Request Data
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("d")]
        [JsonProperty("d")]
        public object Data { get; set; }
        #endregion
        #endregion
    }
}
