// Stand-in for DevExpress (XtraEditors.Controls) written for this project over System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;

namespace DevExpress.XtraEditors
{
    // Every editor implements this; a hosted editor (BarEditItem) is reached through it.
    public interface BaseEdit
    {
        /// <summary>
        /// BaseEdit is a control class in DevExpress; here it is an interface with only these three
        /// members.
        /// </summary>
        Repository.RepositoryItem Properties { get; }
        object EditValue { get; set; }
        event EventHandler EditValueChanged;
    }

    public enum ImageAlignToText { Default, TopCenter }
    public enum LabelAutoSizeMode { Default, None }
    public enum ShowNullValuePromptOptions { Default, EditorFocused }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Only Combo is defined here; DevExpress has many more predefined button kinds.
    /// </summary>
    public enum ButtonPredefines { Combo }
    public enum BorderStyles { Default, Simple }
    public enum TextEditStyles { Standard, DisableTextEditor }
    public enum SearchMode { AutoSuggest, AutoComplete }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        public event EventHandler Changed;

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void SetItem(int index, object item)
        {
            base.SetItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public delegate void LookUpEditAutoSuggestEventHandler(object sender, LookUpEditAutoSuggestEventArgs e);

    public class LookUpEditAutoSuggestEventArgs : EventArgs
    {
        public LookUpEditAutoSuggestEventArgs(string text, CancellationToken cancellationToken)
        {
            Text = text;
            CancellationToken = cancellationToken;
        }

        public string Text { get; }
        public CancellationToken CancellationToken { get; }
        public Task<ICollection> QuerySuggestions { get; set; }
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    /// <summary>
    /// Carries no data here; DevExpress's ClosedEventArgs reports how the popup was closed through
    /// CloseMode.
    /// </summary>
    public class ClosedEventArgs : EventArgs
    {
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText)
        {
            Value = value;
            DisplayText = displayText;
        }

        public object Value { get; }
        public string DisplayText { get; set; }
    }
}
