/*
 * Payer payload that hashes five fields joined by "|", with Town last and empty by default.
 * Validate accepts anything.
 */
namespace Accounts.SDK.Models.Common;

public class Payer : IData
{
    public string Town { get; set; } = "";
    public string NUIS { get; set; }
    public string Name { get; set; }
    public string Address { get; set; }
    public string Country { get; set; }
    public string GetHashableData() => this.NUIS + "|" + this.Name + "|" + this.Address + "|" + this.Country + "|" + this.Town;

    public void Validate() { }
}
