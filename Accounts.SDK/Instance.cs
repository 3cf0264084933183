/*
 * Fiscalizes sales and currency-exchange invoices through an API client and prints thermal-paper
 * slips for them, using static state that Initialize must set up first. Process and
 * ProcessExchange try the server first. When that fails, they sign the invoice locally with the
 * certificate's RSA key, derive NSLF as the MD5 of the signature's hex text, build the QR check
 * link, and keep the invoice in an in-memory queue keyed by the caller's local id until
 * ProcessOffline gets it accepted. The invoice to print is stored in a shared field before a
 * PrintDocument starts, because the PrintPage handlers read only that field, the configuration,
 * the printer width and the last username. Failures are reported through OnErrorOccured, the log,
 * or both; Initialize, the certificate check and the page handlers only log.
 */
using Accounts.SDK.Models.Common;
using Newtonsoft.Json;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Accounts.SDK
{
    /// <summary>
    /// Every member is static, so a process has one configuration, one API client and one pending
    /// print target.
    /// </summary>
    [Obsolete("Use V2 instead")]
    public static class Instance
    {
        /// <summary>
        /// Holds invoices that could not be fiscalized, keyed by the caller's local invoice id and
        /// kept in ascending id order. Process and ProcessExchange add entries on the offline path,
        /// and ProcessOffline stores them again or removes them. A repeated id replaces the earlier
        /// invoice. The queue lives only in memory, so it is gone when the process ends.
        /// </summary>
        private static SortedDictionary<long, Invoice> offlineInvoices = new SortedDictionary<long, Invoice>();

        /// <summary>
        /// Set only by Initialize, and read by every other member without a null check. Before a
        /// successful Initialize, any access fails with a null reference. That failure is logged
        /// where a try block surrounds the access and thrown to the caller otherwise.
        /// </summary>
        private static AccountsConfig _config;

        /// <summary>
        /// Paper width in millimetres for the receipt and the order slip, 75 by default. Above 60
        /// those pages use the larger fonts and put each code on one line with its label. The
        /// exchange page does not read it.
        /// </summary>
        private static float s_printerWidthMm = 75;

        /// <summary>
        /// Created once in Initialize and reused for every print; each document has its own
        /// PrintPage handler.
        /// </summary>
        private static PrintDocument _printDocument = null;
        private static PrintDocument _printExchDocument = null;

        private static PrintDocument _printPorosi = null;
        /// <summary>
        /// Built in Initialize from the configured URL, key and secret, and used by every server
        /// call.
        /// </summary>
        private static ApiClient _client;
        /// <summary>
        /// The invoice the next print job draws. Process and ProcessExchange set it just before
        /// Print, and PrintoPorosi reuses whatever was set last. Because it is shared, one print
        /// must finish before another call replaces it.
        /// </summary>
        private static Invoice _invoiceToPrint;

        /// <summary>
        /// Stays null if the certificate could not be loaded or has no RSA key. Signing then throws
        /// inside GenerateIICSignature, which returns its empty-string result.
        /// </summary>
        private static RSA _rsaPrivateKey;
        /// <summary>
        /// Mono's libgdiplus places printed text in points whatever the page unit, so there lines
        /// and images are drawn in points too; elsewhere the printer default (1/100 in) stays.
        /// </summary>
        private static readonly GraphicsUnit s_pageUnit = Type.GetType("Mono.Runtime") != null ? GraphicsUnit.Point : GraphicsUnit.Display;


        /// <summary>
        /// Carries plain text: either the server's error string or an exception message. The
        /// null-conditional invoke makes an event with no subscriber a no-op.
        /// </summary>
        public static event OnErrorOccured OnErrorOccured;
        /// <summary>
        /// Takes effect on the next receipt or order slip. No range is checked, so zero or a
        /// negative width gives a printable width of zero or less.
        /// </summary>
        public static void SetPrinterWidth(float printerWidthMm) { s_printerWidthMm = printerWidthMm; }

        public static void Initialize(AccountsConfig config)
        {
            // A null config is logged and every field is left unset, so the class stays unusable
            // until a later call passes a real config.
            if (config == null)
            {
                Garvirix.Log.Fatal("config null!");
                return;
            }

            _config = config;

            // Each call attaches the handlers to brand-new documents, so calling Initialize again
            // replaces the documents rather than stacking handlers on the old ones.
            _printDocument = new PrintDocument();
            _printDocument.PrintPage += PrintDocument_PrintPage;

            _printPorosi = new PrintDocument();
            _printPorosi.PrintPage += PrintPorosi_PrintPage;

            _printExchDocument = new PrintDocument();
            _printExchDocument.PrintPage += PrintExchangeDocument_PrintPage;


            _client = new ApiClient(_config.ApiUrl, _config.ApiKey, _config.ApiSecret);

            // A missing or unreadable certificate is only logged, like a signing failure.
            try
            {
                // GetRSAPrivateKey returns null when the certificate carries no RSA private key.
                // That null is stored without any error being logged.
                _rsaPrivateKey = new X509Certificate2(_config.CertificatePath, _config.CertificatePassword).GetRSAPrivateKey();
            }
            catch (Exception ex)
            {
                Garvirix.Log.Error(ex);
            }
        }

        /// <summary>
        /// Derives NSLF from the signature's hex text. The hex string itself is encoded as ASCII
        /// and hashed with MD5, not the raw signature bytes. BitConverter.ToString writes "AB-CD-…"
        /// and the dashes are removed, so the 16-byte hash becomes 32 uppercase hex characters.
        /// </summary>
        static string GenerateIIC(string signature)
        {
            MD5 md5 = CryptoConfig.CreateFromName("MD5") as MD5;
            byte[] hash = md5.ComputeHash(Encoding.ASCII.GetBytes(signature));
            return BitConverter.ToString(hash).Replace("-", string.Empty);
        }
        /// <summary>
        /// Builds the pipe-separated string
        /// NIPT|CreatedOn|BillNo|BusinessUnitCode|TCRCode|SoftCode|total and signs it. The field
        /// order and formatting feed straight into the signature, so any change produces a
        /// different NSLF. CreatedOn is written as the QR link writes it, in local time with the
        /// configured DateFormat, and the total always has two decimals, so 1234.5 becomes
        /// "1234.50"; both use the invariant culture, so the text is the same on every machine.
        /// </summary>
        private static string GenerateIICSignature(Invoice invoice)
        {
            // A null NIPT, BusinessUnitCode or SoftCode becomes an empty field between the pipes
            // rather than an error. This line runs outside the try block, so a null invoice or
            // config throws to the caller.
            string textToSign = $"{_config.NIPT}|{invoice.CreatedOn.ToLocalTime().ToString(_config.DateFormat, CultureInfo.InvariantCulture)}|{invoice.BillNo}|{_config.BusinessUnitCode}|" +
                $"{invoice.TCRCode}|{_config.SoftCode}|{string.Format(CultureInfo.InvariantCulture, "{0:0.00}", invoice.TotalAmount)}";


            try
            {
                // Encoding.ASCII turns any non-ASCII character into '?', so such characters in a
                // field are signed as '?'.
                byte[] data = Encoding.ASCII.GetBytes(textToSign);

                // Signs with SHA-256 and PKCS#1 v1.5 padding. The signature is as long as the key:
                // 256 bytes for a 2048-bit key.
                byte[] signedData = _rsaPrivateKey.SignData(data, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);

                // Uses the same uppercase, dash-free hex as GenerateIIC, so a 256-byte signature
                // becomes 512 characters.
                string hex = BitConverter.ToString(signedData).Replace("-", string.Empty);

                // The hex is also written to standard output before it is returned.
                Console.WriteLine("Signature: " + hex);
                return hex;
            }
            catch (Exception ex)
            {
                // A signing failure is raised and logged. The method then returns an empty
                // string, and the caller neither prints nor queues the invoice.
                OnErrorOccured?.Invoke(ex.Message);
                Garvirix.Log.Error(ex);
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns only the query part, starting with "?". Callers prepend InvoiceCheckUrl. The
        /// creation time is converted to local time and formatted with the configured DateFormat,
        /// and the price always has two decimals, both in the invariant culture.
        /// </summary>
        private static string GenerateQrCodeUrl(Invoice invoice)
        {
            // NSLF must already be set, because it is the first parameter. Values are appended
            // without URL escaping, so a '&' or a space in a field or in the formatted date goes
            // into the link unchanged. For example, bill 15 with a total of 1234.5 yields
            // "&ord=15" and "&prc=1234.50".
            string qrCodeUrlParams = "?iic=" + invoice.NSLF +
                                  "&tin=" + _config.NIPT +
                                  "&crtd=" + invoice.CreatedOn.ToLocalTime().ToString(_config.DateFormat, CultureInfo.InvariantCulture) +
                                  string.Format("&ord={0}", invoice.BillNo) +
                                  "&bu=" + _config.BusinessUnitCode +
                                  "&cr=" + invoice.TCRCode +
                                  "&sw=" + _config.SoftCode +
                                  string.Format(CultureInfo.InvariantCulture, "&prc={0:0.00}", invoice.TotalAmount);


            return qrCodeUrlParams;
        }

        /// <summary>
        /// Only Process sets this name, and only the receipt page prints it.
        /// </summary>
        private static string _username = "";

        /// <summary>
        /// Tries fiscalization online first. On failure it builds NSLF and the QR link locally and
        /// queues the invoice for a later ProcessOffline. It then prints the receipt and, if
        /// configured, the order slip. It returns the printed invoice: the server's copy on
        /// success, or the input invoice when offline. When the offline invoice cannot be signed
        /// it returns null, and nothing is printed or queued.
        /// </summary>
        public static Invoice Process(long localInvoiceId, Invoice invoice, bool printInvoice, string username)
        {
            _username = username;

            // A null result means the server rejected the invoice or could not be reached; the
            // error has already been raised by then.
            Invoice iss = Fiscalize(invoice);
            if (iss == null)
            {
                string signedData = GenerateIICSignature(invoice);
                // An empty signature means signing failed. The method returns before touching
                // _invoiceToPrint, so the previous print target stays in place.
                if (signedData.Length == 0)
                {
                    return null;
                }
                string iic = GenerateIIC(signedData);
                // NSLF is set before GenerateQrCodeUrl runs, because the link embeds it.
                invoice.NSLF = iic;
                invoice.QrCodeUrl = _config.InvoiceCheckUrl + GenerateQrCodeUrl(invoice);
                _invoiceToPrint = invoice;
                // The caller's id is the queue key, so an entry already stored under the same id
                // is replaced.
                offlineInvoices[localInvoiceId] = invoice;
            }
            else
            {
                _invoiceToPrint = iss;
            }

            if (_invoiceToPrint != null)
            {
                // A server copy may come back without lines. The input's lines are copied onto it
                // so the receipt and the order slip have rows to draw.
                if (_invoiceToPrint.Items == null)
                {
                    _invoiceToPrint.Items = invoice.Items;
                }
                if (printInvoice)
                {
                    // Print raises PrintPage, which reads _invoiceToPrint, so the field has to be
                    // assigned before this call.
                    _printDocument.Print();
                }
                // The order slip depends only on the configuration, not on printInvoice, so it
                // prints even when the receipt is skipped.
                if (_config.OrderPrint)
                {
                    PrintoPorosi();
                }
            }

            return _invoiceToPrint;
        }

        /// <summary>
        /// Returns the server's error text only when the server answers Failed. Success returns
        /// null, and so does an exception, which is only logged. A null result therefore cannot
        /// tell a valid certificate from a failed check.
        /// </summary>
        public static string CheckCertifikateExpiration()
        {
            try
            {
                var certExpiration = _client.GetCertificateExpiration(new CertificateExpiration { Message = "Check" });
                if (certExpiration.Status == ResponseStatusCode.Failed)
                    return certExpiration.Error;
            }
            catch (Exception ex)
            {
                Garvirix.Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// Returns the server's invoice only on Success. A Failed status raises OnErrorOccured with
        /// the server error but logs nothing, while an exception is both raised and logged. Both
        /// cases return null, and so does a Success whose Data is null; callers take null as the
        /// signal to go offline.
        /// </summary>
        private static Invoice Fiscalize(Invoice invoice)
        {
            try
            {
                var issuanceV2Response = _client.FiscalizeInvoice(invoice);
                if (issuanceV2Response.Status == ResponseStatusCode.Success)
                    return issuanceV2Response.Data;
                else
                {
                    OnErrorOccured?.Invoke(issuanceV2Response.Error);
                }
            }
            catch (Exception ex)
            {
                OnErrorOccured?.Invoke(ex.Message);
                Garvirix.Log.Error(ex);
            }

            return null;
        }

        /// <summary>
        /// Retries one queued invoice and prints nothing. On failure it stores the invoice again
        /// under the same id; on success it drops the entry and returns the server copy. It does
        /// not re-sign the invoice or change its NSLF.
        /// </summary>
        public static Invoice ProcessOffline(long localInvoiceId, Invoice invoice)
        {
            Invoice result = Fiscalize(invoice);
            if (result == null)
            {
                offlineInvoices[localInvoiceId] = invoice;
            }
            else
            {
                if (offlineInvoices.ContainsKey(localInvoiceId))
                {
                    offlineInvoices.Remove(localInvoiceId);
                }

            }

            return result;
        }

        /// <summary>
        /// Returns the server's product data on Success. Otherwise it raises the error, writes a
        /// log entry tagged "SyncProducts" or logs the exception, and returns null.
        /// </summary>
        public static ProductsSync SyncProducts(ProductsSync request)
        {
            try
            {
                var syncResponse = _client.SyncProducts(request);
                if (syncResponse.Status == ResponseStatusCode.Success)
                {
                    return syncResponse.Data;
                }
                else
                {
                    OnErrorOccured?.Invoke(syncResponse.Error);
                    Garvirix.Log.Custom("SyncProducts", syncResponse.Error, false);
                }
            }
            catch (Exception ex)
            {
                OnErrorOccured?.Invoke(ex.Message);
                Garvirix.Log.Error(ex);
            }

            return null;
        }

        /// <summary>
        /// Uses the same pattern as SyncProducts, with the log tag "SyncTcr". Null means no data
        /// came back.
        /// </summary>
        public static TcrSync TcrSync(TcrSync request)
        {
            try
            {
                var tcrSyncResponse = _client.SyncCashRegister(request);
                if (tcrSyncResponse.Status == ResponseStatusCode.Success)
                {
                    return tcrSyncResponse.Data;
                }
                else
                {
                    OnErrorOccured?.Invoke(tcrSyncResponse.Error);
                    Garvirix.Log.Custom("SyncTcr", tcrSyncResponse.Error, false);
                }
            }
            catch (Exception ex)
            {
                OnErrorOccured?.Invoke(ex.Message);
                Garvirix.Log.Error(ex);
            }

            return null;
        }

        /// <summary>
        /// Draws the fiscal receipt for _invoiceToPrint from top to bottom, advancing y by fixed
        /// steps. HasMorePages is never set, so the whole receipt is one page however many items it
        /// has.
        /// </summary>
        private static void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                e.Graphics.PageUnit = s_pageUnit;
                // Converts millimetres at 96 units per inch: the default 75 mm gives 96 × 75 /
                // 25.4 ≈ 283.5 units. Right-aligned values end at this x, and centred text is
                // placed around half of it.
                float printableWidth = (float)((96 * s_printerWidthMm) / 25.4);

                Font fontTahoma10 = null;
                Font fontTahoma10B;
                Font fontTahoma14;
                Font fontTahoma8;
                // Above 60 mm the fonts are 10, 10 bold, 14 and 8 pt. At 60 mm or less the same
                // variables hold 8, 8 bold, 12 and 7 pt, so their names match only the wide-paper
                // sizes.
                if (s_printerWidthMm > 60)
                {
                    fontTahoma10 = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point);
                    fontTahoma10B = new Font("Tahoma", 10F, FontStyle.Bold, GraphicsUnit.Point);
                    fontTahoma14 = new Font("Tahoma", 14F, FontStyle.Regular, GraphicsUnit.Point);
                    fontTahoma8 = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point);
                }
                else
                {
                    fontTahoma10 = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point);
                    fontTahoma10B = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point);
                    fontTahoma14 = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point);
                    fontTahoma8 = new Font("Tahoma", 7F, FontStyle.Regular, GraphicsUnit.Point);
                }

                // y is the top of the next row, and each block adds a fixed step after it is
                // drawn.
                int y = 10;

                string text = "Fature Tatimore";

                var textSize = e.Graphics.MeasureString(text, fontTahoma14);
                // Centred text starts at half the width minus half the measured width; text 120
                // wide on a 283.5 width starts at about 81.7.
                e.Graphics.DrawString(text, fontTahoma14, Brushes.Black, printableWidth / 2f - textSize.Width / 2, y);

                y += 25;

                text = _config.BusinessName;
                textSize = e.Graphics.MeasureString(text, fontTahoma10B);
                e.Graphics.DrawString(text, fontTahoma10B, Brushes.Black, printableWidth / 2f - textSize.Width / 2, y);

                y += 20;

                text = _config.NIPT;
                textSize = e.Graphics.MeasureString(text, fontTahoma10);
                e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth / 2f - textSize.Width / 2, y);

                y += 20;

                StringFormat sf = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center,
                };
                text = _config.Address;
                textSize = e.Graphics.MeasureString(text, fontTahoma10);
                // The address box is 20 high, or 30 when the measured text is wider than the
                // paper, so a wrapped second line fits. The StringFormat centres the text inside
                // the box, which starts at x = 0.
                int yAdress = 20;
                if (textSize.Width > printableWidth)
                    yAdress += 10;
                Rectangle addressRectangle = new Rectangle(new Point(0, y), new Size((int)printableWidth, yAdress));
                e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, addressRectangle, sf);

                y += 25;

                e.Graphics.DrawString($"Fature nr:", fontTahoma10, Brushes.Black, 10, y);
                // Prints BillNo/year/TCRCode, so bill 15 with TCR code T prints "15/<year>/T". The
                // year comes from CreatedOn as stored, without the local-time conversion used in
                // the next row.
                text = _invoiceToPrint.BillNo.ToString() + "/" + _invoiceToPrint.CreatedOn.Year.ToString() + "/" + _invoiceToPrint.TCRCode;
                textSize = e.Graphics.MeasureString(text, fontTahoma10);
                e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                y += 20;

                e.Graphics.DrawString($"Data dhe ora: ", fontTahoma10, Brushes.Black, 10, y);
                // In a custom format '/' stands for the current culture's date separator, so this
                // row follows the machine's culture, unlike the invariant text in the QR link.
                text = _invoiceToPrint.CreatedOn.ToLocalTime().ToString("dd/MM/yyyy HH:mm");
                textSize = e.Graphics.MeasureString(text, fontTahoma10);
                e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                y += 20;

                e.Graphics.DrawString($"Lloji i pagesës: ", fontTahoma10, Brushes.Black, 10, y);
                // The payment-method row prints fixed text that does not depend on the invoice.
                text = "Me para ne dorë";
                textSize = e.Graphics.MeasureString(text, fontTahoma10);
                e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                y += 20;

                e.Graphics.DrawString($"Operatori: ", fontTahoma10, Brushes.Black, 10, y);
                textSize = e.Graphics.MeasureString(_invoiceToPrint.OperatorCode, fontTahoma10);
                e.Graphics.DrawString(_invoiceToPrint.OperatorCode, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                y += 20;

                e.Graphics.DrawString($"Kamarieri: ", fontTahoma10, Brushes.Black, 10, y);
                // Shows the username passed to the most recent Process call.
                textSize = e.Graphics.MeasureString(_username, fontTahoma10);
                e.Graphics.DrawString(_username, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                y += 20;

                e.Graphics.DrawString($"Nj. Biznesit: ", fontTahoma10, Brushes.Black, 10, y);
                text = _config.BusinessUnitCode;
                textSize = e.Graphics.MeasureString(text, fontTahoma10);
                e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                y += 20;

                e.Graphics.DrawString($"Subjekti bleres: ", fontTahoma10, Brushes.Black, 10, y);
                // A missing buyer prints a fixed placeholder name instead.
                if (_invoiceToPrint.Buyer != null)
                    text = _invoiceToPrint.Buyer.Name;
                else
                    text = "Klient Rasti";
                textSize = e.Graphics.MeasureString(text, fontTahoma10);
                e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                y += 20;

                e.Graphics.DrawLine(Pens.Black, 10, y, printableWidth, y);
                // The rule is drawn at y, then y steps back 15. The +25 at the top of each item
                // then puts the first name 10 below the rule.
                y -= 15;


                foreach (var item in _invoiceToPrint.Items)
                {
                    y += 25;
                    // Names longer than 20 characters are cut to their first 20. A null name
                    // throws, and the catch ends the page there.
                    string productName = item.ProductName.Length > 20 ? item.ProductName.Substring(0, 20) : item.ProductName;
                    e.Graphics.DrawString(productName, fontTahoma10B, Brushes.Black, 10, y);
                    y += 15;

                    var sizeQ = e.Graphics.MeasureString(item.Quantity.ToString("#,##0.##"), fontTahoma10);
                    var sizePrice = e.Graphics.MeasureString(item.Price.ToString("#,##0.00"), fontTahoma10);

                    string qtySign = "x";

                    y += 2;

                    // The left side prints quantity x price: 1.5 and 200 give "1.5 x 200.00", and
                    // whole quantities drop their decimals, as in "2". Group separators follow the
                    // current culture.
                    e.Graphics.DrawString(item.Quantity.ToString("#,##0.##") + " " + qtySign + " " + item.Price.ToString("#,##0.00"), fontTahoma10, Brushes.Black, 10, y);

                    var sizeTotal = e.Graphics.MeasureString((item.Quantity * item.Price).ToString("#,##0.00"), fontTahoma10);
                    // The line total is computed here as Quantity × Price, right-aligned; 1.5 ×
                    // 200 prints "300.00".
                    e.Graphics.DrawString((item.Quantity * item.Price).ToString("#,##0.00"), fontTahoma10, Brushes.Black, printableWidth - sizeTotal.Width, y);
                }

                y += 30;
                e.Graphics.DrawString($"TOTAL LEK:", fontTahoma10B, Brushes.Black, 10, y);

                text = _invoiceToPrint.TotalAmount.ToString("#,##0.00");
                textSize = e.Graphics.MeasureString(text, fontTahoma10B);
                e.Graphics.DrawString(text, fontTahoma10B, Brushes.Black, printableWidth - textSize.Width, y);

                y += 20;

                e.Graphics.DrawLine(Pens.Black, 10, y, printableWidth, y);

                y += 10;
                e.Graphics.DrawString($"Pa Tvsh:", fontTahoma10, Brushes.Black, 10, y);
                // The net row is TotalAmount minus VAT, so 1200 and 200 print "1,000.00" in an
                // English culture.
                text = (_invoiceToPrint.TotalAmount - _invoiceToPrint.VAT).ToString("#,##0.00");
                textSize = e.Graphics.MeasureString(text, fontTahoma10);
                e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                y += 20;
                e.Graphics.DrawString($"Tvsh:", fontTahoma10, Brushes.Black, 10, y);
                text = _invoiceToPrint.VAT.ToString("#,##0.00");
                textSize = e.Graphics.MeasureString(text, fontTahoma10);
                e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                y += 20;

                e.Graphics.DrawLine(Pens.Black, 10, y, printableWidth, y);

                if (s_printerWidthMm > 60)
                {
                    y += 5;
                    text = "NSLF:" + _invoiceToPrint.NSLF;
                    textSize = e.Graphics.MeasureString(text, fontTahoma8);
                    e.Graphics.DrawString(text, fontTahoma8, Brushes.Black, printableWidth / 2f - textSize.Width / 2f, y);

                    y += 15;
                    text = "NIVF:" + _invoiceToPrint.NIVF;
                    textSize = e.Graphics.MeasureString(text, fontTahoma8);
                    e.Graphics.DrawString(text, fontTahoma8, Brushes.Black, printableWidth / 2f - textSize.Width / 2f, y);
                }
                else
                {
                    y += 5;
                    text = "NSLF:";
                    textSize = e.Graphics.MeasureString(text, fontTahoma8);
                    e.Graphics.DrawString(text, fontTahoma8, Brushes.Black, printableWidth / 2f - textSize.Width / 2f, y);

                    y += 10;
                    text = _invoiceToPrint.NSLF;
                    textSize = e.Graphics.MeasureString(text, fontTahoma8);
                    e.Graphics.DrawString(text, fontTahoma8, Brushes.Black, printableWidth / 2f - textSize.Width / 2f, y);

                    y += 10;
                    text = "NIVF:";
                    textSize = e.Graphics.MeasureString(text, fontTahoma8);
                    e.Graphics.DrawString(text, fontTahoma8, Brushes.Black, printableWidth / 2f - textSize.Width / 2f, y);

                    y += 10;
                    text = _invoiceToPrint.NIVF;
                    textSize = e.Graphics.MeasureString(text, fontTahoma8);
                    e.Graphics.DrawString(text, fontTahoma8, Brushes.Black, printableWidth / 2f - textSize.Width / 2f, y);
                }




                using QRCodeGenerator qrGenerator = new QRCodeGenerator();
                using QRCodeData qrCodeData =
                    qrGenerator.CreateQrCode(_invoiceToPrint.QrCodeUrl, QRCodeGenerator.ECCLevel.L);
                using QRCode qrCode = new QRCode(qrCodeData);
                using Bitmap qrCodeLarge = qrCode.GetGraphic(20);

                using Bitmap qrCodeImage = new Bitmap(qrCodeLarge, new Size(150, 150));

                // The QR encodes QrCodeUrl at error-correction level L, rendered at 20 pixels per
                // module and scaled to a 150×150 bitmap. It is centred on the printable width, and
                // y advances by the same 150.
                y += 15;
                e.Graphics.DrawImage(qrCodeImage, new PointF((printableWidth - qrCodeImage.Width) / 2f, y));
                y += 150;

                y += 5;
                text = "www.receipts.example";
                e.Graphics.DrawString(text, fontTahoma8, Brushes.Black, printableWidth / 2f - e.Graphics.MeasureString(text, fontTahoma8).Width / 2f, y);

                // The note line appears only when one is configured, centred like the rest of the
                // footer.
                if (!string.IsNullOrEmpty(_config.Note))
                {
                    y += 10;
                    text = _config.Note;
                    e.Graphics.DrawString(text, fontTahoma8, Brushes.Black, printableWidth / 2f - e.Graphics.MeasureString(text, fontTahoma8).Width / 2f, y);
                }
            }
            catch (Exception ex)
            {
                // Any exception while drawing is only logged; the page handlers never raise
                // OnErrorOccured.
                Garvirix.Log.Error(ex);
            }
        }



        /// <summary>
        /// Prints the order slip for the current _invoiceToPrint. The configured name is compared
        /// exactly, case included, with each installed printer. With no match, the document keeps
        /// its current printer: the system default, unless an earlier call set a different one.
        /// </summary>
        public static void PrintoPorosi()
        {
            string printerName = _config.OrderPrinterName;
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                if (printer.Equals(printerName))
                {
                    _printPorosi.PrinterSettings.PrinterName = printer;
                }
            }
            _printPorosi.Print();


        }

        /// <summary>
        /// Draws the order slip: a title, the bill number, the time, then one row per item with the
        /// name on the left and the quantity on the right, without prices.
        /// </summary>
        private static void PrintPorosi_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                e.Graphics.PageUnit = s_pageUnit;
                // The slip is 15 units narrower than the receipt: about 283.5 − 15 ≈ 268.5 for 75
                // mm.
                float printableWidth = (float)((96 * s_printerWidthMm) / 25.4) - 15;

                Font fontTahoma10 = null;
                Font fontTahoma10B;
                Font fontTahoma14;
                Font fontTahoma8;
                if (s_printerWidthMm > 60)
                {
                    fontTahoma10 = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point);
                    fontTahoma10B = new Font("Tahoma", 10F, FontStyle.Bold, GraphicsUnit.Point);
                    fontTahoma14 = new Font("Tahoma", 14F, FontStyle.Regular, GraphicsUnit.Point);
                    fontTahoma8 = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point);
                }
                else
                {
                    fontTahoma10 = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point);
                    fontTahoma10B = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point);
                    fontTahoma14 = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point);
                    fontTahoma8 = new Font("Tahoma", 7F, FontStyle.Regular, GraphicsUnit.Point);
                }

                int y = 10;

                string text = "Porosi";

                var textSize = e.Graphics.MeasureString(text, fontTahoma14);
                e.Graphics.DrawString(text, fontTahoma14, Brushes.Black, printableWidth / 2f - textSize.Width / 2, y);

                y += 20;

                e.Graphics.DrawString($"Fature nr:", fontTahoma10, Brushes.Black, 10, y);
                // Shows only BillNo, without the year and TCR code the receipt adds.
                text = _invoiceToPrint.BillNo.ToString();
                textSize = e.Graphics.MeasureString(text, fontTahoma10);
                e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                y += 20;

                e.Graphics.DrawString($"Data dhe ora:", fontTahoma10, Brushes.Black, 10, y);
                text = _invoiceToPrint.CreatedOn.ToLocalTime().ToLocalTime().ToString("dd/MM/yyyy HH:mm");
                textSize = e.Graphics.MeasureString(text, fontTahoma10);
                e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                y += 20;

                e.Graphics.DrawString("Produkti", fontTahoma10, Brushes.Black, 10, y);
                textSize = e.Graphics.MeasureString("Sasia", fontTahoma10);
                e.Graphics.DrawString("Sasia", fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                y += 15;

                e.Graphics.DrawLine(Pens.Black, 10, y, printableWidth, y);
                // Steps back as the receipt does, so with the loop's +20 the first item row sits
                // 10 below the rule.
                y -= 10;


                foreach (var item in _invoiceToPrint.Items)
                {
                    y += 20;
                    string productName = item.ProductName;
                    // Names are cut to 30 characters here, against 20 on the receipt.
                    if (productName.Length > 30)
                        productName = productName.Substring(0, 30);
                    e.Graphics.DrawString(productName, fontTahoma10B, Brushes.Black, 10, y);
                    // The "#.##" format drops zero digits: 2 prints "2", 0.5 prints ".5", and 0
                    // prints an empty string.
                    textSize = e.Graphics.MeasureString(item.Quantity.ToString("#.##"), fontTahoma10B);
                    e.Graphics.DrawString(item.Quantity.ToString("#.##"), fontTahoma10B, Brushes.Black, printableWidth - textSize.Width, y);
                }

                y += 20;
                e.Graphics.DrawLine(Pens.Black, 10, y, printableWidth, y);
                y += 5;
                text = "www.receipts.example";
                e.Graphics.DrawString(text, fontTahoma8, Brushes.Black, printableWidth / 2f - e.Graphics.MeasureString(text, fontTahoma8).Width / 2f, y);
            }
            catch (Exception ex)
            {
                Garvirix.Log.Error(ex);
            }
        }

        /// <summary>
        /// Follows the same online-then-offline path as Process but ends at the exchange document.
        /// It does not fill missing lines, set the username or print an order slip.
        /// </summary>
        public static Invoice ProcessExchange(long localInvoiceId, Invoice invoice, bool printInvoice)
        {
            Invoice iss = Fiscalize(invoice);
            if (iss == null)
            {
                string signedData = GenerateIICSignature(invoice);
                if (signedData.Length == 0)
                {
                    return null;
                }
                string iic = GenerateIIC(signedData);
                invoice.NSLF = iic;
                invoice.QrCodeUrl = _config.InvoiceCheckUrl + GenerateQrCodeUrl(invoice);
                _invoiceToPrint = invoice;
                offlineInvoices[localInvoiceId] = invoice;
            }
            else
            {
                _invoiceToPrint = iss;
            }

            if (_invoiceToPrint != null)
            {
                if (printInvoice)
                {
                    _printExchDocument.Print();
                }
            }

            return _invoiceToPrint;
        }
        /// <summary>
        /// Draws the exchange slip: the seller block, the invoice data, the total, then one block
        /// per line, followed by the exemption text, the codes and the QR. Each block shows the
        /// line's absolute Quantity, its Price, the invoice's currency code and the absolute
        /// invoice total.
        /// </summary>
        private static void PrintExchangeDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                e.Graphics.PageUnit = s_pageUnit;
                // The width is fixed at 80 mm rather than read from SetPrinterWidth: 96 × 80 /
                // 25.4 ≈ 302.4, minus 15 ≈ 287.4. This always selects the larger fonts and the
                // one-line code layout.
                float widthMm = 80;
                float printableWidth = (float)((96 * widthMm) / 25.4) - 15;

                Font fontTahoma10 = null;
                Font fontTahoma10B;
                Font fontTahoma14;
                Font fontTahoma8;
                if (widthMm > 60)
                {
                    fontTahoma10 = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point);
                    fontTahoma10B = new Font("Tahoma", 10F, FontStyle.Bold, GraphicsUnit.Point);
                    fontTahoma14 = new Font("Tahoma", 14F, FontStyle.Regular, GraphicsUnit.Point);
                    fontTahoma8 = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point);
                }
                else
                {
                    fontTahoma10 = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point);
                    fontTahoma10B = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point);
                    fontTahoma14 = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point);
                    fontTahoma8 = new Font("Tahoma", 7F, FontStyle.Regular, GraphicsUnit.Point);
                }

                int y = 10;

                string text = "Fature e thjeshtuar";

                var textSize = e.Graphics.MeasureString(text, fontTahoma14);
                e.Graphics.DrawString(text, fontTahoma14, Brushes.Black, printableWidth / 2f - textSize.Width / 2, y);

                y += 25;
                text = "Detajet e shitesit";
                textSize = e.Graphics.MeasureString(text, fontTahoma10B);
                e.Graphics.DrawString(text, fontTahoma10B, Brushes.Black, printableWidth / 2f - textSize.Width / 2, y);

                y += 20;

                e.Graphics.DrawLine(Pens.Black, 10, y, printableWidth, y);
                y -= 15;
                y += 25;

                text = _config.BusinessName;
                textSize = e.Graphics.MeasureString(text, fontTahoma10B);
                e.Graphics.DrawString(text, fontTahoma10B, Brushes.Black, printableWidth / 2f - textSize.Width / 2, y);

                y += 20;

                StringFormat sf = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center,
                };
                text = _config.Address;
                textSize = e.Graphics.MeasureString(text, fontTahoma10);
                int yAdress = 20;
                if (textSize.Width > printableWidth)
                    yAdress += 10;
                Rectangle addressRectangle = new Rectangle(new Point(0, y), new Size((int)printableWidth, yAdress));
                e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, addressRectangle, sf);

                y += 20;
                e.Graphics.DrawString($"NIPT:", fontTahoma10, Brushes.Black, 10, y);
                text = _config.NIPT;
                textSize = e.Graphics.MeasureString(text, fontTahoma10);
                e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);


                y += 20;

                e.Graphics.DrawString($"Data/Ora: ", fontTahoma10, Brushes.Black, 10, y);
                // This time row includes seconds, unlike the receipt's.
                text = _invoiceToPrint.CreatedOn.ToLocalTime().ToString("dd/MM/yyyy HH:mm:ss");
                textSize = e.Graphics.MeasureString(text, fontTahoma10);
                e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                y += 20;

                e.Graphics.DrawString($"Nr.Fatura:", fontTahoma10, Brushes.Black, 10, y);
                // Uses the same bill/year/TCR format as the receipt, with the year again taken
                // from CreatedOn as stored.
                text = _invoiceToPrint.BillNo.ToString() + "/" + _invoiceToPrint.CreatedOn.Year.ToString() + "/" + _invoiceToPrint.TCRCode;
                textSize = e.Graphics.MeasureString(text, fontTahoma10);
                e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);


                y += 20;

                e.Graphics.DrawString($"Kodi operatorit: ", fontTahoma10, Brushes.Black, 10, y);
                textSize = e.Graphics.MeasureString(_invoiceToPrint.OperatorCode, fontTahoma10);
                e.Graphics.DrawString(_invoiceToPrint.OperatorCode, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                y += 20;

                e.Graphics.DrawString($"Njesia e biznesit: ", fontTahoma10, Brushes.Black, 10, y);
                text = _config.BusinessUnitCode;
                textSize = e.Graphics.MeasureString(text, fontTahoma10);
                e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                y += 20;

                e.Graphics.DrawLine(Pens.Black, 10, y, printableWidth, y);
                y -= 15;
                y += 20;

                e.Graphics.DrawString($"Shuma ne ALL:", fontTahoma10, Brushes.Black, 10, y);
                text = _invoiceToPrint.TotalAmount.ToString("#,##0.00");
                textSize = e.Graphics.MeasureString(text, fontTahoma10);
                e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                y += 20;

                e.Graphics.DrawLine(Pens.Black, 10, y, printableWidth, y);
                y -= 15;

                foreach (var item in _invoiceToPrint.Items)
                {
                    y += 15;
                    e.Graphics.DrawString($"Sherbimi: ", fontTahoma10, Brushes.Black, 10, y);
                    text = item.ProductName;
                    textSize = e.Graphics.MeasureString(text, fontTahoma10);
                    e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                    y += 15;
                    e.Graphics.DrawString($"Monedha: ", fontTahoma10, Brushes.Black, 10, y);
                    // Currency is read for every line, so a null Currency throws and the catch
                    // ends the page.
                    text = _invoiceToPrint.Currency.CurrencyCode;
                    textSize = e.Graphics.MeasureString(text, fontTahoma10);
                    e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                    y += 15;
                    e.Graphics.DrawString($"Shuma: ", fontTahoma10, Brushes.Black, 10, y);
                    // Math.Abs prints the amount without a sign, so a quantity of -100 shows as
                    // "100.00".
                    text = Math.Abs(item.Quantity).ToString("#,##0.00");
                    textSize = e.Graphics.MeasureString(text, fontTahoma10);
                    e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                    y += 15;
                    e.Graphics.DrawString($"Kursi i kembimit: ", fontTahoma10, Brushes.Black, 10, y);
                    text = item.Price.ToString("#,##0.00");
                    textSize = e.Graphics.MeasureString(text, fontTahoma10);
                    e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                    y += 15;
                    e.Graphics.DrawString($"Shuma totale ne ALL: ", fontTahoma10, Brushes.Black, 10, y);
                    // Every line block repeats the invoice's total, not a per-line value.
                    text = Math.Abs(_invoiceToPrint.TotalAmount).ToString("#,##0.00");
                    textSize = e.Graphics.MeasureString(text, fontTahoma10);
                    e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);

                    y += 20;

                    e.Graphics.DrawLine(Pens.Black, 10, y, printableWidth, y);
                    y -= 15;
                    y += 20;

                    e.Graphics.DrawString("Shuma totale paguar klientit:", fontTahoma10, Brushes.Black, 10, y);
                    // IsBuying is nullable, and .Value on null throws, which ends the page through
                    // the catch. When it is true, the paid row shows the absolute total followed
                    // by "ALL". Otherwise it shows the absolute line quantity followed directly by
                    // the currency code, so 100 with code C prints "100.00C".
                    if (_invoiceToPrint.Currency.IsBuying.Value)
                    {
                        text = Math.Abs(_invoiceToPrint.TotalAmount).ToString("#,##0.00") + "ALL";
                    }
                    else
                    {
                        text = Math.Abs(item.Quantity).ToString("#,##0.00") + _invoiceToPrint.Currency.CurrencyCode;
                    }
                    textSize = e.Graphics.MeasureString(text, fontTahoma10);
                    e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, printableWidth - textSize.Width, y);
                }

                y += 20;
                e.Graphics.DrawLine(Pens.Black, 10, y, printableWidth, y);
                y -= 15;
                y += 30;

                sf = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center,
                };
                text = "Perjashtuar nga TVSH-ja,bazuar ne nenin 53, shkronja 'd' te ligjit nr.92/2014 'Per tatimin mbi vleren e shtuar ne Republiken e Shqiperise,te ndryshuar.'";
                textSize = e.Graphics.MeasureString(text, fontTahoma10);

                // The box is 20 high, or 70 when the single-line measured width exceeds the paper,
                // so several wrapped lines fit.
                yAdress = 20;
                if (textSize.Width > printableWidth)
                    yAdress += 50;
                addressRectangle = new Rectangle(new Point(0, y), new Size((int)printableWidth, yAdress));

                e.Graphics.DrawString(text, fontTahoma10, Brushes.Black, addressRectangle, sf);


                if (widthMm > 60)
                {
                    // The step of 72 moves past the 70-high exemption box before the codes are
                    // drawn.
                    y += 72;
                    text = "NSLF:" + _invoiceToPrint.NSLF;
                    textSize = e.Graphics.MeasureString(text, fontTahoma8);
                    e.Graphics.DrawString(text, fontTahoma8, Brushes.Black, printableWidth / 2f - textSize.Width / 2f, y);

                    y += 20;
                    text = "NIVF:" + _invoiceToPrint.NIVF;
                    textSize = e.Graphics.MeasureString(text, fontTahoma8);
                    e.Graphics.DrawString(text, fontTahoma8, Brushes.Black, printableWidth / 2f - textSize.Width / 2f, y);
                }
                else
                {
                    y += 10;
                    text = "NSLF:";
                    textSize = e.Graphics.MeasureString(text, fontTahoma8);
                    e.Graphics.DrawString(text, fontTahoma8, Brushes.Black, printableWidth / 2f - textSize.Width / 2f, y);

                    y += 15;
                    text = _invoiceToPrint.NSLF;
                    textSize = e.Graphics.MeasureString(text, fontTahoma8);
                    e.Graphics.DrawString(text, fontTahoma8, Brushes.Black, printableWidth / 2f - textSize.Width / 2f, y);

                    y += 15;
                    text = "NIVF:";
                    textSize = e.Graphics.MeasureString(text, fontTahoma8);
                    e.Graphics.DrawString(text, fontTahoma8, Brushes.Black, printableWidth / 2f - textSize.Width / 2f, y);

                    y += 15;
                    text = _invoiceToPrint.NIVF;
                    textSize = e.Graphics.MeasureString(text, fontTahoma8);
                    e.Graphics.DrawString(text, fontTahoma8, Brushes.Black, printableWidth / 2f - textSize.Width / 2f, y);
                }


                using QRCodeGenerator qrGenerator = new QRCodeGenerator();
                using QRCodeData qrCodeData =
                    qrGenerator.CreateQrCode(_invoiceToPrint.QrCodeUrl, QRCodeGenerator.ECCLevel.L);
                using QRCode qrCode = new QRCode(qrCodeData);
                using Bitmap qrCodeLarge = qrCode.GetGraphic(20);

                using Bitmap qrCodeImage = new Bitmap(qrCodeLarge, new Size(150, 150));

                y += 15;
                // Builds and places the QR exactly as on the receipt: 150×150 from QrCodeUrl at
                // level L, centred on the printable width.
                e.Graphics.DrawImage(qrCodeImage, new PointF((printableWidth - qrCodeImage.Width) / 2, y));
                y += 150;
                y += 5;
                text = "www.receipts.example";
                e.Graphics.DrawString(text, fontTahoma8, Brushes.Black, printableWidth / 2f - e.Graphics.MeasureString(text, fontTahoma8).Width / 2f, y);
            }
            catch (Exception ex)
            {
                Garvirix.Log.Error(ex);
            }
        }
    }
}
