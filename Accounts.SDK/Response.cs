/*
 * Envelope holding a status plus either data or an error. One constructor stores an error, another
 * stores data, and the parameterless one leaves every member at its default.
 */
using Newtonsoft.Json;

namespace Accounts.SDK;

public class Response<T> where T : IData
{
    public ResponseStatusCode Status { get; set; }

    /// <summary>
    /// Left out of the JSON when null, so an error response carries only Status and Error.
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public T Data { get; set; }

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string Error { get; set; }

    public Response()
    {
    }

    public Response(ResponseStatusCode status, string error)
    {
        this.Status = status;
        this.Data = default;
        this.Error = error;
    }

    public Response(ResponseStatusCode status, T data)
    {
        this.Status = status;
        this.Data = data;
        this.Error = null;
    }
}
