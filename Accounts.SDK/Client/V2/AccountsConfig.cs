/*
 * Holds the API key, secret and URL as read-only values. The constructor rejects a null for each
 * one, but empty strings are accepted as given.
 */
using System;

namespace Accounts.SDK.Client.V2
{
    public class AccountsConfig
    {
        public string ApiKey { get; }
        public string ApiSecret { get; }
        public string ApiUrl { get; }

        public AccountsConfig(string apiKey, string apiSecret, string apiUrl)
        {
            this.ApiKey = apiKey ?? throw new ArgumentNullException(nameof(apiKey));
            this.ApiSecret = apiSecret ?? throw new ArgumentNullException(nameof(apiSecret));
            this.ApiUrl = apiUrl ?? throw new ArgumentNullException(nameof(apiUrl));
        }
    }
}
