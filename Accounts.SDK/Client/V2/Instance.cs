/*
 * Wraps an ApiClient built from an AccountsConfig and turns each client call into a plain return
 * value: the response Data on success, otherwise null. Failures are reported through
 * OnErrorOccured instead of being thrown. The certificate check is different: it returns the error
 * text itself and raises no event.
 */
using System;
using Accounts.SDK;
using Accounts.SDK.Client;

namespace Accounts.SDK.Client.V2
{
    public class Instance
    {
        private AccountsConfig _config = null;
        private ApiClient _apiClient = null;

        public Instance(AccountsConfig config)
        {
            this._config = config ?? throw new ArgumentNullException(nameof(config));
            // Built once from the validated config and reused by every method. Since the config's
            // properties are get-only, these settings stay fixed for the life of this instance.
            this._apiClient = new ApiClient(this._config.ApiUrl, this._config.ApiKey, this._config.ApiSecret);
        }

        /// <summary>
        /// Receives a message string on each failure. With no subscribers, the ?. calls skip it,
        /// and failures show only as a null return plus any logging.
        /// </summary>
        public event OnErrorOccured OnErrorOccured;

        /// <summary>
        /// Fiscalize an invoice.
        /// </summary>
        /// <param name="invoice">The invoice object to be fiscalized.</param>
        /// <returns>The fiscalized invoice if successful; otherwise null.</returns>
        public Invoice Fiscalize(Invoice invoice)
        {

            try
            {
                var response = this._apiClient.FiscalizeInvoice(invoice);
                // Any status other than Success falls through to the error path and yields null.
                if (response.Status == ResponseStatusCode.Success)
                {
                    return response.Data;
                }
                else
                {
                    // Unlike SyncProducts and TcrSync, this branch raises the event without
                    // calling Garvirix.Log.Custom.
                    this.OnErrorOccured?.Invoke(response.Error);
                }
            }
            catch (Exception ex)
            {
                // Client exceptions are swallowed here: subscribers get only the message, the
                // exception goes to Garvirix.Log.Error, and the caller receives null.
                this.OnErrorOccured?.Invoke(ex.Message);
                Garvirix.Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// Synchronize products.
        /// </summary>
        /// <param name="request">The request object containing products to be synchronized.</param>
        /// <returns>The synchronized products if successful; otherwise null.</returns>
        public ProductsSync SyncProducts(ProductsSync request)
        {
            try
            {
                var response = this._apiClient.SyncProducts(request);
                if (response.Status == ResponseStatusCode.Success)
                {
                    return response.Data;
                }
                else
                {
                    this.OnErrorOccured?.Invoke(response.Error);
                    // The operation name labels the custom log entry, and TcrSync passes "SyncTcr"
                    // the same way.
                    Garvirix.Log.Custom("SyncProducts", response.Error);
                }
            }
            catch (Exception ex)
            {
                this.OnErrorOccured?.Invoke(ex.Message);
                Garvirix.Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// Synchronizes the cash register (TCR) with the provided request data.
        /// </summary>
        /// <param name="request">The request object containing data to be synchronized with TCR.</param>
        /// <returns>The synchronized TCR data if successful; otherwise null.</returns>
        public TcrSync TcrSync(TcrSync request)
        {
            try
            {
                var response = this._apiClient.SyncCashRegister(request);
                if (response.Status == ResponseStatusCode.Success)
                {
                    return response.Data;
                }
                else
                {
                    this.OnErrorOccured?.Invoke(response.Error);
                    Garvirix.Log.Custom("SyncTcr", response.Error);
                }
            }
            catch (Exception ex)
            {
                this.OnErrorOccured?.Invoke(ex.Message);
                Garvirix.Log.Error(ex);
            }
            return null;
        }


        /// <summary>
        /// Sends a fixed "Check" message and returns the error text only when the status is Failed.
        /// Any other status, or an exception, returns null, so a null result cannot tell success
        /// apart from a caught exception.
        /// </summary>
        public string CheckCertifikateExpiration()
        {
            try
            {
                var response = this._apiClient.GetCertificateExpiration(new Models.Common.CertificateExpiration() { Message = "Check" });
                if (response.Status == ResponseStatusCode.Failed)
                {
                    return response.Error;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                Garvirix.Log.Error(ex);
                return null;
            }
        }

    }
}
