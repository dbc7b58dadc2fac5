using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PDFMetadataEditor;
using Xunit;

namespace PDFMetadataEditor.Tests
{
    /// <summary>
    /// One short test a job of ../shared/JOBS.md, through FormMain as the program joins it.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void StartShowsMainWindowAfterTrialReminder()
        {
            Session s = Session.Run(x =>
            {
                Assert.Equal(new[] { "File", "Edit", "Select", "Help" }, x.Get<MenuStrip>("menuStrip1").Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal(5, x.Get<ToolStrip>("toolStrip1").Items.OfType<ToolStripButton>().Count());
                Assert.Equal(new[] { "Document Properties", "Bookmarks", "Destinations", "Fields" }, x.Get<TabControl>("xtraTabControlProp").TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal(new[] { "Filename", "Title", "Author", "Subject", "Keywords" }, x.Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal("0 file(s) loaded, 0 file(s) selected", x.Status);
            });
            Assert.True(s.BodyRan);
            Assert.Contains("14 day(s) left", s.Dialogs[0]);
        }

        [Fact]
        public void LoadShowsMetadataAndSidePanels()
        {
            Session.Run(s =>
            {
                string a = s.MakePdf("a.pdf", "First", "Ann", true);
                s.Load(a);
                DocumentDescription d = s.Documents.Single();
                Assert.Equal(new[] { a, "First", "Ann" }, new[] { d.Filename, d.Title, d.Author });
                s.Grid.Rows[0].Selected = true;
                Assert.Equal(new[] { "Chapter", "\tSection" }, s.Get<ListBox>("listBoxBookmarks").Items.Cast<string>());
                Assert.Equal(new[] { "intro" }, s.Get<ListBox>("listBoxDestinations").Items.Cast<string>());
                Assert.Equal(new[] { "email", "name" }, s.Get<ListBox>("listBoxFormFields").Items.Cast<string>().OrderBy(n => n));
                Assert.Same(d.props, s.Get<PropertyGrid>("propertyGridDoc").SelectedObject);
                Assert.Equal("Show Bookmarks Panel and Page", d.props.PageMode);
                Assert.Equal("Two-Up Continuous (Facing)", d.props.PageLayout);
                Assert.True(d.props.HideToolBar);
                Assert.Equal("1 file(s) loaded, 1 file(s) selected", s.Status);
            });
        }

        [Fact]
        public void LoadFolderReportsBadFilesOnceAndListsGoodOnes()
        {
            Session.Run(s =>
            {
                s.MakePdf("docs/good.pdf", "Good", "Gil");
                s.MakeFile("docs/sub/broken.pdf", "not a pdf");
                s.Answers.Enqueue(Session.Folder(Path.Combine(s.Dir, "docs")));
                s.Press("toolStripButtonLoadFolders");
                Assert.Equal("Good", s.Documents.Single().Title);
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
                s.Press("loadAllPDFFilesFromFolderToolStripMenuItem");
                Assert.Equal("0 file(s) loaded, 0 file(s) selected", s.Status);
            });
        }
    }
}
