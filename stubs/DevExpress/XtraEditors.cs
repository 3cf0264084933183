// Stand-in for DevExpress (XtraEditors) written for this project over System.Windows.Forms.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            LookAndFeel.UserLookAndFeel.Default.Apply(this);
        }

        public ImageOptions IconOptions { get; } = new ImageOptions();
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _borderStyle;

        public PanelControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new BorderStyles BorderStyle
        {
            get => _borderStyle;
            set { _borderStyle = value; base.BorderStyle = value == BorderStyles.Simple ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    // A panel with its caption drawn in a band along the top.
    public class GroupControl : PanelControl
    {
        public GroupControl()
        {
            Padding = new Padding(2, 22, 2, 2);
            ResizeRedraw = true;
        }

        public GroupStyle GroupStyle { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var band = new Rectangle(0, 0, ClientSize.Width, 20);
            TextRenderer.DrawText(e.Graphics, Text, Font, band, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get => AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None;
            set => AutoSize = value != LabelAutoSizeMode.None;
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed += (s, e) =>
            {
                UseVisualStyleBackColor = false;
                Appearance.ApplyTo(this);
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class TextEdit : TextBox, BaseEdit
    {
        private readonly RepositoryItemTextEdit _properties;

        public TextEdit() : this(new RepositoryItemTextEdit())
        {
        }

        protected internal TextEdit(RepositoryItemTextEdit properties)
        {
            _properties = properties;
            properties.Changed += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        public RepositoryItemTextEdit Properties => _properties;
        RepositoryItem BaseEdit.Properties => _properties;

        public object EditValue
        {
            get => Text;
            set => Text = value?.ToString() ?? "";
        }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
            _properties.RaiseEditValueChanged(this, e);
        }

        protected virtual void ApplyProperties()
        {
            PasswordChar = _properties.PasswordChar;
            var a = _properties.Appearance;
            a.ApplyTo(this);
            if (a.Options.UseTextOptions)
            {
                TextAlign = a.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
                    : a.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    public class CalcEdit : TextEdit
    {
    }

    public class SpinEdit : NumericUpDown, BaseEdit
    {
        public SpinEdit()
        {
            Minimum = -1000000000000m;
            Maximum = 1000000000000m;
            Properties.Changed += (s, e) => ApplyProperties();
        }

        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        RepositoryItem BaseEdit.Properties => Properties;

        public object EditValue
        {
            get => Value;
            set => Value = Convert.ToDecimal(value ?? 0m);
        }

        public event EventHandler EditValueChanged;

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
            Properties.RaiseEditValueChanged(this, e);
        }

        private void ApplyProperties()
        {
            var mask = Properties.MaskSettings.Get("mask");
            if (mask != null && mask.Length > 1 && (mask[0] == 'n' || mask[0] == 'N') && int.TryParse(mask.Substring(1), out var digits))
            {
                DecimalPlaces = digits;
                ThousandsSeparator = true;
            }
            Properties.Appearance.ApplyTo(this);
        }
    }

    // Date and time picker; its value is never null.
    public class DateEdit : DateTimePicker, BaseEdit
    {
        public DateEdit() : this(new RepositoryItemDateEdit())
        {
        }

        protected internal DateEdit(RepositoryItemDateEdit properties)
        {
            Properties = properties;
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "dd/MM/yyyy HH:mm";
            properties.Changed += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        public RepositoryItemDateEdit Properties { get; }
        RepositoryItem BaseEdit.Properties => Properties;

        public object EditValue
        {
            get => Value;
            set
            {
                if (value is DateTime d)
                {
                    Value = d < MinDate ? MinDate : d > MaxDate ? MaxDate : d;
                }
            }
        }

        public event EventHandler EditValueChanged;

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
            Properties.RaiseEditValueChanged(this, e);
        }

        private void ApplyProperties()
        {
            var mask = Properties.MaskSettings.Get("mask");
            if (!string.IsNullOrEmpty(mask))
            {
                CustomFormat = mask;
            }
            Properties.Appearance.ApplyTo(this);
        }
    }

    public class TimeEdit : DateEdit
    {
        public TimeEdit()
        {
            CustomFormat = "HH:mm";
            ShowUpDown = true;
        }

        public DateTime Time
        {
            get => Value;
            set => EditValue = value;
        }
    }

    public class ComboBoxEdit : ComboBox, BaseEdit
    {
        private object _value;
        private bool _setting, _syncing;
        private CustomDisplayTextEventHandler _customDisplayText;

        public ComboBoxEdit() : this(new RepositoryItemComboBox())
        {
        }

        protected internal ComboBoxEdit(RepositoryItemComboBox properties)
        {
            Properties = properties;
            properties.Changed += (s, e) => ApplyProperties();
            properties.Items.Changed += (s, e) => SyncItems();
            ApplyProperties();
            SyncItems();
        }

        public RepositoryItemComboBox Properties { get; }
        RepositoryItem BaseEdit.Properties => Properties;

        public event EventHandler EditValueChanged;

        // Lets a handler replace the text shown in the closed editor; the list keeps ToString().
        public event CustomDisplayTextEventHandler CustomDisplayText
        {
            add { _customDisplayText += value; Invalidate(); }
            remove { _customDisplayText -= value; }
        }

        // The selected item, or a value that is not in the list (shown by its text).
        public object EditValue
        {
            get => _value;
            set
            {
                var changed = !Equals(_value, value);
                _value = value;
                _setting = true;
                var i = value == null ? -1 : Items.IndexOf(value);
                SelectedIndex = i;
                if (i < 0 && DropDownStyle != ComboBoxStyle.DropDownList)
                {
                    Text = value?.ToString() ?? "";
                }
                _setting = false;
                Invalidate();
                if (changed)
                {
                    OnEditValueChanged();
                }
            }
        }

        private void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        private void SyncItems()
        {
            _syncing = true;
            BeginUpdate();
            Items.Clear();
            foreach (var item in Properties.Items)
            {
                Items.Add(item);
            }
            var i = _value == null ? -1 : Items.IndexOf(_value);
            SelectedIndex = i;
            if (i < 0 && _value != null && DropDownStyle != ComboBoxStyle.DropDownList)
            {
                Text = _value.ToString();
            }
            EndUpdate();
            _syncing = false;
        }

        private void ApplyProperties()
        {
            var style = Properties.TextEditStyle == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            if (DropDownStyle != style)
            {
                _syncing = true;
                DropDownStyle = style;
                DrawMode = style == ComboBoxStyle.DropDownList ? DrawMode.OwnerDrawFixed : DrawMode.Normal;
                _syncing = false;
            }
            Properties.Appearance.ApplyTo(this);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (_syncing)
            {
                return;
            }
            if (_setting)
            {
                base.OnSelectedIndexChanged(e);
                return;
            }
            var v = SelectedIndex >= 0 ? SelectedItem : null;
            var changed = !Equals(_value, v);
            _value = v;
            base.OnSelectedIndexChanged(e);
            if (changed)
            {
                OnEditValueChanged();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!_setting && !_syncing && Focused && DropDownStyle == ComboBoxStyle.DropDown
                && (SelectedIndex < 0 || GetItemText(SelectedItem) != Text) && !Equals(_value, Text))
            {
                _value = Text;
                OnEditValueChanged();
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            var item = e.Index >= 0 ? Items[e.Index] : _value;
            var text = item == null ? "" : GetItemText(item);
            if ((e.State & DrawItemState.ComboBoxEdit) != 0 && _customDisplayText != null)
            {
                var args = new CustomDisplayTextEventArgs(item, text);
                _customDisplayText(this, args);
                text = args.DisplayText ?? "";
            }
            TextRenderer.DrawText(e.Graphics, text, e.Font ?? Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class CheckedComboBoxEdit : ComboBoxEdit
    {
    }

    // Text box that asks its AutoSuggest handler for suggestions while the user types and lists them below.
    public class LookUpEdit : TextEdit
    {
        private ListBox _list;
        private CancellationTokenSource _cts;
        private bool _picking;

        public LookUpEdit() : this(new RepositoryItemLookUpEdit())
        {
        }

        protected internal LookUpEdit(RepositoryItemLookUpEdit properties) : base(properties)
        {
        }

        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        public event ClosedEventHandler Closed;

        public event LookUpEditAutoSuggestEventHandler AutoSuggest
        {
            add => Properties.AutoSuggest += value;
            remove => Properties.AutoSuggest -= value;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!_picking && Focused)
            {
                QuerySuggestions(Text);
            }
        }

        private async void QuerySuggestions(string text)
        {
            _cts?.Cancel();
            _cts = new CancellationTokenSource();
            var token = _cts.Token;
            var args = new LookUpEditAutoSuggestEventArgs(text, token);
            Properties.RaiseAutoSuggest(this, args);
            if (args.QuerySuggestions == null)
            {
                return;
            }
            var result = await args.QuerySuggestions;
            if (!token.IsCancellationRequested && !IsDisposed)
            {
                ShowSuggestions(result);
            }
        }

        private void ShowSuggestions(ICollection items)
        {
            var host = FindForm();
            if (items == null || items.Count == 0 || host == null || !Focused)
            {
                HideList();
                return;
            }
            if (_list == null)
            {
                _list = new ListBox { IntegralHeight = false, TabStop = false };
                _list.MouseClick += (s, e) => Pick();
                _list.Leave += (s, e) => HideList();
            }
            if (_list.Parent != host)
            {
                host.Controls.Add(_list);
            }
            _list.BeginUpdate();
            _list.Items.Clear();
            foreach (var item in items)
            {
                _list.Items.Add(item);
            }
            _list.EndUpdate();
            _list.Font = Font;
            _list.Bounds = new Rectangle(host.PointToClient(PointToScreen(new Point(0, Height))),
                new Size(Width, _list.ItemHeight * Math.Min(items.Count, 8) + 4));
            _list.Visible = true;
            _list.BringToFront();
        }

        private void Pick()
        {
            if (_list.SelectedItem != null)
            {
                SetTextQuietly(_list.GetItemText(_list.SelectedItem));
            }
            HideList();
            Focus();
        }

        private void SetTextQuietly(string text)
        {
            _picking = true;
            Text = text;
            SelectionStart = Text.Length;
            _picking = false;
        }

        private void HideList()
        {
            if (_list != null && _list.Visible)
            {
                _list.Visible = false;
                Closed?.Invoke(this, new ClosedEventArgs());
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (_list != null && _list.Visible)
            {
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                {
                    var i = _list.SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                    _list.SelectedIndex = Math.Max(0, Math.Min(_list.Items.Count - 1, i));
                    SetTextQuietly(_list.GetItemText(_list.SelectedItem));
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter)
                {
                    HideList();
                }
            }
            base.OnKeyDown(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (_list != null && IsHandleCreated)
            {
                BeginInvoke((Action)(() =>
                {
                    if (!_list.Focused)
                    {
                        HideList();
                    }
                }));
            }
        }
    }

    public class CheckEdit : CheckBox, BaseEdit
    {
        public CheckEdit() : this(new RepositoryItemCheckEdit())
        {
        }

        protected internal CheckEdit(RepositoryItemCheckEdit properties)
        {
            Properties = properties;
            properties.Changed += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        public RepositoryItemCheckEdit Properties { get; }
        RepositoryItem BaseEdit.Properties => Properties;

        // The caption is Properties.Caption, so the localization walk can read and replace it.
        public override string Text
        {
            get => Properties?.Caption ?? base.Text;
            set
            {
                if (Properties == null)
                {
                    base.Text = value;
                }
                else
                {
                    Properties.Caption = value;
                }
            }
        }

        public object EditValue
        {
            get => Checked;
            set => Checked = value is bool b && b;
        }

        public event EventHandler EditValueChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, e);
            Properties.RaiseEditValueChanged(this, e);
        }

        private void ApplyProperties()
        {
            base.Text = Properties.Caption;
            Properties.Appearance.ApplyTo(this);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemTextEdit
    {
        public override BaseEdit CreateEditor() => new TextEdit(this);
    }

    public partial class RepositoryItemComboBox
    {
        public override BaseEdit CreateEditor() => new ComboBoxEdit(this);
    }

    public partial class RepositoryItemDateEdit
    {
        public override BaseEdit CreateEditor() => new DateEdit(this);
    }

    public partial class RepositoryItemLookUpEdit
    {
        public override BaseEdit CreateEditor() => new LookUpEdit(this);
    }

    public partial class RepositoryItemCheckEdit
    {
        public override BaseEdit CreateEditor() => new CheckEdit(this);
    }
}
