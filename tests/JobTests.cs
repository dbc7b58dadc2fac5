/*
 * Drives the program end to end through Session.Run, whose body works on a running FormMain. The
 * body looks up controls by name with Get, triggers menu items and buttons with Press, and answers
 * the dialogs that follow, in order, with entries queued on Answers beforehand. Test files are
 * made under s.Dir with MakePdf or MakeFile. Dialog texts collect in Dialogs, with the trial
 * reminder at index 0. A second action passed to Run prepares files before the program starts, and
 * BodyRan shows whether the main window ever came up to run the body.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using PDFMetadataEditor;
using Xunit;

namespace PDFMetadataEditor.Tests
{
    /// <summary>
    /// One short test for each thing a user does with the program, through FormMain as
    /// Program.Main starts it.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// The Linux setfsuid call changes the user id that the calling thread's file access checks
        /// use; it returns the previous id, which the test ignores.
        /// </summary>
        [DllImport("libc")]
        static extern int setfsuid(int fsuid);

        [Fact]
        public void StartShowsMainWindowAfterTrialReminder()
        {
            Session s = Session.Run(x =>
            {
                // The top-level menu names are compared in order, so a reordered menu fails this
                // test as well.
                Assert.Equal(new[] { "File", "Edit", "Select", "Help" }, x.Get<MenuStrip>("menuStrip1").Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal(5, x.Get<ToolStrip>("toolStrip1").Items.OfType<ToolStripButton>().Count());
                Assert.Equal(new[] { "Document Properties", "Bookmarks", "Destinations", "Fields" }, x.Get<TabControl>("xtraTabControlProp").TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal(new[] { "Filename", "Title", "Author", "Subject", "Keywords" }, x.Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal("0 file(s) loaded, 0 file(s) selected", x.Status);
            });
            // BodyRan is true only because the body ran, which shows the main window opened once
            // the reminder was answered.
            Assert.True(s.BodyRan);
            // The first recorded dialog is the trial reminder; a fresh trial store reports the
            // full 14 days.
            Assert.Contains("14 day(s) left", s.Dialogs[0]);
        }

        [Fact]
        public void LoadShowsMetadataAndSidePanels()
        {
            Session.Run(s =>
            {
                // A PDF made with the trailing true carries the bookmarks, destination, form
                // fields and display preferences that the asserts below expect.
                string a = s.MakePdf("a.pdf", "First", "Ann", true);
                // An empty user password encrypts the file but still lets it open, so its
                // permission flags can be read back.
                s.Load(a, s.MakePdf("p.pdf", "P", "Pat", password: "", permissions: PdfWriter.AllowDegradedPrinting));
                PDFSecurityPermissions p = s.Documents[1].props.Permissions;
                // Only degraded printing was granted, so full printing reads false and degraded
                // printing reads true.
                Assert.Equal(new[] { false, true }, new[] { p.AllowPrinting, p.AllowDegradedPrinting });
                DocumentDescription d = s.Documents[0];
                Assert.Equal(new[] { a, "First", "Ann" }, new[] { d.Filename, d.Title, d.Author });
                // Selecting the row fills the side panels and the property grid from that
                // document.
                s.Grid.Rows[0].Selected = true;
                // A nested bookmark is listed with one leading tab for its level under its parent.
                Assert.Equal(new[] { "Chapter", "\tSection" }, s.Get<ListBox>("listBoxBookmarks").Items.Cast<string>());
                Assert.Equal(new[] { "intro" }, s.Get<ListBox>("listBoxDestinations").Items.Cast<string>());
                // The field names are sorted before comparing because the order in which they are
                // listed is not fixed.
                Assert.Equal(new[] { "email", "name" }, s.Get<ListBox>("listBoxFormFields").Items.Cast<string>().OrderBy(n => n));
                // Assert.Same proves the property grid edits the document's own props object, not
                // a copy, so its edits reach the document.
                Assert.Same(d.props, s.Get<PropertyGrid>("propertyGridDoc").SelectedObject);
                Assert.Equal("Show Bookmarks Panel and Page", d.props.PageMode);
                Assert.Equal("Two-Up Continuous (Facing)", d.props.PageLayout);
                Assert.True(d.props.HideToolBar);
                Assert.Equal("2 file(s) loaded, 1 file(s) selected", s.Status);
            });
        }

        [Fact]
        public void LoadFolderReportsBadFilesOnceAndListsGoodOnes()
        {
            Session.Run(s =>
            {
                s.MakePdf("docs/good.pdf", "Good", "Gil");
                s.MakeFile("docs/sub/broken.pdf", "not a pdf");
                s.MakePdf("docs/locked/hidden.pdf", "Hidden", "Hal");
                // Removing every permission on the folder makes its contents unreadable once the
                // reading thread's file user id is switched below.
                System.Diagnostics.Process.Start("chmod", "000 " + Path.Combine(s.Dir, "docs", "locked")).WaitForExit();
                // The queued folder answer is taken by the folder picker that the Load Folders
                // button opens.
                s.Answers.Enqueue(Session.Folder(Path.Combine(s.Dir, "docs")));
                // The folders are read on this thread; as nobody, root too finds "locked" unreadable.
                setfsuid(65534);
                try { s.Press("toolStripButtonLoadFolders"); }
                finally { setfsuid(0); }
                // Only the readable, valid PDF is listed: the broken file and the one inside the
                // locked folder are not loaded.
                Assert.Equal("Good", s.Documents.Single().Title);
                // Beyond the first two dialogs exactly one more appears, so the bad file is
                // reported a single time.
                Assert.Single(s.Dialogs.Skip(2));
                Assert.Contains("broken.pdf", s.Dialogs.Last());
            });
        }

        [Fact]
        public void LoadEmptyFolderReturnsToMainWindow()
        {
            Session.Run(s =>
            {
                Directory.CreateDirectory(Path.Combine(s.Dir, "empty"));
                s.Answers.Enqueue(Session.Folder(Path.Combine(s.Dir, "empty")));
                // The menu item loads from a folder, like the toolbar button in the test above.
                s.Press("loadAllPDFFilesFromFolderToolStripMenuItem");
                // An empty folder adds no documents and leaves the status line as it was at start.
                Assert.Equal("0 file(s) loaded, 0 file(s) selected", s.Status);
            });
        }

        [Fact]
        public void EndedTrialClosesProgramAfterReminder()
        {
            Session s = Session.Run(x => { }, x =>
            {
                // The trial store sits under the config folder in s.Dir and is written before the
                // program starts.
                string store = Path.Combine(x.Dir, "config", "LorsaRix");
                Directory.CreateDirectory(store);
                // The trial file name includes the assembly's major version. A start time 15 days
                // back goes past the 14 days a fresh trial reports.
                File.WriteAllText(Path.Combine(store, "PDFMetadataEditor-V" + typeof(FormMain).Assembly.GetName().Version.Major + ".trial"),
                    DateTime.UtcNow.AddDays(-15).ToString("o"));
            });
            // The program closes after the reminder, so the body never runs.
            Assert.False(s.BodyRan);
            // Only the reminder is shown, and its text says the trial has ended.
            Assert.Contains("ended", s.Dialogs.Single());
        }

        [Fact]
        public void SelectFilesReportsProtectedAndMissingFiles()
        {
            Session.Run(s =>
            {
                string a = s.MakePdf("a.pdf", "A", "Ann");
                string b = s.MakePdf("b.pdf", "B", "Bob");
                // Both paths are typed as quoted names in the file box, which the open dialog
                // accepts as a multiple selection.
                s.Answers.Enqueue(Session.File("\"" + a + "\" \"" + b + "\"", "Open"));
                // The OK click answers the dialog that follows the open dialog.
                s.Answers.Enqueue(Session.Click("OK"));
                s.Press("toolStripButtonSelectFiles");
                Assert.Equal(new[] { "A", "B" }, s.Documents.Select(d => d.Title));
                // The missing file and the password-protected file are skipped, and the
                // already-listed file is not added again, so the count stays at 2.
                s.Load(Path.Combine(s.Dir, "gone.pdf"), s.MakePdf("locked.pdf", "L", "Lee", password: "secret"), a);
                Assert.Equal(2, s.Documents.Count);
                // Both skipped files are named in the same last dialog, so the problems are
                // gathered into one report.
                Assert.Contains("File does not exists: " + Path.Combine(s.Dir, "gone.pdf"), s.Dialogs.Last());
                Assert.Contains("Document is password protected: " + Path.Combine(s.Dir, "locked.pdf"), s.Dialogs.Last());
            });
        }

        [Fact]
        public void EditsInGridAndPropertyGridAreSaved()
        {
            Session.Run(s =>
            {
                string a = s.MakePdf("a.pdf", "Old", "Ann", true);
                string b = s.MakePdf("b.pdf", "Other", "Bob");
                s.Load(a, b);
                // Editing the grid cell writes through to the document's Title, which the restore
                // below confirms.
                s.Grid.Rows[0].Cells["Title"].Value = "New title";
                DocumentDescription d = s.Documents[0];
                // Setting values through TypeDescriptor goes the same way as edits made in a
                // PropertyGrid.
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(d.props);
                props["Author"].SetValue(d.props, "");
                props["PageLayout"].SetValue(d.props, "Single Page Continious");
                props["HideToolBar"].SetValue(d.props, false);
                // Only the edited document is marked Modified; the other stays clean.
                Assert.True(d.Modified);
                Assert.False(s.Documents[1].Modified);
                // The permission flags are shown as read-only sub-properties of Permissions.
                Assert.True(props["Permissions"].Converter.GetProperties(null, d.props.Permissions)["AllowPrinting"].IsReadOnly);
                // The untouched file's write time is kept so the test can later show that Save
                // skipped it.
                DateTime untouched = File.GetLastWriteTimeUtc(b);
                s.Answers.Enqueue(Session.Click("OK"));
                s.Press("toolStripButtonSave");
                // Saving clears Modified and makes the saved values the new originals:
                // RestoreOriginal returns to "New title", not to "Old".
                Assert.False(d.Modified);
                d.Title = "Not saved";
                d.RestoreOriginal();
                Assert.Equal("New title", d.Title);
                Assert.Equal(untouched, File.GetLastWriteTimeUtc(b));
                // A new DocumentDescription reads the file again from disk. PageMode keeps its
                // first value because only PageLayout and HideToolBar were changed.
                DocumentDescription again = new DocumentDescription(a);
                Assert.Equal(new object[] { "New title", "", "Single Page Continious", false, "Show Bookmarks Panel and Page" },
                    new object[] { again.Title, again.Author, again.props.PageLayout, again.props.HideToolBar, again.props.PageMode });
            });
        }

        [Fact]
        public void SaveReportsFilesThatCannotBeWritten()
        {
            Session.Run(s =>
            {
                string a = s.MakePdf("a.pdf", "A", "Ann");
                s.Load(a);
                s.Documents[0].Title = "Changed";
                // Deleting the file after loading makes the save fail for that document.
                File.Delete(a);
                s.Answers.Enqueue(Session.Click("OK"));
                s.Press("saveChangesToFilesToolStripMenuItem");
                // The failure is reported in a dialog that names the file.
                Assert.Contains("Cannot save " + a, s.Dialogs.Last());
            });
        }

        [Fact]
        public void ExportBookmarksToXml()
        {
            Session.Run(s =>
            {
                s.Load(s.MakePdf("a.pdf", "A", "Ann", true));
                s.Grid.Rows[0].Selected = true;
                string xml = Path.Combine(s.Dir, "marks.xml");
                // The queued file answer is taken by the save dialog, giving the path of the XML
                // file.
                s.Answers.Enqueue(Session.File(xml, "Save"));
                s.Press("toolStripButtonExportXML");
                string text = File.ReadAllText(xml);
                Assert.Contains("Chapter", text);
                Assert.Contains("Section", text);
                // Session.Opened lists the files the program opened afterwards, so the exported
                // XML is opened once it is written.
                Assert.Contains(xml, Session.Opened);
            });
        }

        [Fact]
        public void ClearFileList()
        {
            Session.Run(s =>
            {
                s.Load(s.MakePdf("a.pdf", "A", "Ann", true), s.MakePdf("b.pdf", "B", "Bob"), s.MakePdf("c.pdf", "C", "Cid"));
                // The current cell is on the third row while rows one and two are selected, so
                // clearing must reset the selection as well as the list.
                s.Grid.CurrentCell = s.Grid.Rows[2].Cells[1];
                s.Grid.Rows[1].Selected = true;
                s.Grid.Rows[0].Selected = true;
                // The bookmarks panel has content from the first file before clearing, so the
                // empty check after clearing means something.
                Assert.NotEmpty(s.Get<ListBox>("listBoxBookmarks").Items);
                s.Press("clearFileListToolStripMenuItem");
                Assert.Empty(s.Documents);
                Assert.Null(s.Get<PropertyGrid>("propertyGridDoc").SelectedObject);
                Assert.Empty(s.Get<ListBox>("listBoxBookmarks").Items);
                Assert.Equal("0 file(s) loaded, 0 file(s) selected", s.Status);
                // With no files left, Save is disabled.
                Assert.False(s.Get<ToolStripItem>("toolStripButtonSave").Enabled);
            });
        }

        [Fact]
        public void ExportAndImportMetadataRecords()
        {
            Session.Run(s =>
            {
                string a = s.MakePdf("a.pdf", "A", "Ann");
                string b = s.MakePdf("b.pdf", "B", "Bob");
                s.Load(a, b);
                s.Documents[0].Title = "Exported";
                string txt = Path.Combine(s.Dir, "records.txt");
                s.Answers.Enqueue(Session.File(txt, "Save"));
                s.Press("exportToTextFilesToolStripMenuItem");
                // An exported line holds the filename and then title, author, subject and keywords
                // separated by tabs; the empty subject and keywords leave two trailing tabs.
                Assert.Equal(a + "\tExported\tAnn\t\t", File.ReadAllLines(txt)[0]);
                // A line with only two fields and a line for a missing file are added so the
                // import must skip them.
                File.AppendAllText(txt, "only\ttwo\n" + Path.Combine(s.Dir, "gone.pdf") + "\tT\tA\tS\tK\n");
                s.Press("clearFileListToolStripMenuItem");
                s.Answers.Enqueue(Session.File(txt, "Open"));
                s.Press("importFromTextFileToolStripMenuItem");
                Assert.Equal(new[] { "Exported", "B" }, s.Documents.Select(d => d.Title));
                // Imported values count as edits, so every matched document is marked Modified
                // until saved.
                Assert.True(s.Documents.All(d => d.Modified));
                // Both skipped lines are named in one last dialog.
                Assert.Contains("only\ttwo", s.Dialogs.Last());
                Assert.Contains("gone.pdf", s.Dialogs.Last());
                s.Answers.Enqueue(Session.Click("OK"));
                s.Press("toolStripButtonSave");
                // Saving after the import writes the imported title to disk.
                Assert.Equal("Exported", new DocumentDescription(a).Title);
            });
        }

        [Fact]
        public void SetPropertiesForSelectedRecordsOnly()
        {
            Session.Run(s =>
            {
                s.Load(s.MakePdf("a.pdf", "A", "Ann"), s.MakePdf("b.pdf", "B", "Bob"), s.MakePdf("c.pdf", "C", "Cid"));
                s.Grid.ClearSelection();
                s.Grid.Rows[0].Selected = true;
                s.Grid.Rows[2].Selected = true;
                // Fill enters "Zed" only in the author box of the properties dialog, leaving the
                // other boxes empty.
                s.Answers.Enqueue(Session.Fill("textBoxAuthor", "Zed"));
                s.Press("setPropertiesForSelectedRecordsToolStripMenuItem");
                Assert.Equal(new[] { "Zed", "Bob", "Zed" }, s.Documents.Select(d => d.Author));
                // The titles are unchanged, so empty boxes leave fields as they are.
                Assert.Equal(new[] { "A", "B", "C" }, s.Documents.Select(d => d.Title));
                // The unselected middle record is neither changed nor marked Modified.
                Assert.False(s.Documents[1].Modified);
                // A Fill with no values submits the dialog with every box empty, and the authors
                // stay as they were.
                s.Answers.Enqueue(Session.Fill());
                s.Press("setPropertiesForSelectedRecordsToolStripMenuItem");
                Assert.Equal(new[] { "Zed", "Bob", "Zed" }, s.Documents.Select(d => d.Author));
            });
        }

        [Fact]
        public void ClearTitleForSelectedRecords()
        {
            Session.Run(s =>
            {
                s.Load(s.MakePdf("a.pdf", "A", "Ann"), s.MakePdf("b.pdf", "B", "Bob"));
                s.Grid.ClearSelection();
                s.Grid.Rows[1].Selected = true;
                // This item clears the title of the selected record only; its author and the other
                // record stay.
                s.Press("titleToolStripMenuItem");
                Assert.Equal(new[] { "A", "" }, s.Documents.Select(d => d.Title));
                Assert.Equal("Bob", s.Documents[1].Author);
                // The all-metadata item also clears the author of the selected record.
                s.Press("allMetadataPropeToolStripMenuItem");
                Assert.Equal("", s.Documents[1].Author);
            });
        }

        [Fact]
        public void RestoreOriginalProperties()
        {
            Session.Run(s =>
            {
                s.Load(s.MakePdf("a.pdf", "A", "Ann"));
                DocumentDescription d = s.Documents[0];
                d.Title = "Changed";
                // The page mode is changed as well as the title, so the restore must reset display
                // preferences too.
                d.props.PageMode = "Display Document Full Screen";
                s.Grid.Rows[0].Selected = true;
                s.Press("restoreOriginalPropertiesForSelectedRecordsToolStripMenuItem");
                Assert.Equal("A", d.Title);
                // A plain MakePdf file starts with this page mode, so restoring goes back to it.
                Assert.Equal("Show Page Only", d.props.PageMode);
                // Restoring clears the Modified flag as well.
                Assert.False(d.Modified);
            });
        }

        [Fact]
        public void FindAndReplaceInChosenFields()
        {
            Session.Run(s =>
            {
                s.Load(s.MakePdf("a.pdf", "Draft one", "Draft Ann"), s.MakePdf("b.pdf", "draft two", "Bob"));
                s.Grid.Rows[0].Selected = true;
                // "zzz" matches nothing in any field, so no document is marked Modified.
                s.Answers.Enqueue(Session.Fill("textBoxFind", "zzz", "textBoxReplace", "x", "checkBoxTitle", true, "checkBoxAuthor", true, "checkBoxSubject", true, "checkBoxKeywords", true));
                s.Press("toolStripButtonReplace");
                Assert.DoesNotContain(s.Documents, d => d.Modified);
                // A case-sensitive plain search only in titles changes "Draft one" and leaves
                // "draft two" and the author "Draft Ann" as they were.
                s.Answers.Enqueue(Session.Fill("textBoxFind", "Draft", "textBoxReplace", "Final", "checkBoxIgnoreCase", false,
                    "checkBoxUseRegexp", false, "checkBoxTitle", true, "checkBoxAuthor", false, "checkBoxSubject", false, "checkBoxKeywords", false));
                s.Press("toolStripButtonReplace");
                Assert.Equal(new[] { "Final one", "draft two" }, s.Documents.Select(d => d.Title));
                Assert.Equal("Draft Ann", s.Documents[0].Author);
                // Ignoring case, the pattern splits "Final one" into groups "Final" and "one", and
                // "$2 $1" gives "one Final".
                s.Answers.Enqueue(Session.Fill("textBoxFind", "(final|draft) (\\w+)", "textBoxReplace", "$2 $1", "checkBoxIgnoreCase", true, "checkBoxUseRegexp", true));
                s.Press("findAndReplaceToolStripMenuItem");
                // The second record changes too, although only the first row was selected.
                Assert.Equal(new[] { "one Final", "two draft" }, s.Documents.Select(d => d.Title));
                // "(unclosed" has an unclosed group and is not a valid pattern, so the titles stay
                // as they were.
                s.Answers.Enqueue(Session.Fill("textBoxFind", "(unclosed"));
                s.Press("findAndReplaceToolStripMenuItem");
                Assert.Equal(new[] { "one Final", "two draft" }, s.Documents.Select(d => d.Title));
            });
        }

        [Fact]
        public void SelectAllAndUnselectAllFollowStatusAndEnabledStates()
        {
            Session.Run(s =>
            {
                s.Load(s.MakePdf("a.pdf", "A", "Ann"), s.MakePdf("b.pdf", "B", "Bob"));
                // Select All and Unselect change both the status counts and whether
                // selection-based commands are enabled.
                s.Press("selectAllToolStripMenuItem");
                Assert.Equal("2 file(s) loaded, 2 file(s) selected", s.Status);
                Assert.True(s.Get<ToolStripItem>("setPropertiesForSelectedRecordsToolStripMenuItem").Enabled);
                s.Press("unselectToolStripMenuItem");
                Assert.Equal("2 file(s) loaded, 0 file(s) selected", s.Status);
                Assert.False(s.Get<ToolStripItem>("setPropertiesForSelectedRecordsToolStripMenuItem").Enabled);
                Assert.False(s.Get<ToolStripItem>("toolStripButtonReplace").Enabled);
            });
        }

        [Fact]
        public void AboutThenRegistrationRefusesKey()
        {
            Session.Run(s =>
            {
                // The OK click closes the About dialog, and the next answer handles the
                // registration form.
                s.Answers.Enqueue(Session.Click("OK"));
                s.Answers.Enqueue(f =>
                {
                    // The key is typed into the first text box found on the form, then Register is
                    // clicked and the form is closed.
                    Session.Find<TextBox>(f, t => true).Text = "KEY-1234-5678";
                    Session.Click("Register")(f);
                    f.Close();
                });
                s.Press("aboutPDFMetadataEditorToolStripMenuItem");
                // The About text is the second dialog, after the trial reminder.
                Assert.Contains("support@vendor.example", s.Dialogs[1]);
                Assert.Contains("Registration key", s.Dialogs[2]);
                // The fourth dialog refuses the key.
                Assert.Contains("not valid", s.Dialogs[3]);
            });
        }

        [Fact]
        public void UserManualAndDoubleClickOpenTheirFiles()
        {
            Session.Run(s =>
            {
                string a = s.MakePdf("a.pdf", "A", "Ann");
                s.Load(a);
                // Available shows the manual item is offered in the Help menu.
                Assert.True(s.Get<ToolStripItem>("helpToolStripMenuItem1").Available);
                s.Press("helpToolStripMenuItem1");
                // OnCellDoubleClick is protected, so reflection calls it to act as a double click
                // on the first cell of the first row.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(s.Grid, new object[] { new DataGridViewCellEventArgs(0, 0) });
                string[] opened = Session.Opened;
                // The manual is expected in the program's base directory, and the double-clicked
                // document is opened from its own path.
                Assert.Contains(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PDFMetadataEditorGuide.pdf"), opened);
                Assert.Contains(a, opened);
            });
        }

        [Fact]
        public void ExitOffersToSaveModifiedFiles()
        {
            Session s = Session.Run(x =>
            {
                x.Load(x.MakePdf("a.pdf", "A", "Ann"));
                x.Documents[0].Author = "Saved on exit";
                // Yes answers the offer to save the modified file; OK answers the dialog after
                // saving.
                x.Answers.Enqueue(Session.Click("Yes"));
                x.Answers.Enqueue(Session.Click("OK"));
                x.Press("exitToolStripMenuItem");
                // The window must be closed or hidden after the exit command.
                Assert.True(x.Form.IsDisposed || !x.Form.Visible);
            });
            // The file is read from disk after Run returns, showing the change was saved during
            // exit.
            Assert.Equal("Saved on exit", new DocumentDescription(Path.Combine(s.Dir, "a.pdf")).Author);
        }
    }
}
