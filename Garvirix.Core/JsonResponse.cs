using System;

namespace Garvirix
{
    /// <summary>
    /// API Response Object
    /// </summary>
    public class JsonResponse : IJsonResponse
    {
        #region Property
        #region Status
        /// <summary>
        /// Status of this Response
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("s")]
        public byte Status { get; set; }
        #endregion

        #region Data
        /// <summary>
        /// Response Data
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("d")]
        public object Data { get; set; }
        #endregion

        #region ErrorType
        /// <summary>
        /// Type of Error
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("et")]
        public int ErrorType { get; set; }
        #endregion
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public JsonResponse() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="data">Data</param>
        public JsonResponse(object data)
        {
            // Status 1 marks success; ErrorType keeps its default 0.
            Status = 1;
            Data = data;
        }
        #endregion

        #region Methods
        #region Success
        /// <summary>
        /// Make Success Response
        /// </summary>
        /// <param name="data"></param>
        public static JsonResponse Success(object data)
        {
            // Same as the one-argument constructor, so Status is 1 and ErrorType is 0.
            return new JsonResponse(data);
        }
        #endregion

        #region Error
        /// <summary>
        /// Make ERROR Response
        /// </summary>
        /// <param name="data">Data</param>
        /// <param name="errorType">Type of Error</param>
        /// <returns>JsonResponse</returns>
        public static JsonResponse Error(object data, int errorType = 0)
        {
            // Status 0 marks failure. Data still goes out under "d", so an error reply can carry a
            // payload. JsonResponse has no Newtonsoft attributes, so only System.Text.Json uses
            // the short keys.
            return new JsonResponse() { Data = data, Status = 0, ErrorType = errorType };
        }
        #endregion
        #endregion
    }
}
