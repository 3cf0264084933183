namespace Garvirix
{
    /// <summary>
    /// Error body with keys "et" and "ms" only. It has no status field, unlike JsonResponse, so
    /// callers tell it apart by shape.
    /// </summary>
    public class JsonResponseError : IJsonResponse
    {
        /// <summary>
        /// Gabimi
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("et")]
        public int ErrorType { get; set; }

        /// <summary>
        /// Mesazhi i Gabimit
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("ms")]
        public string Message { get; set; }

        /// <summary>
        /// Costruktori i klases
        /// </summary>
        public JsonResponseError() { }

        /// <summary>
        /// Costruktori i klases
        /// </summary>
        /// <param name="errorType">Gabimi</param>
        public JsonResponseError(int errorType)
        {
            // Message becomes an empty string rather than null, so "ms" is always written as a
            // string.
            this.ErrorType = errorType;
            this.Message = "";
        }

        /// <summary>
        /// Costruktori i klases
        /// </summary>
        /// <param name="message">Mesazhi i Gabimit</param>
        public JsonResponseError(string message)
        {
            // ErrorType 0 is the same default that JsonResponse.Error uses when no type is given.
            this.ErrorType = 0;
            this.Message = message;
        }

        /// <summary>
        /// Costruktori i klases
        /// </summary>
        /// <param name="errorType">Gabimi</param>
        /// <param name="message">Mesazhi i Gabimit</param>
        public JsonResponseError(int errorType, string message)
        {
            // Neither value is checked, so a null message is serialized as null.
            this.ErrorType = errorType;
            this.Message = message;
        }
    }
}
