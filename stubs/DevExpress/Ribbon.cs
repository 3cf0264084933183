// Stand-in for DevExpress (XtraBars.Ribbon) written for this project over System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2 }
    public enum RibbonMdiMergeStyle { Default, OnlyWhenMaximized }
    public enum RibbonPageGroupAlignment { Default, Far }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public bool AllowMdiBar { get; set; }
    }

    public class RibbonToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    // Pages as tabs; each page shows its groups side by side, each group its item links over its caption.
    public class RibbonControl : Control, ISupportInitialize, IMenuManager
    {
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly ToolStrip _appStrip = new ToolStrip { Dock = DockStyle.Left, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow };
        private readonly ToolStripDropDownButton _appButton = new ToolStripDropDownButton("\u2630") { ShowDropDownArrow = false };
        private BackstageViewControl _backstage;
        private DefaultBoolean _showAppButton;
        private bool _built, _dirty;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 150;
            Pages.Changed += Rebuild;
            Controls.Add(_tabs);
            _appStrip.Items.Add(_appButton);
            _appButton.DropDownOpening += (s, e) => FillAppMenu();
            _appStrip.Visible = false;
            Controls.Add(_appStrip);
        }

        public List<BarItem> Items { get; } = new List<BarItem>();
        public ItemList<RibbonPage> Pages { get; } = new ItemList<RibbonPage>();
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public RibbonToolbar Toolbar { get; } = new RibbonToolbar();
        public ImageOptions EmptyAreaImageOptions { get; } = new ImageOptions();
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public bool AutoSizeItems { get; set; }
        public int MaxItemId { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public int OptionsMenuMinWidth { get; set; }

        public BackstageViewControl ApplicationButtonDropDownControl
        {
            get => _backstage;
            set { _backstage = value; UpdateAppButton(); }
        }

        public DefaultBoolean ShowApplicationButton
        {
            get => _showAppButton;
            set { _showAppButton = value; UpdateAppButton(); }
        }

        private void UpdateAppButton()
        {
            _appStrip.Visible = _backstage != null && _showAppButton != DefaultBoolean.False;
        }

        private void FillAppMenu()
        {
            var old = new List<ToolStripItem>();
            foreach (ToolStripItem i in _appButton.DropDownItems)
            {
                old.Add(i);
            }
            _appButton.DropDownItems.Clear();
            old.ForEach(i => i.Dispose());
            // Only button items become menu entries; tab items and anything else in Items are left
            // out, where a DevExpress backstage view also shows its tabs with their pages.
            foreach (var item in _backstage.Items)
            {
                if (item is BackstageViewButtonItem b)
                {
                    var m = new ToolStripMenuItem(b.Caption);
                    m.Click += (s, e) => b.PerformClick();
                    _appButton.DropDownItems.Add(m);
                }
            }
        }

        internal void Rebuild()
        {
            if (!_built)
            {
                _dirty = true;
                return;
            }
            var selected = _tabs.SelectedIndex;
            var oldPages = new List<TabPage>();
            foreach (TabPage tp in _tabs.TabPages)
            {
                oldPages.Add(tp);
            }
            _tabs.TabPages.Clear();
            oldPages.ForEach(tp => tp.Dispose());
            foreach (var page in Pages)
            {
                _tabs.TabPages.Add(page.Build(this));
            }
            if (selected >= 0 && selected < _tabs.TabCount)
            {
                _tabs.SelectedIndex = selected;
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!_built)
            {
                _built = true;
                if (_dirty || Pages.Count > 0)
                {
                    Rebuild();
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RibbonPage
    {
        private string _text = "";
        private TabPage _view;
        private RibbonControl _ribbon;

        public RibbonPage()
        {
            Groups.Changed += () => _ribbon?.Rebuild();
        }

        public ItemList<RibbonPageGroup> Groups { get; } = new ItemList<RibbonPageGroup>();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public string Name { get; set; } = "";

        public string Text
        {
            get => _text;
            set
            {
                _text = value ?? "";
                if (_view != null)
                {
                    _view.Text = _text;
                }
            }
        }

        internal TabPage Build(RibbonControl ribbon)
        {
            _ribbon = ribbon;
            _view = new TabPage(Text);
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
            foreach (var g in Groups)
            {
                g.Page = this;
                flow.Controls.Add(g.Build());
            }
            flow.ClientSizeChanged += (s, e) =>
            {
                foreach (var g in Groups)
                {
                    g.Arrange();
                }
            };
            _view.Controls.Add(flow);
            return _view;
        }

        internal void Rebuild()
        {
            _ribbon?.Rebuild();
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItemLinkCollection : ItemList<BarItemLink>
    {
        public void Add(BarItem item)
        {
            Add(new BarItemLink(item, false));
        }

        public void Add(BarItem item, bool beginGroup)
        {
            Add(new BarItemLink(item, beginGroup));
        }
    }

    public class RibbonPageGroup
    {
        private string _text = "";
        private Label _caption;
        private Panel _panel;

        public RibbonPageGroup()
        {
            ItemLinks.Changed += () => Page?.Rebuild();
        }

        internal RibbonPage Page { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        /// <summary>
        /// Only stored: Build and Arrange never read it, and the page lays its groups out left to
        /// right in list order, while in DevExpress Far puts a group at the right end of the page.
        /// </summary>
        public RibbonPageGroupAlignment Alignment { get; set; }
        public string Name { get; set; } = "";

        public string Text
        {
            get => _text;
            set
            {
                _text = value ?? "";
                if (_caption != null)
                {
                    _caption.Text = _text;
                    Arrange();
                }
            }
        }

        // Runs of buttons go in one horizontal strip; editors are stacked three to a column.
        internal Control Build()
        {
            var panel = _panel = new Panel { Margin = new Padding(0, 0, 6, 0) };
            _caption = new Label { Text = Text, AutoSize = false, TextAlign = ContentAlignment.MiddleCenter, ForeColor = SystemColors.GrayText, Height = 16 };
            panel.Controls.Add(_caption);
            ToolStrip strip = null;
            var stacked = 0;
            foreach (var link in ItemLinks)
            {
                var isEdit = link.Item is BarEditItem;
                var vertical = strip != null && strip.LayoutStyle == ToolStripLayoutStyle.VerticalStackWithOverflow;
                if (strip == null || link.BeginGroup || isEdit != vertical || (isEdit && stacked == 3))
                {
                    strip = new ToolStrip
                    {
                        Dock = DockStyle.None,
                        AutoSize = true,
                        GripStyle = ToolStripGripStyle.Hidden,
                        CanOverflow = false,
                        RenderMode = ToolStripRenderMode.System,
                        LayoutStyle = isEdit ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow
                    };
                    strip.SizeChanged += (s, e) => Arrange();
                    panel.Controls.Add(strip);
                    stacked = 0;
                }
                strip.Items.Add(link.Item.CreateView(false));
                stacked++;
            }
            panel.ParentChanged += (s, e) => Arrange();
            Arrange();
            return panel;
        }

        internal void Arrange()
        {
            var panel = _panel;
            var x = 0;
            var h = 0;
            foreach (Control c in panel.Controls)
            {
                if (c is ToolStrip ts)
                {
                    ts.Location = new Point(x, 0);
                    x += ts.Width + 2;
                    h = Math.Max(h, ts.Height);
                }
            }
            var parentHeight = panel.Parent?.ClientSize.Height ?? 0;
            var height = Math.Max(h + _caption.Height, parentHeight - panel.Margin.Vertical - 4);
            var width = Math.Max(x, TextRenderer.MeasureText(_caption.Text, _caption.Font).Width + 8);
            _caption.SetBounds(0, height - _caption.Height, width, _caption.Height);
            panel.Size = new Size(width, height);
        }
    }

    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

    /// <summary>
    /// Carries no data here, so a handler learns which item was clicked only from sender, while
    /// DevExpress's arguments for this event also hold the item.
    /// </summary>
    public class BackstageViewItemEventArgs : EventArgs
    {
    }

    public class BackstageViewButtonItem
    {
        private string _caption = "";

        public string Caption
        {
            get => _caption;
            set => _caption = value ?? "";
        }

        public string Name { get; set; } = "";

        public event BackstageViewItemEventHandler ItemClick;

        internal void PerformClick()
        {
            ItemClick?.Invoke(this, new BackstageViewItemEventArgs());
        }
    }

    public class BackstageViewTabItem
    {
        private string _caption = "";

        public string Name { get; set; } = "";

        public string Caption
        {
            get => _caption;
            set => _caption = value ?? "";
        }
    }

    // Never shown itself: its items open from the ribbon's application button.
    public class BackstageViewControl : Control, ISupportInitialize
    {
        public BackstageViewControl()
        {
            Visible = false;
        }

        public List<object> Items { get; } = new List<object>();
        public RibbonControl OwnerControl { get; set; }

        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(false);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
