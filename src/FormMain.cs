/*
 * Loaded PDFs are kept as DocumentDescription items in a BindingSource that is bound to the grid.
 * They are edited in grid cells, in the property grid or by bulk commands, and the modified ones
 * are then written back to their files. Loading and saving run on a thread-pool worker while a
 * modal progress window holds the UI thread. The worker adds each document through Invoke and
 * collects messages in the shared errors list, which is shown when the progress window completes.
 * The selected row drives the property grid and the bookmark, destination and field lists.
 * UpdateStatusLine and SetSensitive keep the status text and the enabled commands in step with the
 * document and selection counts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Text.RegularExpressions;
using System.util;
using System.Windows.Forms;

using iTextSharp.text;
using iTextSharp.text.xml;
using iTextSharp.text.pdf;

using LorsaRix.Licensing;
using LorsaRix.Common.Gui;

namespace PDFMetadataEditor
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Only the major version number is kept here; the minor number is read again when the
        /// caption is built.
        /// </summary>
        private string _version;
        /// <summary>
        /// Built from the major version, so version 2.5 gives "PDFMetadataEditor-V2"; every licence
        /// object in this form is created with this code.
        /// </summary>
        private string _productCode;
        private string _productName;
        private string _webSite;
        /// <summary>
        /// Caption text passed to the About dialog, ending with "major.minor", for example "2.5".
        /// </summary>
        private string _formCaption;
        private string _companyName;
        /// <summary>
        /// Copied into every licence object's TrialDays before it is checked.
        /// </summary>
        private int _trialDays;

        /// <summary>
        /// Shared by the UI thread and the worker; it is null whenever no progress window is open,
        /// and every use goes through HasProgress.
        /// </summary>
        private MWA.Progress.ProgressWindow progress;
        private bool HasProgress { get { return progress != null; } }

        /// <summary>
        /// Signature used with Invoke so that the worker can run UpdateGrid on the UI thread.
        /// </summary>
        public delegate void UpdateDataGridDelegate(string path);

        /// <summary>
        /// Starts true and is set to false by FormMain_Load only when the licence check reports a
        /// licensed user.
        /// </summary>
        bool _trialMode = true;

        /// <summary>
        /// Holds every loaded or imported DocumentDescription and is the grid's data source, so
        /// adding to or clearing it changes the grid rows directly.
        /// </summary>
        BindingSource documents = new BindingSource();

        /// <summary>
        /// Plain message strings filled by loading, saving and importing, cleared at the start of
        /// each of these, and shown together by ReportErrors.
        /// </summary>
        ArrayList errors = new ArrayList();
        public FormMain()
        {
            // The designer controls must exist first, because the rest of the form's code reaches
            // them through these fields.
            InitializeComponent();
            // The version is read from the running assembly, so the product code and caption
            // follow the assembly version without further edits.
            _version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major.ToString();
            _productCode = "PDFMetadataEditor-V" + _version;
            _productName = "lorsaRix PDFMetadataEditor";
            _webSite = "http://vendor.example/";
            _formCaption = _productName + " " + _version + "." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString();
            _companyName = "LorsaRix";
            _trialDays = 14;
            // Sets the program name shown by the shared exception handler that FormMain_Load uses.
            GuiException.ProgramName = "lorsaRix PDFMetadataEditor";
            
        }

        /// <summary>
        /// Enables or disables the menu items and toolbar buttons from two facts: whether any
        /// documents are loaded and whether any whole rows are selected. It is called by
        /// UpdateStatusLine and ClearInputFiles, so it runs on every status refresh. Select-files,
        /// load-folder and import are never disabled here.
        /// </summary>
        void SetSensitive()
        {
            bool haveDocs = (documents.Count > 0);
            // Only full-row selection counts; with just cells selected, the commands that act on
            // selected records stay disabled.
            bool haveSelected = (dataGridView1.SelectedRows.Count > 0);

            saveChangesToFilesToolStripMenuItem.Enabled = haveDocs;
            clearFileListToolStripMenuItem.Enabled = haveDocs;
            selectAllToolStripMenuItem.Enabled = haveDocs;
            // Unselect needs both loaded documents and a selection; Select All needs only
            // documents.
            unselectToolStripMenuItem.Enabled = haveDocs && haveSelected;
            exportToTextFilesToolStripMenuItem.Enabled = haveDocs;
            setPropertiesForSelectedRecordsToolStripMenuItem.Enabled = haveSelected;
            clearPropertiesToolStripMenuItem.Enabled = haveSelected;
            findAndReplaceToolStripMenuItem.Enabled = haveSelected;
            restoreOriginalPropertiesForSelectedRecordsToolStripMenuItem.Enabled = haveSelected;

            toolStripButtonClearFiles.Enabled = haveDocs;
            toolStripButtonSave.Enabled = haveDocs;
            toolStripButtonReplace.Enabled = haveSelected && haveDocs;
            // Enabled whenever documents are loaded, even if the current document has no
            // bookmarks; the handler itself checks for an empty list.
            toolStripButtonExportXML.Enabled = haveDocs;
        }

        /// <summary>
        /// A non-regex search is escaped, so the text matches literally. The replacement string is
        /// not escaped, so "$1" or "$$" in it still act as substitution tokens. Every loaded
        /// document is processed, not only the selected rows. Any exception, such as a bad pattern,
        /// stops the loop and is shown, and documents processed before the failure keep their
        /// changes.
        /// </summary>
        void PerformSearchAndReplace(string pattern, string replacement, RegexOptions options, bool useRegexp, bool bTitle, bool bAuthor, bool bSubject, bool bKeywords)
        {
            try
            {
                if (!useRegexp)
                {
                    // For example, "a.b" becomes "a\.b", so the dot matches only a literal dot and
                    // not any character.
                    pattern = Regex.Escape(pattern);
                }
                foreach (DocumentDescription d in documents)
                {
                    if (bTitle)
                    {
                        // If a field is null, Regex.Replace throws and the catch ends the whole
                        // run at this document.
                        d.Title = Regex.Replace(d.Title, pattern, replacement, options);
                    }
                    if (bAuthor)
                    {
                        d.Author = Regex.Replace(d.Author, pattern, replacement, options);
                    }
                    if (bSubject)
                    {
                        d.Subject = Regex.Replace(d.Subject, pattern, replacement, options);
                    }
                    if (bKeywords)
                    {
                        d.Keywords = Regex.Replace(d.Keywords, pattern, replacement, options);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageUI.ShowError("Search and replace stopped: " + ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the grid shows whatever values were already
                // replaced.
                dataGridView1.Refresh();
            }
        }

        void SelectAllRecords()
        {
            // Mono's SelectAll selects cells, not rows, in RowHeaderSelect mode.
            foreach (DataGridViewRow row in dataGridView1.Rows) { row.Selected = true; }
            // Refreshes the status text and the enabled commands to match the new selection count.
            UpdateStatusLine();
        }

        void UnselectAllRecords()
        {
            // Clears cell and row selection both, so SelectionChanged then finds nothing and
            // empties the side panels.
            dataGridView1.ClearSelection();
            UpdateStatusLine();
        }

        #region Loading files

        /// <summary>
        /// Setting the field to null afterwards makes HasProgress false, which tells the worker to
        /// stop reporting to the window.
        /// </summary>
        void EndProgress()
        {
            if (HasProgress)
            {
                progress.End();
                progress = null;
            }
        }

        /// <summary>
        /// Only one progress window is kept: any window still open is ended before the new one is
        /// made.
        /// </summary>
        void StartProgress(string title)
        {
            if (HasProgress)
            {
                EndProgress();
            }
            progress = new MWA.Progress.ProgressWindow();
            progress.Text = title;
            // Every load or save therefore finishes by calling ReportErrors when the window
            // completes.
            progress.OnCompleteEvent += new EventHandler(ReportProcessingErrors);
        }

        /// <summary>
        /// Shows the collected messages in a modal report only if there are any, but always
        /// repaints the grid and the property grid, so it also serves as the post-load refresh.
        /// </summary>
        public void ReportErrors()
        {
            if (errors.Count > 0)
            {
                ErrorReport er = new ErrorReport();
                er.errors = errors;
                er.ShowDialog();
            }
            dataGridView1.Refresh();
            propertyGridDoc.Refresh();

        }

        void ReportProcessingErrors(object obj, EventArgs args)
        {
            ReportErrors();
        }

        /// <summary>
        /// Modal, so the UI thread stays here while the worker runs. Invoke calls from the worker
        /// are still served because the dialog pumps messages.
        /// </summary>
        void ShowProgressDialog()
        {
            if (HasProgress)
            {
                progress.ShowDialog();
            }
        }

        /// <summary>
        /// EndEdit commits any cell still being edited so that value is saved too. The work item is
        /// queued before the dialog opens, because ShowDialog does not return until the work is
        /// done.
        /// </summary>
        void SaveFiles()
        {
            dataGridView1.EndEdit();
            errors.Clear();
            StartProgress("Saving Documents");
            ThreadPool.QueueUserWorkItem(new WaitCallback(DoSaveFiles), null);
            ShowProgressDialog();
        }
        /// <summary>
        /// Worker body for SaveFiles; status is ignored.
        /// </summary>
        void DoSaveFiles(object status)
        {
            Thread.Sleep(100);
            if (HasProgress)
            {
                // The range covers every loaded document, not only the modified ones.
                progress.Begin(0, documents.Count);
            }
            foreach (DocumentDescription doc in documents)
            {
                if (HasProgress)
                {
                    // An abort stops before the next document; files written before it stay
                    // written.
                    if (progress.IsAborting)
                    {
                        break;
                    }
                    // Progress advances before the Modified test, so skipped documents count too:
                    // with 10 documents and 3 modified, the bar moves 10 steps while 3 files are
                    // written.
                    progress.Increment(1);
                }
                if (!doc.Modified)
                {
                    continue;
                }
                Thread.Sleep(100);
                try
                {
                    if (HasProgress)
                    {
                        progress.SetText("Processing " + doc.Filename + "...");
                    }
                    doc.SaveToFile();
                }
                catch (System.Exception)
                {
                    // A failed save is recorded by file name and the loop goes on with the next
                    // document.
                    errors.Add("Cannot save " + doc.Filename);
                }
            }
            if (HasProgress)
            {
                // Ending the window raises its completion event, which reports any save errors.
                EndProgress();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread queued by LoadFiles. It expects status to be a string
        /// array; a null would make files.Length throw. An empty array ends the progress window
        /// before Begin is called.
        /// </summary>
        void DoLoadFiles(object status)
        {
            // With "as", anything other than a string array becomes null.
            string[] files = status as string[];
            // With no files there is nothing to load; the progress window opened by LoadFiles is
            // ended so that the main window comes back.
            if (files.Length < 1)
            {
                EndProgress();
                return;
            }

            // Cleared here as well as in LoadFiles, so the report covers only this batch.
            errors.Clear();
            if (HasProgress)
            {
                progress.Begin(0, files.Length);
            }
            foreach (string f in files)
            {
                if (HasProgress)
                {
                    if (progress.IsAborting)
                    {
                        break;
                    }
                    progress.SetText("Processing " + Path.GetFileName(f) + "...");
                    // The step is counted before the file is read, so the bar shows a file as done
                    // while it is still loading.
                    progress.Increment(1);
                }
                // Missing, duplicate, protected and malformed files never throw out of here; each
                // is recorded in errors or skipped.
                AddDocument(f);

                // A fixed pause per file: 200 files add at least 10 seconds to a load.
                Thread.Sleep(50);
            }
            // EndProgress raises OnCompleteEvent, which reports the errors on the UI thread.
            if (HasProgress)
            {
                EndProgress();
            }
        }
        /// <summary>
        /// Used for both file selection and folder loading; the array is passed unchanged to the
        /// worker as its state object.
        /// </summary>
        void LoadFiles(string[] Files)
        {
            dataGridView1.EndEdit();
            errors.Clear();
            StartProgress("Loading Documents");
            ThreadPool.QueueUserWorkItem(new WaitCallback(DoLoadFiles), Files);
            ShowProgressDialog();
        }

        /// <summary>
        /// Called only through Invoke from AddDocument, so the DocumentDescription constructor,
        /// which takes the file path, runs on the UI thread while the worker waits.
        /// </summary>
        void UpdateGrid(string path)
        {
            DocumentDescription d = new DocumentDescription(path);
            documents.Add(d);
        }

        /// <summary>
        /// Duplicate test that compares the path with each loaded document through SamePath. It is
        /// a linear scan, so loading 1000 files beside 1000 loaded ones can take up to a million
        /// comparisons.
        /// </summary>
        bool HasFile(string f)
        {
            foreach (DocumentDescription d in documents)
            {
                if (d.SamePath(f))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds one file unless it is already loaded, turning every failure into a message in
        /// errors instead of an exception. Called from the worker thread for each file of a batch.
        /// </summary>
        void AddDocument(string f)
        {
            if (File.Exists(f))
            {
                try
                {
                    // A path already in the list is skipped silently, with no message added.
                    if (!HasFile(f))
                    {
                        // UpdateGrid runs on the UI thread through Invoke, because AddDocument is
                        // called from a thread-pool worker and documents is bound to
                        // dataGridView1. Adding to the BindingSource from the worker would raise
                        // grid events off the UI thread. Exceptions thrown by the
                        // DocumentDescription constructor come back through Invoke to this thread,
                        // wrapped by Mono and unwrapped here, so the catch clauses below still
                        // sort them by type.
                        try { Invoke(new FormMain.UpdateDataGridDelegate(UpdateGrid), new object[] { f }); }
                        catch (System.Reflection.TargetInvocationException ex) { throw ex.InnerException; }
                    }
                }
                catch(BadPasswordException)
                {
                    // The catch clauses are tested in order, so the two specific PDF errors get
                    // their own messages and anything else gets the general one.
                    errors.Add("Document is password protected: " + f);
                }
                catch (BadPdfFormatException)
                {
                    errors.Add("Invalid PDF file format: " + f);
                }
                catch
                {
                    errors.Add("Cannot load " + f);
                }
            }
            else
            {
                // Checked before any parsing, so a file that vanishes between selection and
                // loading is reported here.
                errors.Add("File does not exists: " + f);
            }
        }

        /// <summary>
        /// Two dialogs must both be confirmed: the file picker, then the load options dialog.
        /// Cancelling either loads nothing. The options dialog's result only gates the load; no
        /// setting is read from it here.
        /// </summary>
        void SelectInputFiles()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "PDF files|*.pdf";
            dlg.CheckFileExists = true;
            dlg.Multiselect = true;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                LoadOptionsDialog ldlg = new LoadOptionsDialog();
                if (ldlg.ShowDialog(this) == DialogResult.OK)
                {
                    LoadFiles(dlg.FileNames);
                }
            }
        }
        void ClearInputFiles()
        {
            // Clearing the binding source also removes every grid row.
            documents.Clear();
            // The handler is called directly so that, with no rows left, it takes its empty branch
            // and clears the property grid and the three lists.
            dataGridView1_SelectionChanged(dataGridView1, EventArgs.Empty);
            SetSensitive();
        }

        #endregion

        private void toolStripButtonSelectFiles_Click(object sender, EventArgs e)
        {
            SelectInputFiles();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // Giving the binding source a type instead of a list makes an empty list of that type,
            // so the grid builds its columns from DocumentDescription before any document is
            // added.
            documents.DataSource = typeof(DocumentDescription);
            dataGridView1.DataSource = documents;
            // Mono's grid raises no RowsAdded or RowsRemoved for bound rows, so the list itself
            // keeps the status line and enabled states current.
            documents.ListChanged += delegate { UpdateStatusLine(); };
            // Sets the initial enabled states, with nothing loaded yet.
            SetSensitive();
            //
            // Handle trial version reminder
            //

            try
            {
                // Licence check at start-up. An unlicensed user is shown a reminder dialog, after
                // which the licence is checked again. If that second check fails the application
                // exits; if the user is now licensed, trial mode ends. Any exception from the
                // licensing code goes to the shared handler and the form stays open.
                LicensingLibrary license = new LicensingLibrary(_productCode, _productName, _webSite, string.Empty, string.Empty);
                license.TrialDays = _trialDays;
                license.CheckLicense();

                if (!license.LicensedUser)
                {
                    new LorsaRix.Common.Gui.frmNag(license, "http://vendor.example").ShowDialog(this);
                    if (!license.CheckLicense())
                    {
                        Application.Exit();
                    }
                    if (license.LicensedUser)
                    {
                        _trialMode = false;
                    }
                }
                else
                {
                    _trialMode = false;
                }
            }
            catch (Exception ex)
            {
                GuiException.HandleException(ex);
            }
        }

        /// <summary>
        /// Repaints the whole grid after a cell edit, not just the edited cell.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dataGridView1.Refresh();
        }

        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            UpdateStatusLine();
        }

        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            UpdateStatusLine();
        }

        /// <summary>
        /// For example, "3 file(s) loaded, 1 file(s) selected"; only whole selected rows are
        /// counted.
        /// </summary>
        void UpdateStatusLine()
        {
            toolStripStatusLabel1.Text = string.Format("{0} file(s) loaded, {1} file(s) selected", documents.Count, dataGridView1.SelectedRows.Count);
            // Every status refresh also recomputes which commands are enabled.
            SetSensitive();
        }

        /// <summary>
        /// Counts the Modified flags over all loaded documents, whether selected or not.
        /// </summary>
        int GetNumModifiedFiles()
        {
            int count = 0;
            foreach (DocumentDescription d in documents)
            {
                if (d.Modified)
                {
                    count += 1;
                }
            }
            return count;
        }

        /// <summary>
        /// With nothing modified, the user is told so and no save starts. Otherwise the count is
        /// shown for confirmation, and Cancel leaves the edits in memory only.
        /// </summary>
        void SaveChanges()
        {
            int count = GetNumModifiedFiles();
            if (count < 1)
            {
                MessageBox.Show("There are no files with modified metadata.", "PDFMetadataEditor");
                return;
            }
            if (DialogResult.OK == MessageBox.Show(string.Format("There are {0} file(s) that needs to be updated. Do you want to proceed with update?", count),
                "PDFMetadataEditor", MessageBoxButtons.OKCancel))
            {
                SaveFiles();
            }
        }
        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            SaveChanges();
        }

        private void toolStripButtonClearFiles_Click(object sender, EventArgs e)
        {
            ClearInputFiles();
        }

        private void selectFilesToEditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectInputFiles();
        }

        private void clearFileListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearInputFiles();
        }

        private void saveChangesToFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveChanges();
        }

        /// <summary>
        /// Offers to save only when something is modified. Answering No, or cancelling the
        /// confirmation inside SaveChanges, still closes the form without writing.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int modified = GetNumModifiedFiles();
            if ((modified > 0) &&
                (DialogResult.Yes == MessageBox.Show(string.Format("There are currently {0} file(s) with modified properties. Do you want to save changes to files?", modified), "PDFMetadataEditor", MessageBoxButtons.YesNo)))
            {
                SaveChanges();
            }
            Close();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectAllRecords();
        }

        private void unselectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UnselectAllRecords();
        }

        /// <summary>
        /// Writes every loaded document, selected or not, in the tab-delimited form that the import
        /// command reads back.
        /// </summary>
        private void exportToTextFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sdlg = new SaveFileDialog();
            sdlg.CheckPathExists = true;
            sdlg.DefaultExt = "txt";
            sdlg.Title = "Select file to export records to:";
            sdlg.Filter = "Tab-delimited text file|*.txt";
            if (sdlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                // The file is written with StreamWriter's default encoding, one delimited line per
                // loaded document. If a write fails, the writer is still closed.
                using (TextWriter writer = new StreamWriter(sdlg.FileName))
                {
                    foreach (DocumentDescription d in documents)
                    {
                        writer.WriteLine(d.GetAsDelimitedString('\t'));
                    }
                }
            }
            catch
            {
                // Covers both creating the file and writing the lines.
                MessageBox.Show("An error occured while saving records into a text file. Please select a different location and try again.", "PDFMetadataEditor");
            }
        }
        void ClearErrors()
        {
            errors.Clear();
        }

        bool HasErrors()
        {
            return errors.Count > 0;
        }

        /// <summary>
        /// Reads one record per non-empty line. Each valid record becomes a new document marked
        /// Modified, so Save writes it. Each invalid line adds the error text produced by
        /// SetFromDelimitedString. The messages are shown only after the whole file has been read.
        /// </summary>
        private void importFromTextFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog odlg = new OpenFileDialog();
            odlg.CheckPathExists = true;
            odlg.Title = "Select file to import records from:";
            odlg.DefaultExt = "txt";
            odlg.Filter = "Tab-delimited text file|*.txt";
            ClearErrors();
            if (odlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                TextReader reader = new StreamReader(odlg.FileName);
                try
                {
                    // The loop has no exit test of its own: at end of file ReadLine returns null,
                    // data.Length throws, and the empty catch below ends reading. Any other
                    // exception ends reading the same way, and the records read so far stay
                    // loaded.
                    while (true)
                    {
                        string data = reader.ReadLine();
                        // Empty lines are passed over without a record or an error.
                        if (data.Length > 0)
                        {
                            DocumentDescription d = new DocumentDescription();
                            char[] delim = { '\t' };
                            string error = "";
                            if (d.SetFromDelimitedString(data, delim, ref error))
                            {
                                d.Modified = true;
                                documents.Add(d);
                            }
                            else
                            {
                                errors.Add(error);
                            }

                        }
                    }
                }
                catch
                {
                }
                reader.Close();
                if (HasErrors())
                {
                    ReportErrors();
                }
            }
            catch
            {
                // Reached when the file cannot be opened; errors inside the reading loop never get
                // here.
                MessageBox.Show("An error occured while reading records from a text file. Please select a different file and try again.", "PDFMetadataEditor");
            }
        }

        /// <summary>
        /// The dialog's choices come back through static members of SearchAndReplace. Ignore-case
        /// is the only option mapped. EndEdit commits a pending cell edit first, so the replacement
        /// works on that value and does not lose it.
        /// </summary>
        private void DoReplace()
        {
            SearchAndReplace dlg = new SearchAndReplace();
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                RegexOptions options = RegexOptions.None;
                if (SearchAndReplace.ignoreCase)
                {
                    options = RegexOptions.IgnoreCase;
                }
                dataGridView1.EndEdit();
                PerformSearchAndReplace(SearchAndReplace.find, SearchAndReplace.replace, options, SearchAndReplace.useRegexp,
                    SearchAndReplace.useTitle, SearchAndReplace.useAuthor, SearchAndReplace.useSubject, SearchAndReplace.useKeywords);
            }
        }

        private void findAndReplaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoReplace();
        }

        private void toolStripButtonReplace_Click(object sender, EventArgs e)
        {
            DoReplace();
        }

        /// <summary>
        /// Lists the keys of the document's destination map. A null document only clears the list,
        /// and any exception while filling it is swallowed.
        /// </summary>
        void ShowDestinations(DocumentDescription d)
        {
            try
            {
                if (d != null)
                {
                    listBoxDestinations.BeginUpdate();
                    listBoxDestinations.Items.Clear();
                    if (d.props.destinations != null)
                    {
                        foreach (string keyname in d.props.destinations.Keys)
                        {
                            listBoxDestinations.Items.Add(keyname);
                        }
                    }
                    listBoxDestinations.EndUpdate();
                }
                else
                {
                    listBoxDestinations.Items.Clear();
                }
            }
            catch
            {
                // Intentionally left empty
            }
        }

        /// <summary>
        /// Adds each bookmark title to the list, indented with one tab per nesting level, and
        /// appends "-&gt; File: name" when the entry has a File value. It recurses into Kids. A
        /// top-level "Intro" with a child "Part 1" gives "Intro" and then a tab followed by "Part
        /// 1".
        /// </summary>
        void OutputBookmark(ListBox.ObjectCollection Items, int level, IList<INullValueDictionary<string, object>> bookmarks)
        {
            if (bookmarks == null)
            {
                return;
            }
            foreach (INullValueDictionary<string, object> entry in bookmarks)
            {
                StringBuilder s = new StringBuilder(new String('\t', level));
                // An entry whose Title is null is not listed, but its Kids are still walked one
                // level deeper.
                if (entry["Title"] != null)
                {
                    s.Append(entry["Title"].ToString());
                    if (entry["File"] != null)
                    {
                        s.Append("-> File: " + entry["File"].ToString());
                    }
                    Items.Add(s.ToString());
                }
                if (entry["Kids"] != null)
                {
                    OutputBookmark(Items, level + 1, (IList<INullValueDictionary<string, object>>)entry["Kids"]);
                }
            }
        }

        /// <summary>
        /// The Tag keeps the document whose bookmarks are shown so the XML export can find it. It
        /// is set only when the document has bookmarks; otherwise the list is left empty and the
        /// export refuses by checking the item count first.
        /// </summary>
        void ShowBookmarks(DocumentDescription d)
        {
            try
            {
                if (d != null)
                {
                    listBoxBookmarks.BeginUpdate();
                    listBoxBookmarks.Items.Clear();
                    if (d.props.bookmarks != null)
                    {
                        listBoxBookmarks.Tag = d;
                        OutputBookmark(listBoxBookmarks.Items, 0, d.props.bookmarks);
                    }
                    listBoxBookmarks.EndUpdate();
                }
                else
                {
                    listBoxBookmarks.Items.Clear();
                    listBoxBookmarks.Tag = null;
                }
            }
            catch
            {
                // Intentionally left empty
            }
        }

        /// <summary>
        /// Lists the form field names of the document, or clears the list for a null document;
        /// failures are swallowed like the other panels.
        /// </summary>
        void ShowFields(DocumentDescription d)
        {
            try
            {
                if (d != null)
                {
                    listBoxFormFields.BeginUpdate();
                    listBoxFormFields.Items.Clear();
                    if (d.props.formInformation != null)
                    {
                        ArrayList items = d.props.formInformation.GetFieldNames();
                        foreach (string s in items)
                        {
                            listBoxFormFields.Items.Add(s);
                        }
                    }
                    listBoxFormFields.EndUpdate();
                }
                else
                {
                    listBoxFormFields.Items.Clear();
                }
            }
            catch
            {
                // Intentionally left empty
            }
        }

        void ShowInfoPanels(DocumentDescription d)
        {
            ShowBookmarks(d);
            ShowDestinations(d);
            ShowFields(d);
        }

        /// <summary>
        /// Shows the document of the first selected row or, with only cells selected, the row of
        /// the first selected cell. For example, selecting one cell in the third row shows the
        /// third document. The property grid edits that document's props directly. With nothing
        /// selected, all panels are cleared.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                DocumentDescription d = dataGridView1.SelectedRows[0].DataBoundItem as DocumentDescription;
                if (d != null)
                {
                    propertyGridDoc.SelectedObject = d.props;
                    ShowInfoPanels(d);
                }
            }
            else if (dataGridView1.SelectedCells.Count > 0)
            {
                  DocumentDescription d = dataGridView1.SelectedCells[0].OwningRow.DataBoundItem as DocumentDescription;
                  if (d != null)
                  {
                      propertyGridDoc.SelectedObject = d.props;
                      ShowInfoPanels(d);
                  }
            }
            else
            {
                propertyGridDoc.SelectedObject = null;
                ShowInfoPanels(null);
            }
            // Always refreshes the status text and enabled commands, whichever branch ran.
            UpdateStatusLine();
        }

        private void propertyGridDoc_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            dataGridView1.Refresh();
        }

        /// <summary>
        /// Clears the chosen fields to empty strings on every selected row. Only whole selected
        /// rows count, so a selection of cells alone triggers the "select at least one record"
        /// message.
        /// </summary>
        void ClearPropertiesForSelectedRecord(bool useTitle, bool useAuthor, bool useSubject, bool useKeywords)
        {
            if (dataGridView1.SelectedRows.Count < 1)
            {
                MessageBox.Show("Please select at least one record.", "PDFMetadataEditor");
                return;
            }
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                DocumentDescription d = row.DataBoundItem as DocumentDescription;
                if (useTitle)
                {
                    d.Title = "";
                }
                if (useAuthor)
                {
                    d.Author = "";
                }
                if (useSubject)
                {
                    d.Subject = "";
                }
                if (useKeywords)
                {
                    d.Keywords = "";
                }
            }
            dataGridView1.Refresh();
        }

        private void titleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearPropertiesForSelectedRecord(true, false, false, false);
        }

        private void authorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearPropertiesForSelectedRecord(false, true, false, false);
        }

        private void subjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearPropertiesForSelectedRecord(false, false, true, false);
        }

        private void keywordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearPropertiesForSelectedRecord(false, false, false, true);
        }

        private void allMetadataPropeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearPropertiesForSelectedRecord(true, true, true, true);
        }

        /// <summary>
        /// Calls RestoreOriginal on each selected document, then repaints both grids because the
        /// property grid may be showing one of them.
        /// </summary>
        private void restoreOriginalPropertiesForSelectedRecordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count < 1)
            {
                MessageBox.Show("Please select at least one record.", "PDFMetadataEditor");
                return;
            }
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                DocumentDescription d = row.DataBoundItem as DocumentDescription;
                d.RestoreOriginal();
            }
            dataGridView1.Refresh();
            propertyGridDoc.Refresh();
        }

        /// <summary>
        /// Shows the About dialog with licence details from a fresh check. After it closes, the
        /// registration dialog always follows, with a second licence object.
        /// </summary>
        private void aboutPDFMetadataEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LicensingLibrary license = new LicensingLibrary(_productCode, _productName, _webSite, string.Empty, string.Empty);
            license.TrialDays = _trialDays;
            license.CheckLicense();
            frmAbout about = new frmAbout(_productName,
                _formCaption,
                _companyName,
                _webSite,
                "info@vendor.example",
                "support@vendor.example",
                license.AdditionalInfo);
            about.ShowDialog(this);
            LicensingLibrary license2 = new LicensingLibrary(_productCode, _productName, _webSite, string.Empty, string.Empty);
            license2.TrialDays = _trialDays;
            new frmRegistration(license2).ShowDialog(this);
            return;
        }

        

        /// <summary>
        /// Recursive search with no depth limit. Only files matching "*.pdf" in each folder are
        /// returned. An inaccessible folder throws from Directory.GetFiles; an inaccessible
        /// subfolder is passed over, so the rest of the tree still loads.
        /// </summary>
        List<string> GetFilesFromFolder(string path, bool includeSubfolders)
        {
            // Files of this folder come first, then those of each subfolder in the order
            // GetDirectories returns them.
            string[] files = Directory.GetFiles(path, "*.pdf");
            List<string> filesList = files.ToList<string>();
            if (includeSubfolders)
            {
                string[] folders = Directory.GetDirectories(path);
                foreach (string s in folders)
                {
                    try
                    {
                        // Always passes true, so the whole tree below the chosen folder is
                        // searched.
                        List<string> subFilesList = GetFilesFromFolder(s, true);
                        filesList.AddRange(subFilesList);
                    }
                    catch (UnauthorizedAccessException)
                    {
                        // An unreadable subfolder is passed over.
                    }
                }
            }
            return filesList;
        }
        /// <summary>
        /// The folder tree is listed on the UI thread before the progress window opens, so a large
        /// tree delays the window. An exception from the chosen folder itself is not caught here.
        /// An empty result still runs LoadFiles, whose worker ends the progress window at once.
        /// </summary>
        void LoadFolders()
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.ShowNewFolderButton = false;
            dlg.Description = "Select a folder to load PDF documents from:";
            if (DialogResult.OK == dlg.ShowDialog())
            {
                List<string> allFiles = GetFilesFromFolder(dlg.SelectedPath, true);
                LoadFiles(allFiles.ToArray());
            }
        }
        private void loadAllPDFFilesFromFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadFolders();
        }

        /// <summary>
        /// Repaints the grid after an edit in the property grid, so the grid cells show the changed
        /// value.
        /// </summary>
        private void propertyGridDoc_PropertyValueChanged_1(object s, PropertyValueChangedEventArgs e)
        {
            dataGridView1.Refresh();
        }

        /// <summary>
        /// EndEdit commits any pending cell edit before the dialog opens. On OK, the same entered
        /// values are applied to the props of every selected row.
        /// </summary>
        private void setPropertiesForSelectedRecordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            if (dataGridView1.SelectedRows.Count < 1)
            {
                MessageBox.Show("Please select at least one record.", "PDFMetadataEditor");
                return;
            }
            EnterDocumentProperties dlg = new EnterDocumentProperties();
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                DocumentDescription d = row.DataBoundItem as DocumentDescription;
                d.props.SetProperties(dlg.values);
            }
            dataGridView1.Refresh();
            propertyGridDoc.Refresh();

 
        }

        private void toolStripButtonLoadFolders_Click(object sender, EventArgs e)
        {
            LoadFolders();
        }

        /// <summary>
        /// Only column 0 opens the document. A double-click on the column header gives row index
        /// -1; the lookup then throws and the catch shows the message with an empty path.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                string path = "";
                try
                {
                    DocumentDescription d = dataGridView1.Rows[e.RowIndex].DataBoundItem as DocumentDescription;
                    path = d.props.Path;
                    Program.OpenWithApplication(path);
                }
                catch
                {
                    MessageBox.Show("Cannot open PDF document: " + path);
                }
            }
        }

        /// <summary>
        /// Writes the shown document's bookmarks as XML in ISO-8859-1 and opens the result.
        /// FileMode.Create overwrites an existing file of the same name. Any failure in writing or
        /// opening gives one message.
        /// </summary>
        private void toolStripButtonExportXML_Click(object sender, EventArgs e)
        {
            
            if (listBoxBookmarks.Items.Count > 0)
            {
                DocumentDescription d = (DocumentDescription)listBoxBookmarks.Tag;
                if (d == null)
                {
                    return;
                }
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Title = "Select output XML file to export bookmarks to:";
                dlg.Filter = "XML files|*.xml";
                dlg.DefaultExt = "XML";
                dlg.FileName = "Bookmarks for " + Path.GetFileName(d.Filename) + ".xml";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        using (FileStream stream = new FileStream(dlg.FileName, FileMode.Create))
                        {
                            SimpleBookmark.ExportToXml(d.props.bookmarks, stream, "ISO-8859-1", false);
                        }
                        Program.OpenWithApplication(dlg.FileName);
                    }
                    catch
                    {
                        MessageBox.Show("Error exporting bookmarks to XML format.", "PDFMetadataEditor");
                    }
                }
            }
            else
            {
                MessageBox.Show("Please select document that has at least one bookmark.", "AutoMetadat");
            }
        }

        /// <summary>
        /// The menu item starts hidden, so this runs only if it is made visible. An Internet
        /// connection is checked first. An update check is offered only to a network-deployed copy.
        /// </summary>
        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Program.HasInternetConnection())
            {
                MessageUI.ShowError("You need to be connected to the Internet in order to download software updates.\nMake sure that computer is connected to the Internet and try again.");
                return;
            }
            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                CheckForUpdates form = new CheckForUpdates();
                form.ShowDialog();
            }
            else
            {
                MessageUI.ShowWarning("This copy of application is not deployed from a network and cannot check for upgrades.");
            }
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The guide is looked for in the application's base directory, so it must be installed
            // beside the executable.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PDFMetadataEditorGuide.pdf");
            try
            {
                Program.OpenWithApplication(path);
            }
            catch
            {
                MessageUI.ShowError("Cannot find help documentation.");
            }

        }
    }
}
