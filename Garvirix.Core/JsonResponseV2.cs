using System;

namespace Garvirix
{
    /// <summary>
    /// API Response Object
    /// </summary>
    public class JsonResponseV2<T> : IJsonResponse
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
        public T Data { get; set; }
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
        public JsonResponseV2() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="data">Data</param>
        public JsonResponseV2(T data)
        {
            // Generic twin of JsonResponse. Status 1 means success, and "d" is typed as T instead
            // of object.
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
        public static JsonResponseV2<T> Success(T data)
        {
            // Same as the constructor, so Status is 1 and ErrorType is 0.
            return new JsonResponseV2<T>(data);
        }
        #endregion

        #region Error
        /// <summary>
        /// Make ERROR Response
        /// </summary>
        /// <param name="data">Data</param>
        /// <param name="errorType">Type of Error</param>
        /// <returns>JsonResponse</returns>
        public static JsonResponseV2<T> Error(T data, int errorType = 0)
        {
            // Error replies still need a T, so callers with no payload pass default(T).
            return new JsonResponseV2<T>() { Data = data, Status = 0, ErrorType = errorType };
        }
        #endregion
        #endregion
    }
}
