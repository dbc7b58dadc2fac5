/*
 * Checks rules beneath the jobs. Every page mode and layout that the property editor offers
 * survives a save and reload, copying a cleared title gives an empty string, and a file loaded
 * more than once is listed once. The tests with files use Session.Run and its temporary folder;
 * the copy test needs no running program.
 */
using System.ComponentModel;
using System.Linq;
using PDFMetadataEditor;
using Xunit;

namespace PDFMetadataEditor.Tests
{
    /// <summary>
    /// The rules the jobs rest on, beyond the path each job test takes.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void EveryPageModeAndLayoutOfferedSurvivesSaving()
        {
            Session.Run(s =>
            {
                string path = s.MakePdf("a.pdf", "A", "Ann");
                DocumentDescription d = new DocumentDescription(path);
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(d.props);
                // The editor's drop-down values must match PDFDisplayPreferences' lists exactly
                // and in the same order.
                Assert.Equal(PDFDisplayPreferences.AllPageModes().Cast<string>(), props["PageMode"].Converter.GetStandardValues().Cast<string>());
                Assert.Equal(PDFDisplayPreferences.AllPageLayouts().Cast<string>(), props["PageLayout"].Converter.GetStandardValues().Cast<string>());
                // The first six entries of each list are saved in pairs, and each pair is read
                // back from a new DocumentDescription.
                for (int i = 0; i < 6; i++)
                {
                    string mode = (string)PDFDisplayPreferences.AllPageModes()[i];
                    string layout = (string)PDFDisplayPreferences.AllPageLayouts()[i];
                    d.props.PageMode = mode;
                    d.props.PageLayout = layout;
                    d.SaveToFile();
                    DocumentDescription again = new DocumentDescription(path);
                    Assert.Equal(new[] { mode, layout }, new[] { again.props.PageMode, again.props.PageLayout });
                }
            });
        }

        [Fact]
        public void RestoreCopiesAClearedEntry()
        {
            PDFMetadata m = new PDFMetadata();
            m.Title = null;
            // A null title copies as an empty string, not as null.
            Assert.Equal("", m.Copy().Title);
        }

        [Fact]
        public void SameFileIsListedOnce()
        {
            Session.Run(s =>
            {
                string a = s.MakePdf("a.pdf", "A", "Ann");
                // The same path is loaded twice in one call and again in a later call, and only
                // one document results.
                s.Load(a, a);
                s.Load(a);
                Assert.Single(s.Documents);
            });
        }
    }
}
