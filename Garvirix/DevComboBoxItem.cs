/*
 * Pairs a display text with any value for combo box lists, showing the text while identity rests
 * on the value alone. Equals and GetHashCode both use Value, so two items with different text but
 * equal values match, which lets a lookup by value find the listed entry.
 */
using DevExpress.XtraEditors.Controls;
using Garvirix.Localizations;
using System;

namespace Garvirix
{
    public class DevComboBoxItem
    {
        public string Text { get; set; }
        public object Value { get; set; }

        public DevComboBoxItem()
        {
        }

        public DevComboBoxItem(string text, object value)
        {
            Text = text;
            Value = value;
        }

        public override string ToString()
        {
            return Text;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;

            var item = obj as DevComboBoxItem;
            return item != null && Value.Equals(item.Value);
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public string AsString()
        {
            return (string) Value;
        }

        /// <summary>
        /// Unboxing needs the exact stored type, so a boxed int read through AsDecimal or AsByte
        /// throws InvalidCastException.
        /// </summary>
        public int AsInt()
        {
            return (int) Value;
        }

        public decimal AsDecimal()
        {
            return (decimal) Value;
        }

        public byte AsByte()
        {
            return (byte) Value;
        }

        public bool AsBool()
        {
            return (bool) Value;
        }
    }
}
