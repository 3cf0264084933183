/*
 * Wraps either a result or an error and stamps the UTC creation time. Status is derived: 1 when no
 * error is set, otherwise 0.
 */
using System;

namespace Accounts.SDK;

public class ApiResponse<T>
{
    public int Status => this.Error == null ? 1 : 0;
    public ApiError Error { get; set; }
    public T Data { get; set; }
    public DateTime TimeStamp { get; private set; }

    public ApiResponse(T response)
    {
        this.Data = response;
        this.TimeStamp = DateTime.UtcNow;
    }

    public ApiResponse(ApiError error)
    {
        this.Error = error;
        this.TimeStamp = DateTime.UtcNow;
    }
}
