using System.Windows.Forms;

namespace PDFMetadataEditor
{
    /// <summary>
    /// Confirms loading the chosen files; OK loads them, Cancel loads nothing.
    /// </summary>
    public partial class LoadOptionsDialog : Form
    {
        public LoadOptionsDialog()
        {
            InitializeComponent();
        }
    }
}
