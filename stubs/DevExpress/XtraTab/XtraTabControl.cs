// Stand-in for DevExpress XtraTab: XtraTabControl and XtraTabPage (a WinForms TabControl and its TabPages).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage pendingPage;

        /// <summary>The shown page. Designers set it before adding the pages; it takes effect once the page is added.</summary>
        [Browsable(false)]
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set
            {
                if (value != null && !TabPages.Contains(value)) { pendingPage = value; return; }
                pendingPage = null;
                SelectedTab = value;
            }
        }
        [Browsable(false)]
        public int SelectedTabPageIndex
        {
            get => SelectedIndex;
            set { if (value >= 0 && value < TabPages.Count) SelectedIndex = value; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (pendingPage != null && e.Control == pendingPage) { var p = pendingPage; pendingPage = null; SelectedTab = p; }
        }

        public void BeginInit() { }
        public void EndInit()
        {
            if (pendingPage != null && TabPages.Contains(pendingPage)) SelectedTab = pendingPage;
            pendingPage = null;
        }
    }
}
