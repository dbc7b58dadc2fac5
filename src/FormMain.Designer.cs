namespace PDFMetadataEditor
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonSelectFiles = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLoadFolders = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonClearFiles = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonReplace = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.xtraTabControlProp = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.propertyGridDoc = new System.Windows.Forms.PropertyGrid();
            this.xtraTabPageBookmarks = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.listBoxBookmarks = new System.Windows.Forms.ListBox();
            this.toolStripBookmarks = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonExportXML = new System.Windows.Forms.ToolStripButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.listBoxDestinations = new System.Windows.Forms.ListBox();
            this.xtraTabPageFormFields = new DevExpress.XtraTab.XtraTabPage();
            this.listBoxFormFields = new System.Windows.Forms.ListBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectFilesToEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadAllPDFFilesFromFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveChangesToFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearFileListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exportToTextFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importFromTextFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setPropertiesForSelectedRecordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.titleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.authorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keywordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allMetadataPropeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreOriginalPropertiesForSelectedRecordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.findAndReplaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unselectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutPDFMetadataEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProp)).BeginInit();
            this.xtraTabControlProp.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPageBookmarks.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStripBookmarks.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPageFormFields.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSelectFiles,
            this.toolStripButtonLoadFolders,
            this.toolStripButtonSave,
            this.toolStripButtonClearFiles,
            this.toolStripSeparator3,
            this.toolStripButtonReplace});
            this.toolStrip1.Location = new System.Drawing.Point(0, 55);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.toolStrip1.Size = new System.Drawing.Size(2517, 48);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonSelectFiles
            // 
            this.toolStripButtonSelectFiles.Image = global::PDFMetadataEditor.Properties.Resources.pdf;
            this.toolStripButtonSelectFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSelectFiles.Name = "toolStripButtonSelectFiles";
            this.toolStripButtonSelectFiles.Size = new System.Drawing.Size(199, 45);
            this.toolStripButtonSelectFiles.Text = "Select Files";
            this.toolStripButtonSelectFiles.ToolTipText = "Select files to edit document properties";
            this.toolStripButtonSelectFiles.Click += new System.EventHandler(this.toolStripButtonSelectFiles_Click);
            // 
            // toolStripButtonLoadFolders
            // 
            this.toolStripButtonLoadFolders.Image = global::PDFMetadataEditor.Properties.Resources.Open;
            this.toolStripButtonLoadFolders.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLoadFolders.Name = "toolStripButtonLoadFolders";
            this.toolStripButtonLoadFolders.Size = new System.Drawing.Size(245, 45);
            this.toolStripButtonLoadFolders.Text = "Load Folders...";
            this.toolStripButtonLoadFolders.ToolTipText = "Load all files from a selected folder (including subfolders)";
            this.toolStripButtonLoadFolders.Click += new System.EventHandler(this.toolStripButtonLoadFolders_Click);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.Image = global::PDFMetadataEditor.Properties.Resources.Save1;
            this.toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Size = new System.Drawing.Size(238, 45);
            this.toolStripButtonSave.Text = "Save Changes";
            this.toolStripButtonSave.ToolTipText = "Save changes made to document properties back to files";
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // toolStripButtonClearFiles
            // 
            this.toolStripButtonClearFiles.Image = global::PDFMetadataEditor.Properties.Resources.Delete;
            this.toolStripButtonClearFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClearFiles.Name = "toolStripButtonClearFiles";
            this.toolStripButtonClearFiles.Size = new System.Drawing.Size(226, 45);
            this.toolStripButtonClearFiles.Text = "Clear File List";
            this.toolStripButtonClearFiles.ToolTipText = "Remove all files from the list";
            this.toolStripButtonClearFiles.Click += new System.EventHandler(this.toolStripButtonClearFiles_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 48);
            // 
            // toolStripButtonReplace
            // 
            this.toolStripButtonReplace.Image = global::PDFMetadataEditor.Properties.Resources.Search1;
            this.toolStripButtonReplace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReplace.Name = "toolStripButtonReplace";
            this.toolStripButtonReplace.Size = new System.Drawing.Size(316, 45);
            this.toolStripButtonReplace.Text = "Search And Replace";
            this.toolStripButtonReplace.ToolTipText = "Search and replace text in metadata fields";
            this.toolStripButtonReplace.Click += new System.EventHandler(this.toolStripButtonReplace_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 103);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.splitContainer1.Panel2.Controls.Add(this.xtraTabControlProp);
            this.splitContainer1.Size = new System.Drawing.Size(2517, 1322);
            this.splitContainer1.SplitterDistance = 1575;
            this.splitContainer1.SplitterWidth = 11;
            this.splitContainer1.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1575, 1322);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            this.dataGridView1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView1_RowsRemoved);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // xtraTabControlProp
            // 
            this.xtraTabControlProp.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControlProp.Appearance.Options.UseFont = true;
            this.xtraTabControlProp.AppearancePage.Header.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControlProp.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControlProp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlProp.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControlProp.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlProp.LookAndFeel.SkinName = "Blue";
            this.xtraTabControlProp.LookAndFeel.UseWindowsXPTheme = true;
            this.xtraTabControlProp.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.xtraTabControlProp.Name = "xtraTabControlProp";
            this.xtraTabControlProp.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControlProp.Size = new System.Drawing.Size(931, 1322);
            this.xtraTabControlProp.TabIndex = 0;
            this.xtraTabControlProp.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPageBookmarks,
            this.xtraTabPage2,
            this.xtraTabPageFormFields});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.PageClient.BackColor = System.Drawing.Color.DarkGray;
            this.xtraTabPage1.Appearance.PageClient.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage1.Controls.Add(this.propertyGridDoc);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(924, 1269);
            this.xtraTabPage1.Text = "Document Properties";
            this.xtraTabPage1.Tooltip = "Document properties of the currently selected document";
            // 
            // propertyGridDoc
            // 
            this.propertyGridDoc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGridDoc.CommandsBackColor = System.Drawing.Color.Gainsboro;
            this.propertyGridDoc.CommandsDisabledLinkColor = System.Drawing.Color.Gray;
            this.propertyGridDoc.CommandsForeColor = System.Drawing.Color.Gray;
            this.propertyGridDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridDoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGridDoc.HelpBackColor = System.Drawing.Color.PaleGoldenrod;
            this.propertyGridDoc.HelpForeColor = System.Drawing.Color.Black;
            this.propertyGridDoc.LineColor = System.Drawing.Color.Gainsboro;
            this.propertyGridDoc.Location = new System.Drawing.Point(0, 0);
            this.propertyGridDoc.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.propertyGridDoc.Name = "propertyGridDoc";
            this.propertyGridDoc.Size = new System.Drawing.Size(924, 1269);
            this.propertyGridDoc.TabIndex = 0;
            this.propertyGridDoc.ViewBackColor = System.Drawing.Color.White;
            this.propertyGridDoc.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGridDoc_PropertyValueChanged_1);
            // 
            // xtraTabPageBookmarks
            // 
            this.xtraTabPageBookmarks.Controls.Add(this.panel1);
            this.xtraTabPageBookmarks.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.xtraTabPageBookmarks.Name = "xtraTabPageBookmarks";
            this.xtraTabPageBookmarks.Size = new System.Drawing.Size(924, 1269);
            this.xtraTabPageBookmarks.Text = "Bookmarks";
            this.xtraTabPageBookmarks.Tooltip = "List of bookmarks for the currently selected document";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.listBoxBookmarks);
            this.panel1.Controls.Add(this.toolStripBookmarks);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(924, 1269);
            this.panel1.TabIndex = 0;
            // 
            // listBoxBookmarks
            // 
            this.listBoxBookmarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxBookmarks.FormattingEnabled = true;
            this.listBoxBookmarks.ItemHeight = 37;
            this.listBoxBookmarks.Location = new System.Drawing.Point(0, 48);
            this.listBoxBookmarks.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.listBoxBookmarks.Name = "listBoxBookmarks";
            this.listBoxBookmarks.Size = new System.Drawing.Size(924, 1221);
            this.listBoxBookmarks.TabIndex = 3;
            // 
            // toolStripBookmarks
            // 
            this.toolStripBookmarks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonExportXML});
            this.toolStripBookmarks.Location = new System.Drawing.Point(0, 0);
            this.toolStripBookmarks.Name = "toolStripBookmarks";
            this.toolStripBookmarks.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.toolStripBookmarks.Size = new System.Drawing.Size(924, 48);
            this.toolStripBookmarks.TabIndex = 2;
            this.toolStripBookmarks.Text = "toolStrip2";
            // 
            // toolStripButtonExportXML
            // 
            this.toolStripButtonExportXML.Image = global::PDFMetadataEditor.Properties.Resources.Export;
            this.toolStripButtonExportXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExportXML.Name = "toolStripButtonExportXML";
            this.toolStripButtonExportXML.Size = new System.Drawing.Size(232, 45);
            this.toolStripButtonExportXML.Text = "Export To XML";
            this.toolStripButtonExportXML.ToolTipText = "Export bookmarks to XML format";
            this.toolStripButtonExportXML.Click += new System.EventHandler(this.toolStripButtonExportXML_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.listBoxDestinations);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(924, 1269);
            this.xtraTabPage2.Text = "Destinations";
            this.xtraTabPage2.Tooltip = "List of named destinations in the currently selected document";
            // 
            // listBoxDestinations
            // 
            this.listBoxDestinations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxDestinations.FormattingEnabled = true;
            this.listBoxDestinations.ItemHeight = 37;
            this.listBoxDestinations.Location = new System.Drawing.Point(0, 0);
            this.listBoxDestinations.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.listBoxDestinations.Name = "listBoxDestinations";
            this.listBoxDestinations.Size = new System.Drawing.Size(924, 1269);
            this.listBoxDestinations.TabIndex = 0;
            // 
            // xtraTabPageFormFields
            //
            this.xtraTabPageFormFields.Controls.Add(this.listBoxFormFields);
            this.xtraTabPageFormFields.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.xtraTabPageFormFields.Name = "xtraTabPageFormFields";
            this.xtraTabPageFormFields.Size = new System.Drawing.Size(924, 1269);
            this.xtraTabPageFormFields.Text = "Fields";
            this.xtraTabPageFormFields.Tooltip = "List of form fields in the selected document";
            // 
            // listBoxFormFields
            //
            this.listBoxFormFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxFormFields.FormattingEnabled = true;
            this.listBoxFormFields.ItemHeight = 37;
            this.listBoxFormFields.Location = new System.Drawing.Point(0, 0);
            this.listBoxFormFields.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.listBoxFormFields.Name = "listBoxFormFields";
            this.listBoxFormFields.Size = new System.Drawing.Size(924, 1269);
            this.listBoxFormFields.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 1425);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(3, 0, 37, 0);
            this.statusStrip1.Size = new System.Drawing.Size(2517, 46);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(403, 41);
            this.toolStripStatusLabel1.Text = "0 files loaded, 0 files selected";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.selectToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(16, 5, 0, 5);
            this.menuStrip1.Size = new System.Drawing.Size(2517, 55);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectFilesToEditToolStripMenuItem,
            this.loadAllPDFFilesFromFolderToolStripMenuItem,
            this.saveChangesToFilesToolStripMenuItem,
            this.clearFileListToolStripMenuItem,
            this.toolStripSeparator2,
            this.exportToTextFilesToolStripMenuItem,
            this.importFromTextFileToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(75, 45);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // selectFilesToEditToolStripMenuItem
            // 
            this.selectFilesToEditToolStripMenuItem.Name = "selectFilesToEditToolStripMenuItem";
            this.selectFilesToEditToolStripMenuItem.Size = new System.Drawing.Size(650, 46);
            this.selectFilesToEditToolStripMenuItem.Text = "&Select PDF Files To Edit...";
            this.selectFilesToEditToolStripMenuItem.Click += new System.EventHandler(this.selectFilesToEditToolStripMenuItem_Click);
            // 
            // loadAllPDFFilesFromFolderToolStripMenuItem
            // 
            this.loadAllPDFFilesFromFolderToolStripMenuItem.Name = "loadAllPDFFilesFromFolderToolStripMenuItem";
            this.loadAllPDFFilesFromFolderToolStripMenuItem.Size = new System.Drawing.Size(650, 46);
            this.loadAllPDFFilesFromFolderToolStripMenuItem.Text = "&Load All PDF Files From Folder...";
            this.loadAllPDFFilesFromFolderToolStripMenuItem.Click += new System.EventHandler(this.loadAllPDFFilesFromFolderToolStripMenuItem_Click);
            // 
            // saveChangesToFilesToolStripMenuItem
            // 
            this.saveChangesToFilesToolStripMenuItem.Name = "saveChangesToFilesToolStripMenuItem";
            this.saveChangesToFilesToolStripMenuItem.Size = new System.Drawing.Size(650, 46);
            this.saveChangesToFilesToolStripMenuItem.Text = "Save Changes To &File(s)";
            this.saveChangesToFilesToolStripMenuItem.Click += new System.EventHandler(this.saveChangesToFilesToolStripMenuItem_Click);
            // 
            // clearFileListToolStripMenuItem
            // 
            this.clearFileListToolStripMenuItem.Name = "clearFileListToolStripMenuItem";
            this.clearFileListToolStripMenuItem.Size = new System.Drawing.Size(650, 46);
            this.clearFileListToolStripMenuItem.Text = "&Clear File List";
            this.clearFileListToolStripMenuItem.Click += new System.EventHandler(this.clearFileListToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(647, 6);
            // 
            // exportToTextFilesToolStripMenuItem
            // 
            this.exportToTextFilesToolStripMenuItem.Name = "exportToTextFilesToolStripMenuItem";
            this.exportToTextFilesToolStripMenuItem.Size = new System.Drawing.Size(650, 46);
            this.exportToTextFilesToolStripMenuItem.Text = "&Export Metadata Records To Text File...";
            this.exportToTextFilesToolStripMenuItem.Click += new System.EventHandler(this.exportToTextFilesToolStripMenuItem_Click);
            // 
            // importFromTextFileToolStripMenuItem
            // 
            this.importFromTextFileToolStripMenuItem.Name = "importFromTextFileToolStripMenuItem";
            this.importFromTextFileToolStripMenuItem.Size = new System.Drawing.Size(650, 46);
            this.importFromTextFileToolStripMenuItem.Text = "&Import Metadata Records From Text File...";
            this.importFromTextFileToolStripMenuItem.Click += new System.EventHandler(this.importFromTextFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(647, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(650, 46);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setPropertiesForSelectedRecordsToolStripMenuItem,
            this.clearPropertiesToolStripMenuItem,
            this.restoreOriginalPropertiesForSelectedRecordsToolStripMenuItem,
            this.toolStripSeparator4,
            this.findAndReplaceToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(80, 45);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // setPropertiesForSelectedRecordsToolStripMenuItem
            // 
            this.setPropertiesForSelectedRecordsToolStripMenuItem.Name = "setPropertiesForSelectedRecordsToolStripMenuItem";
            this.setPropertiesForSelectedRecordsToolStripMenuItem.Size = new System.Drawing.Size(739, 46);
            this.setPropertiesForSelectedRecordsToolStripMenuItem.Text = "Set Properties For Selected Records...";
            this.setPropertiesForSelectedRecordsToolStripMenuItem.Click += new System.EventHandler(this.setPropertiesForSelectedRecordsToolStripMenuItem_Click);
            // 
            // clearPropertiesToolStripMenuItem
            // 
            this.clearPropertiesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.titleToolStripMenuItem,
            this.authorToolStripMenuItem,
            this.subjectToolStripMenuItem,
            this.keywordsToolStripMenuItem,
            this.allMetadataPropeToolStripMenuItem});
            this.clearPropertiesToolStripMenuItem.Name = "clearPropertiesToolStripMenuItem";
            this.clearPropertiesToolStripMenuItem.Size = new System.Drawing.Size(739, 46);
            this.clearPropertiesToolStripMenuItem.Text = "Clear Properties For Selected Records ";
            // 
            // titleToolStripMenuItem
            // 
            this.titleToolStripMenuItem.Name = "titleToolStripMenuItem";
            this.titleToolStripMenuItem.Size = new System.Drawing.Size(225, 46);
            this.titleToolStripMenuItem.Text = "Title";
            this.titleToolStripMenuItem.Click += new System.EventHandler(this.titleToolStripMenuItem_Click);
            // 
            // authorToolStripMenuItem
            //
            this.authorToolStripMenuItem.Name = "authorToolStripMenuItem";
            this.authorToolStripMenuItem.Size = new System.Drawing.Size(225, 46);
            this.authorToolStripMenuItem.Text = "Author";
            this.authorToolStripMenuItem.Click += new System.EventHandler(this.authorToolStripMenuItem_Click);
            // 
            // subjectToolStripMenuItem
            //
            this.subjectToolStripMenuItem.Name = "subjectToolStripMenuItem";
            this.subjectToolStripMenuItem.Size = new System.Drawing.Size(225, 46);
            this.subjectToolStripMenuItem.Text = "Subject";
            this.subjectToolStripMenuItem.Click += new System.EventHandler(this.subjectToolStripMenuItem_Click);
            // 
            // keywordsToolStripMenuItem
            //
            this.keywordsToolStripMenuItem.Name = "keywordsToolStripMenuItem";
            this.keywordsToolStripMenuItem.Size = new System.Drawing.Size(225, 46);
            this.keywordsToolStripMenuItem.Text = "Keywords";
            this.keywordsToolStripMenuItem.Click += new System.EventHandler(this.keywordsToolStripMenuItem_Click);
            // 
            // allMetadataPropeToolStripMenuItem
            //
            this.allMetadataPropeToolStripMenuItem.Name = "allMetadataPropeToolStripMenuItem";
            this.allMetadataPropeToolStripMenuItem.Size = new System.Drawing.Size(225, 46);
            this.allMetadataPropeToolStripMenuItem.Text = "All";
            this.allMetadataPropeToolStripMenuItem.Click += new System.EventHandler(this.allMetadataPropeToolStripMenuItem_Click);
            // 
            // restoreOriginalPropertiesForSelectedRecordsToolStripMenuItem
            // 
            this.restoreOriginalPropertiesForSelectedRecordsToolStripMenuItem.Name = "restoreOriginalPropertiesForSelectedRecordsToolStripMenuItem";
            this.restoreOriginalPropertiesForSelectedRecordsToolStripMenuItem.Size = new System.Drawing.Size(739, 46);
            this.restoreOriginalPropertiesForSelectedRecordsToolStripMenuItem.Text = "Restore Original Properties For Selected Records";
            this.restoreOriginalPropertiesForSelectedRecordsToolStripMenuItem.Click += new System.EventHandler(this.restoreOriginalPropertiesForSelectedRecordsToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(736, 6);
            // 
            // findAndReplaceToolStripMenuItem
            // 
            this.findAndReplaceToolStripMenuItem.Name = "findAndReplaceToolStripMenuItem";
            this.findAndReplaceToolStripMenuItem.Size = new System.Drawing.Size(739, 46);
            this.findAndReplaceToolStripMenuItem.Text = "Find and Replace...";
            this.findAndReplaceToolStripMenuItem.Click += new System.EventHandler(this.findAndReplaceToolStripMenuItem_Click);
            // 
            // selectToolStripMenuItem
            // 
            this.selectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.unselectToolStripMenuItem});
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            this.selectToolStripMenuItem.Size = new System.Drawing.Size(109, 45);
            this.selectToolStripMenuItem.Text = "Select";
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(251, 46);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // unselectToolStripMenuItem
            // 
            this.unselectToolStripMenuItem.Name = "unselectToolStripMenuItem";
            this.unselectToolStripMenuItem.Size = new System.Drawing.Size(251, 46);
            this.unselectToolStripMenuItem.Text = "Unselect All";
            this.unselectToolStripMenuItem.Click += new System.EventHandler(this.unselectToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutPDFMetadataEditorToolStripMenuItem,
            this.helpToolStripMenuItem1,
            this.checkForUpdatesToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(92, 45);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutPDFMetadataEditorToolStripMenuItem
            // 
            this.aboutPDFMetadataEditorToolStripMenuItem.Name = "aboutPDFMetadataEditorToolStripMenuItem";
            this.aboutPDFMetadataEditorToolStripMenuItem.Size = new System.Drawing.Size(397, 46);
            this.aboutPDFMetadataEditorToolStripMenuItem.Text = "About PDFMetadataEditor...";
            this.aboutPDFMetadataEditorToolStripMenuItem.Click += new System.EventHandler(this.aboutPDFMetadataEditorToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(397, 46);
            this.helpToolStripMenuItem1.Text = "User Manual...";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(397, 46);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for Updates";
            this.checkForUpdatesToolStripMenuItem.Visible = false;
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(16F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2517, 1471);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.Name = "FormMain";
            this.Text = "Edit PDF Metadata";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProp)).EndInit();
            this.xtraTabControlProp.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPageBookmarks.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStripBookmarks.ResumeLayout(false);
            this.toolStripBookmarks.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPageFormFields.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripButton toolStripButtonSelectFiles;
        private System.Windows.Forms.ToolStripButton toolStripButtonSave;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStripButton toolStripButtonClearFiles;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlProp;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectFilesToEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveChangesToFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearFileListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearPropertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findAndReplaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unselectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutPDFMetadataEditorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exportToTextFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importFromTextFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonReplace;
        private System.Windows.Forms.ToolStripMenuItem titleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem authorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keywordsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allMetadataPropeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setPropertiesForSelectedRecordsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem restoreOriginalPropertiesForSelectedRecordsToolStripMenuItem;
        private System.Windows.Forms.ListBox listBoxDestinations;
        private System.Windows.Forms.ToolStripMenuItem loadAllPDFFilesFromFolderToolStripMenuItem;
        private System.Windows.Forms.PropertyGrid propertyGridDoc;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBookmarks;
        private System.Windows.Forms.ToolStripButton toolStripButtonLoadFolders;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFormFields;
        private System.Windows.Forms.ListBox listBoxFormFields;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListBox listBoxBookmarks;
        private System.Windows.Forms.ToolStrip toolStripBookmarks;
        private System.Windows.Forms.ToolStripButton toolStripButtonExportXML;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
    }
}
