/*
 * Product sync payload. Validate rejects a null or empty list, and the hash text uses only the
 * count, e.g. three products give "ProductsSync_3".
 */
using System.Collections.Generic;
using Accounts.SDK.Models.Common;

namespace Accounts.SDK;

public class ProductsSync : IData
{
    public List<InvoiceItem> Products { get; set; }

    public string GetHashableData() => $"ProductsSync_{this.Products.Count}";

    public void Validate()
    {
        if (this.Products == null || this.Products.Count == 0)
        {
            throw new AccountsException(message: "Lista e produkteve nuk mund te jete e zbrazet", code: ResponseStatusCode.InvalidRequest);
        }
    }
}
