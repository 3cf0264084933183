// Stand-in for DevExpress (XtraBars.Docking) written for this project over System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    public class DockPanelCancelEventArgs : CancelEventArgs
    {
    }

    // Panels stay where the designer docked them; the user cannot move them, so StartDocking is never raised.
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager(IContainer container)
        {
            container?.Add(this);
        }

        public ContainerControl Form { get; set; }
        public IMenuManager MenuManager { get; set; }
        public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
        public List<string> TopZIndexControls { get; } = new List<string>();

#pragma warning disable CS0067
        public event DockPanelCancelEventHandler StartDocking;
#pragma warning restore CS0067

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Each of these options is only stored here and changes nothing on screen, while in DevExpress
    /// they show or hide the panel's caption buttons and allow or block docking to each side,
    /// floating and tabbing.
    /// </summary>
    public class DockPanelOptions
    {
        public bool AllowDockAsTabbedDocument { get; set; }
        public bool AllowDockBottom { get; set; }
        public bool AllowDockFill { get; set; }
        public bool AllowDockLeft { get; set; }
        public bool AllowDockRight { get; set; }
        public bool AllowDockTop { get; set; }
        public bool AllowFloating { get; set; }
        public bool FloatOnDblClick { get; set; }
        public bool ShowAutoHideButton { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowMaximizeButton { get; set; }
        public bool ShowMinimizeButton { get; set; }
    }

    // A pane with its Text drawn as a title bar above its ControlContainer.
    public class DockPanel : Panel
    {
        private const int TitleHeight = 22;
        private DockingStyle _dock = DockingStyle.Float;

        public DockPanel()
        {
            Padding = new Padding(2, TitleHeight, 2, 2);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }

        public new DockingStyle Dock
        {
            get => _dock;
            // Float maps to DockStyle.None, so the panel stays inside its parent where it was
            // placed, while a floating DevExpress panel moves into a window of its own.
            set
            {
                _dock = value;
                base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom
                    : value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right
                    : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var title = new Rectangle(0, 0, Width, TitleHeight - 2);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            using (var bold = new Font(Font, FontStyle.Bold))
            {
                TextRenderer.DrawText(e.Graphics, Text, bold, Rectangle.Inflate(title, -6, 0), ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }
    }

    public class ControlContainer : Panel
    {
        public ControlContainer()
        {
            base.Dock = DockStyle.Fill;
        }
    }
}
