/*
 * Request envelope that pairs a header and a validatable payload with its hash string.
 */
namespace Accounts.SDK;

public class ApiRequest<T> where T : IData
{
    public Header Header { get; set; }
    public T Data { get; set; }
    public string Hash { get; set; }
}
