// Stand-in for DevExpress (XtraTab, XtraTabbedMdi) written for this project over System.Windows.Forms.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set => SelectedTab = value;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XtraTabPage : TabPage
    {
    }
}

namespace DevExpress.XtraTabbedMdi
{
    // MDI children stay ordinary child windows of MdiParent.
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        public XtraTabbedMdiManager(IContainer container)
        {
            container?.Add(this);
        }

        public Form MdiParent { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
