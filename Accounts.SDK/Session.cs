/*
 * Session payload hashed by its id alone, with no validation rules.
 */
namespace Accounts.SDK;

public class Session : IData
{
    public string SessionId { get; set; }
    public string GetHashableData() => this.SessionId;

    public void Validate()
    {
    }
}
