using System;
using System.Collections;
using System.Windows.Forms;

namespace PDFMetadataEditor
{
    /// <summary>
    /// Asks for metadata entries to set on the selected records. Only the boxes that are filled
    /// in go into values, keyed by entry name.
    /// </summary>
    public partial class EnterDocumentProperties : Form
    {
        public Hashtable values = new Hashtable();

        public EnterDocumentProperties()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            values.Clear();
            foreach (TextBox box in new TextBox[] { textBoxTitle, textBoxAuthor, textBoxSubject, textBoxKeywords })
            {
                if (box.Text.Length > 0)
                {
                    values[box.Tag] = box.Text;
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
