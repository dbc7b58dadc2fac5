// Stand-in for DevExpress.XtraTab (XtraTabControl, XtraTabPage), which is not served here.
// It hands on to the WinForms TabControl and TabPage and keeps only the members that
// FormMain.Designer.cs sets.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class LookAndFeelSettings
    {
        public string SkinName { get; set; }
        public bool UseWindowsXPTheme { get; set; }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage selectedTabPage;

        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public LookAndFeelSettings LookAndFeel { get; } = new LookAndFeelSettings();

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage ?? selectedTabPage; }
            set
            {
                selectedTabPage = value;
                if (TabPages.Contains(value))
                {
                    SelectedTab = value;
                }
            }
        }

        /// <summary>
        /// Does nothing in this stub, whereas DevExpress holds back layout and appearance updates
        /// between BeginInit and EndInit; here the designer's appearance settings take effect only
        /// in EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// Applies what the designer set once all pages are in: fonts, page colours and the
        /// selected page.
        /// </summary>
        public void EndInit()
        {
            if (Appearance.Options.UseFont && Appearance.Font != null)
            {
                Font = Appearance.Font;
            }
            else if (AppearancePage.Header.Options.UseFont && AppearancePage.Header.Font != null)
            {
                Font = AppearancePage.Header.Font;
            }
            foreach (TabPage page in TabPages)
            {
                XtraTabPage xpage = page as XtraTabPage;
                if (xpage != null && xpage.Appearance.PageClient.Options.UseBackColor)
                {
                    xpage.BackColor = xpage.Appearance.PageClient.BackColor;
                }
            }
            if (selectedTabPage != null && TabPages.Contains(selectedTabPage))
            {
                SelectedTab = selectedTabPage;
            }
        }
    }

    public class XtraTabPage : TabPage
    {
        public PageAppearance Appearance { get; } = new PageAppearance();

        public string Tooltip
        {
            get { return ToolTipText; }
            set { ToolTipText = value; }
        }
    }
}
