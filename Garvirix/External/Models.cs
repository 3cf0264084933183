/*
 * Plain data holders for an invoice: its reference, operator code, creation time, client and an
 * optional product list, where each product holds a name, barcode, price, quantity and VAT.
 */
namespace Garvirix.External {

    public class Client {
        public string NID { get; set; }
        public string Name { get; set; }
    }



    internal class Invoice {
        public string ReferenceId { get; set; }
        public string OperatorCode { get; set; }
        public DateTime CreatedOn { get; set; }
        public ProductList? Products { get; set; }
        public Client Client { get; set; }
    }



    public class Product {
        public string Name { get; set; }
        public string Barcode { get; set; }
        public decimal Price { get; set; }
        public decimal Quantity { get; set; }
        public decimal Vat { get; set; }
    }



    public class ProductList : List<Product> {
    }


}
