/*
 * Request header carrying the API key, a message Guid and the send time, all set through the
 * constructor.
 */
using System;

namespace Accounts.SDK;

public class Header
{
    public string ApiKey { get; set; }
    public Guid Id { get; set; }
    public DateTime SendDateTime { get; set; }

    public Header(string apiKey, Guid guid, DateTime sendDateTime)
    {
        this.ApiKey = apiKey;
        this.Id = guid;
        this.SendDateTime = sendDateTime;
    }
}
