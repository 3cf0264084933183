/*
 * Pairs a LanguageType with two strings; ToString returns DisplayText, which list controls show by
 * default.
 */
namespace Garvirix.Domain
{

    public class LanguageComboItem
    {
        public LanguageType LanguageType { get; set; }
        public string DisplayText { get; set; }
        public string ShortName { get; set; }
        public override string ToString() => DisplayText;
    }
}
