// Stand-in for DevExpress XtraTab written for this project over Windows Forms: a TabControl.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        /// <summary>
        /// Header settings are kept but never drawn on the tabs in this stub, unlike DevExpress,
        /// which applies them to the page headers.
        /// </summary>
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage { }

    public class XtraTabPageCollection
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public void AddRange(XtraTabPage[] pages) => owner.AddPages(pages);
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage wanted;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public new XtraTabPageCollection TabPages { get; }

        // May be set before the page is added; it is selected once it is.
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set
            {
                wanted = value;
                if (value != null && base.TabPages.Contains(value)) SelectedTab = value;
            }
        }

        internal void AddPages(XtraTabPage[] pages)
        {
            base.TabPages.AddRange(pages);
            if (wanted != null && base.TabPages.Contains(wanted)) SelectedTab = wanted;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
