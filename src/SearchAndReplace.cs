using System;
using System.Windows.Forms;

namespace PDFMetadataEditor
{
    /// <summary>
    /// Asks what to find and what to put in its place, and in which fields. The choices are kept
    /// in static fields when OK is pressed and shown again the next time.
    /// </summary>
    public partial class SearchAndReplace : Form
    {
        public static string find = "";
        public static string replace = "";
        public static bool ignoreCase = false;
        public static bool useRegexp = false;
        public static bool useTitle = true;
        public static bool useAuthor = true;
        public static bool useSubject = true;
        public static bool useKeywords = true;

        public SearchAndReplace()
        {
            InitializeComponent();
            textBoxFind.Text = find;
            textBoxReplace.Text = replace;
            checkBoxIgnoreCase.Checked = ignoreCase;
            checkBoxUseRegexp.Checked = useRegexp;
            checkBoxTitle.Checked = useTitle;
            checkBoxAuthor.Checked = useAuthor;
            checkBoxSubject.Checked = useSubject;
            checkBoxKeywords.Checked = useKeywords;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            find = textBoxFind.Text;
            replace = textBoxReplace.Text;
            ignoreCase = checkBoxIgnoreCase.Checked;
            useRegexp = checkBoxUseRegexp.Checked;
            useTitle = checkBoxTitle.Checked;
            useAuthor = checkBoxAuthor.Checked;
            useSubject = checkBoxSubject.Checked;
            useKeywords = checkBoxKeywords.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}
