/*
 * Message-only payload that hashes its Message and accepts any content in Validate.
 */
namespace Accounts.SDK.Models.Common;

public class CertificateExpiration : IData
{
    public string Message { get; set; }
    public string GetHashableData() => this.Message;

    public void Validate() { }
}
