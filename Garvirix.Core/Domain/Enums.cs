/*
 * Byte-backed enums where None is 0, the default value.
 */
namespace Garvirix.Domain
{
    public enum LanguageType : byte { None = 0, EN = 1, SQ = 2 };

    public enum CategoryGroupType : byte { None = 0, Products = 1, Expenses = 2 };
}
