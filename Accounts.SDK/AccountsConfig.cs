/*
 * Holds one business's settings: API endpoint and credentials, fiscal identifiers, order printing
 * options, the signing certificate and a date format.
 */
namespace Accounts.SDK
{
    public class AccountsConfig
    {
        public string BusinessName { get; set; }
        public string ApiKey { get; set; }
        public string ApiSecret { get; set; }
        public string ApiUrl { get; set; }
        public string NIPT { get; set; }
        public string Address { get; set; }
        public string Note { get; set; }
        public string BusinessUnitCode { get; set; }
        public string SoftCode { get; set; }
        public string InvoiceCheckUrl { get; set; }
        public string OrderPrinterName { get; set; }
        public bool OrderPrint { get; set; }
        /// <summary>
        /// The business's PKCS#12 certificate file and its password; its private key signs the
        /// offline NSLF.
        /// </summary>
        public string CertificatePath { get; set; }
        public string CertificatePassword { get; set; }
        /// <summary>
        /// Gives dates with seconds and a UTC offset such as +01:00; the colons are escaped so they
        /// stay literal instead of becoming the culture's time separator.
        /// </summary>
        public string DateFormat = "yyyy-MM-ddTHH\\:mm\\:sszzz";
    }
}
