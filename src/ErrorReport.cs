/*
 * Shows the messages a caller put into errors before showing the form. On Load the list box is
 * cleared, then filled in order, so showing the form again does not duplicate rows.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PDFMetadataEditor
{
    /// <summary>
    /// Lists the messages collected while files were processed.
    /// </summary>
    public partial class ErrorReport : Form
    {
        public ArrayList errors = new ArrayList();

        public ErrorReport()
        {
            InitializeComponent();
        }

        private void ErrorReport_Load(object sender, EventArgs e)
        {
            listBoxErrors.Items.Clear();
            foreach (object error in errors)
            {
                listBoxErrors.Items.Add(error);
            }
        }
    }
}
