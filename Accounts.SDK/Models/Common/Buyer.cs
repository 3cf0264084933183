/*
 * Buyer details. Country, City and Address start with defaults that callers may overwrite.
 */
namespace Accounts.SDK.Models.Common;

public class Buyer
{
    public string NID { get; set; }
    public byte IdType { get; set; }
    public string Name { get; set; }
    public string Country { get; set; } = "Albania";
    public string City { get; set; } = "Tirane";
    public string Address { get; set; } = "-";
}
