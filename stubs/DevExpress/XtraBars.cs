// Stand-in for DevExpress (XtraBars: bar items, BarManager, PopupMenu) written for this project over System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
    }

    public enum BarItemVisibility { Always, Never }
    public enum BarCanDockStyle { All, Bottom }
    public enum BarDockStyle { None, Top, Bottom }

    // A list with AddRange that tells its owner when it changes.
    public class ItemList<T> : Collection<T>
    {
        internal event Action Changed;

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                Items.Add(item);
            }
            Changed?.Invoke();
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke();
        }
    }

    // A command shown as one or more tool strip items (ribbon groups, popup menus) kept in step with it.
    public class BarItem
    {
        private readonly List<ToolStripItem> _views = new List<ToolStripItem>();
        private string _caption = "";
        private bool _enabled = true;
        private BarItemVisibility _visibility;

        public int Id { get; set; }
        public string Name { get; set; } = "";
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public RibbonItemStyles RibbonStyle { get; set; }

        public string Caption
        {
            get => _caption;
            set { _caption = value ?? ""; UpdateViews(); }
        }

        public bool Enabled
        {
            get => _enabled;
            set { _enabled = value; UpdateViews(); }
        }

        public BarItemVisibility Visibility
        {
            get => _visibility;
            set { _visibility = value; UpdateViews(); }
        }

        public event ItemClickEventHandler ItemClick;

        internal virtual void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs());
        }

        internal ToolStripItem CreateView(bool inMenu)
        {
            var v = NewView(inMenu);
            _views.Add(v);
            v.Disposed += (s, e) => _views.Remove(v);
            UpdateView(v);
            return v;
        }

        protected virtual ToolStripItem NewView(bool inMenu)
        {
            ToolStripItem v = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton
            {
                TextImageRelation = (RibbonStyle & RibbonItemStyles.Large) != 0 ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText
            };
            v.Click += (s, e) => PerformClick();
            return v;
        }

        protected void UpdateViews()
        {
            foreach (var v in _views.ToArray())
            {
                UpdateView(v);
            }
        }

        protected virtual void UpdateView(ToolStripItem v)
        {
            v.Text = Caption;
            v.Enabled = Enabled;
            v.Available = Visibility != BarItemVisibility.Never;
            v.Image = (RibbonStyle & RibbonItemStyles.Large) != 0 ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image ?? ImageOptions.LargeImage;
        }
    }

    public class BarButtonItem : BarItem
    {
        public bool ActAsDropDown { get; set; }
    }

    public class BarCheckItem : BarItem
    {
        private bool _checked;

        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked != value)
                {
                    _checked = value;
                    UpdateViews();
                    CheckedChanged?.Invoke(this, new ItemClickEventArgs());
                }
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        internal override void PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
        }

        protected override void UpdateView(ToolStripItem v)
        {
            base.UpdateView(v);
            if (v is ToolStripButton b)
            {
                b.Checked = Checked;
            }
            else if (v is ToolStripMenuItem m)
            {
                m.Checked = Checked;
            }
        }
    }

    public class BarStaticItem : BarItem
    {
        protected override ToolStripItem NewView(bool inMenu)
        {
            return new ToolStripLabel();
        }
    }

    public class SkinDropDownButtonItem : BarStaticItem
    {
    }

    // An editor made from Edit (date, list or suggestion box) with the caption before it.
    public class BarEditItem : BarItem
    {
        private readonly List<BaseEdit> _editors = new List<BaseEdit>();
        private object _editValue;
        private bool _syncing;

        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 120;
        public int CaptionToEditorIndent { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => _editValue;
            set
            {
                if (Equals(_editValue, value))
                {
                    return;
                }
                _editValue = value;
                _syncing = true;
                try
                {
                    foreach (var ed in _editors)
                    {
                        ed.EditValue = value;
                    }
                }
                finally
                {
                    _syncing = false;
                }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override ToolStripItem NewView(bool inMenu)
        {
            var panel = new Panel { Height = 24 };
            var label = new Label { AutoSize = true, Location = new Point(0, 5) };
            panel.Controls.Add(label);
            var ed = Edit?.CreateEditor();
            if (ed is Control c)
            {
                c.Width = EditWidth;
                if (c is DateTimePicker dp && dp.Format == DateTimePickerFormat.Custom)
                {
                    c.Width = Math.Max(EditWidth, TextRenderer.MeasureText(new DateTime(2000, 12, 28, 23, 59, 59).ToString(dp.CustomFormat), dp.Font).Width + 34);
                }
                c.Top = 1;
                if (_editValue != null)
                {
                    _syncing = true;
                    ed.EditValue = _editValue;
                    _syncing = false;
                }
                ed.EditValueChanged += (s, e) =>
                {
                    if (!_syncing)
                    {
                        EditValue = ed.EditValue;
                    }
                };
                _editors.Add(ed);
                c.Disposed += (s, e) => _editors.Remove(ed);
                panel.Controls.Add(c);
                label.SizeChanged += (s, e) => PlaceEditor(panel);
            }
            return new ToolStripControlHost(panel) { AutoSize = false, Margin = new Padding(2, 1, 2, 1) };
        }

        private void PlaceEditor(Panel panel)
        {
            var label = panel.Controls[0];
            var x = label.Text.Length == 0 ? 0 : label.Width + Math.Max(CaptionToEditorIndent, 4);
            if (panel.Controls.Count > 1)
            {
                var c = panel.Controls[1];
                c.Left = x;
                x += c.Width;
                panel.Height = Math.Max(24, c.Height + 2);
            }
            panel.Width = x;
            if (panel.Parent is ToolStrip ts)
            {
                foreach (ToolStripItem item in ts.Items)
                {
                    if (item is ToolStripControlHost h && h.Control == panel)
                    {
                        h.Size = panel.Size;
                    }
                }
            }
        }

        protected override void UpdateView(ToolStripItem v)
        {
            var panel = (Panel)((ToolStripControlHost)v).Control;
            panel.Controls[0].Text = Caption;
            panel.Enabled = Enabled;
            v.Available = Visibility != BarItemVisibility.Never;
            PlaceEditor(panel);
            v.Size = panel.Size;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    // A context menu of the items named by LinksPersistInfo.
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip _strip;

        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarManager Manager { get; set; }
        public string Name { get; set; } = "";

        internal ContextMenuStrip Strip
        {
            get
            {
                if (_strip == null)
                {
                    _strip = new ContextMenuStrip();
                    _strip.Opening += (s, e) => Fill();
                    Fill();
                }
                return _strip;
            }
        }

        private void Fill()
        {
            var old = new List<ToolStripItem>();
            foreach (ToolStripItem item in _strip.Items)
            {
                old.Add(item);
            }
            _strip.Items.Clear();
            old.ForEach(i => i.Dispose());
            foreach (var link in LinksPersistInfo)
            {
                _strip.Items.Add(link.Item.CreateView(true));
            }
        }

        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            Strip.Show(screenPoint);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _strip?.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class BarManager : Component, ISupportInitialize, IMenuManager
    {
        public BarManager(IContainer container)
        {
            container?.Add(this);
        }

        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public DockManager DockManager { get; set; }
        public Control Form { get; set; }
        public int MaxItemId { get; set; }

        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            control.ContextMenuStrip = menu?.Strip;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    // The zero-sized edge areas where bars would dock; nothing docks in this stand-in.
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
    }
}
