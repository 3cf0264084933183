// Stand-in for DevExpress (XtraEditors.Repository) written for this project over System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    // Editor settings, owned by a standalone editor (Properties) or shared by BarEditItem.Edit.
    public partial class RepositoryItem : ISupportInitialize
    {
        /// <summary>
        /// Setting Name, AutoHeight or NullText raises no Changed, unlike the setters below that
        /// call OnChanged, so an editor already showing these settings sees a new value only after
        /// a later Changed; in DevExpress a change to any of these properties is passed on to the
        /// editors.
        /// </summary>
        public string Name { get; set; } = "";
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnChanged();
        }

        public event EventHandler EditValueChanged;

        // Raised for the editors showing these settings, to re-read them.
        public event EventHandler Changed;

        public void RaiseEditValueChanged(object sender, EventArgs e)
        {
            EditValueChanged?.Invoke(sender, e);
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        // A new editor control that shows and edits with these settings (for a BarEditItem).
        public virtual BaseEdit CreateEditor()
        {
            return null;
        }

        /// <summary>
        /// Does nothing, so each change made between BeginInit and EndInit raises Changed at once
        /// and EndInit then raises one more, where DevExpress holds such notifications back until
        /// EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnChanged();
        }
    }

    public class MaskSettings
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        private readonly Action _changed;

        public MaskSettings(Action changed)
        {
            _changed = changed;
        }

        public void Set(string key, object value)
        {
            _values[key] = value;
            _changed();
        }

        public string Get(string key)
        {
            return _values.TryGetValue(key, out var v) ? v?.ToString() : null;
        }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        private char _passwordChar;

        public RepositoryItemTextEdit()
        {
            MaskSettings = new MaskSettings(OnChanged);
        }

        public char PasswordChar
        {
            get => _passwordChar;
            set { _passwordChar = value; OnChanged(); }
        }

        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskSettings MaskSettings { get; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public string NullValuePrompt { get; set; } = "";
        public ShowNullValuePromptOptions ShowNullValuePrompt { get; set; }
    }

    public partial class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        private TextEditStyles _textEditStyle;

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        public TextEditStyles TextEditStyle
        {
            get => _textEditStyle;
            set { _textEditStyle = value; OnChanged(); }
        }
    }

    public partial class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public DefaultBoolean AllowNullInput { get; set; }
        public RepositoryItemTextEdit CalendarTimeProperties { get; } = new RepositoryItemTextEdit();
        public DateTime MaxDate { get; set; }
        public object NullDate { get; set; }
        public DefaultBoolean ShowMonthNavigationButtons { get; set; }
        public DefaultBoolean ShowOk { get; set; }
        public DefaultBoolean ShowYearNavigationButtons { get; set; }
    }

    public partial class RepositoryItemLookUpEdit : RepositoryItemTextEdit
    {
        public SearchMode SearchMode { get; set; }

        public event LookUpEditAutoSuggestEventHandler AutoSuggest;

        public void RaiseAutoSuggest(object sender, LookUpEditAutoSuggestEventArgs e)
        {
            AutoSuggest?.Invoke(sender, e);
        }
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "";

        public string Caption
        {
            get => _caption;
            set { _caption = value ?? ""; OnChanged(); }
        }

        public BorderStyles BorderStyle { get; set; }
    }

    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
    }

    public class RepositoryItemTokenEdit : RepositoryItemTextEdit
    {
    }
}
