/*
 * IData payloads must both validate themselves and supply the text used for request hashing.
 */
namespace Accounts.SDK;

public interface IData : IValidatable
{
    string GetHashableData();
}

public interface IValidatable
{
    void Validate();
}
