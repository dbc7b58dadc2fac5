namespace PDFMetadataEditor
{
    partial class SearchAndReplace
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelFind = new System.Windows.Forms.Label();
            this.textBoxFind = new System.Windows.Forms.TextBox();
            this.labelReplace = new System.Windows.Forms.Label();
            this.textBoxReplace = new System.Windows.Forms.TextBox();
            this.checkBoxIgnoreCase = new System.Windows.Forms.CheckBox();
            this.checkBoxUseRegexp = new System.Windows.Forms.CheckBox();
            this.groupBoxFields = new System.Windows.Forms.GroupBox();
            this.checkBoxTitle = new System.Windows.Forms.CheckBox();
            this.checkBoxAuthor = new System.Windows.Forms.CheckBox();
            this.checkBoxSubject = new System.Windows.Forms.CheckBox();
            this.checkBoxKeywords = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxFields.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFind
            // 
            this.labelFind.Location = new System.Drawing.Point(12, 15);
            this.labelFind.Name = "labelFind";
            this.labelFind.Size = new System.Drawing.Size(90, 20);
            this.labelFind.Text = "Find what:";
            // 
            // textBoxFind
            // 
            this.textBoxFind.Location = new System.Drawing.Point(108, 12);
            this.textBoxFind.Name = "textBoxFind";
            this.textBoxFind.Size = new System.Drawing.Size(300, 20);
            this.textBoxFind.TabIndex = 0;
            // 
            // labelReplace
            // 
            this.labelReplace.Location = new System.Drawing.Point(12, 45);
            this.labelReplace.Name = "labelReplace";
            this.labelReplace.Size = new System.Drawing.Size(90, 20);
            this.labelReplace.Text = "Replace with:";
            // 
            // textBoxReplace
            // 
            this.textBoxReplace.Location = new System.Drawing.Point(108, 42);
            this.textBoxReplace.Name = "textBoxReplace";
            this.textBoxReplace.Size = new System.Drawing.Size(300, 20);
            this.textBoxReplace.TabIndex = 1;
            // 
            // checkBoxIgnoreCase
            // 
            this.checkBoxIgnoreCase.Location = new System.Drawing.Point(108, 72);
            this.checkBoxIgnoreCase.Name = "checkBoxIgnoreCase";
            this.checkBoxIgnoreCase.Size = new System.Drawing.Size(140, 22);
            this.checkBoxIgnoreCase.TabIndex = 2;
            this.checkBoxIgnoreCase.Text = "Ignore case";
            // 
            // checkBoxUseRegexp
            // 
            this.checkBoxUseRegexp.Location = new System.Drawing.Point(254, 72);
            this.checkBoxUseRegexp.Name = "checkBoxUseRegexp";
            this.checkBoxUseRegexp.Size = new System.Drawing.Size(154, 22);
            this.checkBoxUseRegexp.TabIndex = 3;
            this.checkBoxUseRegexp.Text = "Regular expression";
            // 
            // groupBoxFields
            // 
            this.groupBoxFields.Controls.Add(this.checkBoxTitle);
            this.groupBoxFields.Controls.Add(this.checkBoxAuthor);
            this.groupBoxFields.Controls.Add(this.checkBoxSubject);
            this.groupBoxFields.Controls.Add(this.checkBoxKeywords);
            this.groupBoxFields.Location = new System.Drawing.Point(12, 102);
            this.groupBoxFields.Name = "groupBoxFields";
            this.groupBoxFields.Size = new System.Drawing.Size(396, 52);
            this.groupBoxFields.TabIndex = 4;
            this.groupBoxFields.TabStop = false;
            this.groupBoxFields.Text = "Search in";
            // 
            // checkBoxTitle
            // 
            this.checkBoxTitle.Location = new System.Drawing.Point(10, 20);
            this.checkBoxTitle.Name = "checkBoxTitle";
            this.checkBoxTitle.Size = new System.Drawing.Size(80, 22);
            this.checkBoxTitle.TabIndex = 0;
            this.checkBoxTitle.Text = "Title";
            // 
            // checkBoxAuthor
            // 
            this.checkBoxAuthor.Location = new System.Drawing.Point(100, 20);
            this.checkBoxAuthor.Name = "checkBoxAuthor";
            this.checkBoxAuthor.Size = new System.Drawing.Size(80, 22);
            this.checkBoxAuthor.TabIndex = 1;
            this.checkBoxAuthor.Text = "Author";
            // 
            // checkBoxSubject
            // 
            this.checkBoxSubject.Location = new System.Drawing.Point(190, 20);
            this.checkBoxSubject.Name = "checkBoxSubject";
            this.checkBoxSubject.Size = new System.Drawing.Size(80, 22);
            this.checkBoxSubject.TabIndex = 2;
            this.checkBoxSubject.Text = "Subject";
            // 
            // checkBoxKeywords
            // 
            this.checkBoxKeywords.Location = new System.Drawing.Point(280, 20);
            this.checkBoxKeywords.Name = "checkBoxKeywords";
            this.checkBoxKeywords.Size = new System.Drawing.Size(100, 22);
            this.checkBoxKeywords.TabIndex = 3;
            this.checkBoxKeywords.Text = "Keywords";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(252, 166);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 26);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(333, 166);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 26);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            // 
            // SearchAndReplace
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(420, 204);
            this.Controls.Add(this.labelFind);
            this.Controls.Add(this.textBoxFind);
            this.Controls.Add(this.labelReplace);
            this.Controls.Add(this.textBoxReplace);
            this.Controls.Add(this.checkBoxIgnoreCase);
            this.Controls.Add(this.checkBoxUseRegexp);
            this.Controls.Add(this.groupBoxFields);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchAndReplace";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search And Replace";
            this.groupBoxFields.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelFind;
        private System.Windows.Forms.TextBox textBoxFind;
        private System.Windows.Forms.Label labelReplace;
        private System.Windows.Forms.TextBox textBoxReplace;
        private System.Windows.Forms.CheckBox checkBoxIgnoreCase;
        private System.Windows.Forms.CheckBox checkBoxUseRegexp;
        private System.Windows.Forms.GroupBox groupBoxFields;
        private System.Windows.Forms.CheckBox checkBoxTitle;
        private System.Windows.Forms.CheckBox checkBoxAuthor;
        private System.Windows.Forms.CheckBox checkBoxSubject;
        private System.Windows.Forms.CheckBox checkBoxKeywords;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
