using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PDFMetadataEditor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PDFMetadataEditor.Tests
{
    /// <summary>
    /// Runs FormMain as the program does, on its own UI thread, with a fresh trial store. Each
    /// dialog that opens is logged (caption and texts) and answered by the next queued answer,
    /// or closed when none is left. The trial reminder at start is answered with Continue.
    /// </summary>
    public class Session
    {
        public FormMain Form;
        public readonly List<string> Dialogs = new List<string>();
        public readonly Queue<Action<Form>> Answers = new Queue<Action<Form>>();
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "pme-" + Guid.NewGuid().ToString("N"));
        public bool BodyRan;

        static readonly string OpenedLog = Path.Combine(Path.GetTempPath(), "pme-opened-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Puts a recording xdg-open first on PATH, so that what the program opens "with its
        /// application" is logged rather than opened.
        /// </summary>
        static Session()
        {
            Directory.CreateDirectory(OpenedLog + ".bin");
            string opener = Path.Combine(OpenedLog + ".bin", "xdg-open");
            System.IO.File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" >> '" + OpenedLog + "'\n");
            Environment.SetEnvironmentVariable("PATH", OpenedLog + ".bin:" + Environment.GetEnvironmentVariable("PATH"));
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("chmod", "+x " + opener) { UseShellExecute = false }).WaitForExit();
        }

        /// <summary>
        /// The files handed to xdg-open so far.
        /// </summary>
        public static string[] Opened
        {
            get
            {
                Thread.Sleep(500);
                return System.IO.File.Exists(OpenedLog) ? System.IO.File.ReadAllLines(OpenedLog) : new string[0];
            }
        }

        public Session()
        {
            Directory.CreateDirectory(Dir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Dir, "config"));
        }

        /// <summary>
        /// Starts FormMain as Program.Main does, on a UI thread of its own; once the main window
        /// has shown, body runs on that thread and the window is closed after it.
        /// </summary>
        public static Session Run(Action<Session> body, Action<Session> before = null)
        {
            Session s = new Session();
            s.Answers.Enqueue(Click("Continue"));
            if (before != null)
            {
                before(s);
            }
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                HashSet<Form> seen = new HashSet<Form>();
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.InvokeRequired || f is FormMain || f is MWA.Progress.ProgressWindow || !f.Visible || !seen.Add(f))
                        {
                            continue;
                        }
                        s.Dialogs.Add(Describe(f));
                        Action<Form> answer = s.Answers.Count > 0 ? s.Answers.Dequeue() : (x => x.Close());
                        f.BeginInvoke(new MethodInvoker(() => answer(f)));
                    }
                };
                timer.Start();
                s.Form = new FormMain();
                s.Form.Shown += delegate
                {
                    s.BodyRan = true;
                    try { body(s); }
                    catch (Exception ex) { error = ex; }
                    finally { if (!s.Form.IsDisposed) s.Form.Close(); }
                };
                try
                {
                    Application.Run(s.Form);
                }
                catch (ObjectDisposedException) when (s.Form.IsDisposed)
                {
                    // As in Program.Main: an ended trial disposes the form while it is shown.
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                timer.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(90)), "the UI did not finish: " + string.Join(" | ", s.Dialogs));
            if (error != null)
            {
                throw new Exception("UI thread failed", error);
            }
            return s;
        }

        /// <summary>
        /// A dialog's caption and every text shown in it, one per line.
        /// </summary>
        public static string Describe(Control c)
        {
            List<string> texts = new List<string> { c.Text };
            FieldInfo message = c.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (message != null)
            {
                texts.Add((string)message.GetValue(c));
            }
            ListBox list = c as ListBox;
            if (list != null)
            {
                texts.AddRange(list.Items.Cast<object>().Select(o => o.ToString()));
            }
            foreach (Control child in c.Controls)
            {
                texts.Add(Describe(child));
            }
            return string.Join("\n", texts.Where(t => t.Length > 0));
        }

        static IEnumerable<Control> All(Control c)
        {
            return new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(All));
        }

        public static T Find<T>(Form f, Func<T, bool> match) where T : Control
        {
            return All(f).OfType<T>().First(match);
        }

        public static Action<Form> Click(string button)
        {
            return f => Find<Button>(f, b => b.Text.Replace("&", "") == button).PerformClick();
        }

        /// <summary>
        /// Fills a file dialog's name box and presses its Open or Save button.
        /// </summary>
        public static Action<Form> File(string name, string button)
        {
            return f =>
            {
                object dialog = Owner(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = name;
                Click(button)(f);
            };
        }

        /// <summary>
        /// The common dialog (file or folder) that a dialog form belongs to.
        /// </summary>
        static object Owner(Form f)
        {
            return f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        public static Action<Form> Folder(string path)
        {
            return f =>
            {
                ((FolderBrowserDialog)Owner(f)).SelectedPath = path;
                Click("OK")(f);
            };
        }

        /// <summary>
        /// Fills the named text boxes and check boxes of a dialog, then presses OK.
        /// </summary>
        public static Action<Form> Fill(params object[] nameValue)
        {
            return f =>
            {
                for (int i = 0; i < nameValue.Length; i += 2)
                {
                    Control c = Find<Control>(f, x => x.Name == (string)nameValue[i]);
                    if (c is CheckBox)
                    {
                        ((CheckBox)c).Checked = (bool)nameValue[i + 1];
                    }
                    else
                    {
                        c.Text = (string)nameValue[i + 1];
                    }
                }
                Click("OK")(f);
            };
        }

        public T Get<T>(string field)
        {
            return (T)typeof(FormMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(FormMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(Form, args);
        }

        /// <summary>
        /// Clicks a menu item or toolbar button of the main window, as a user would.
        /// </summary>
        public void Press(string item)
        {
            Get<ToolStripItem>(item).PerformClick();
        }

        public DataGridView Grid
        {
            get { return Get<DataGridView>("dataGridView1"); }
        }

        public List<DocumentDescription> Documents
        {
            get { return Grid.Rows.Cast<DataGridViewRow>().Select(r => (DocumentDescription)r.DataBoundItem).ToList(); }
        }

        public string Status
        {
            get { return Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text; }
        }

        /// <summary>
        /// Loads files through FormMain.LoadFiles, the path both load commands end in.
        /// </summary>
        public void Load(params string[] files)
        {
            Call("LoadFiles", (object)files);
        }

        /// <summary>
        /// Writes a one-page PDF with the given title and author; with extras, bookmarks two
        /// levels deep, a named destination, two form fields, page mode UseOutlines and layout
        /// TwoColumnLeft; with a password, encrypted with it and the permissions ("" opens without one).
        /// </summary>
        public string MakePdf(string name, string title, string author, bool extras = false, string password = null, int permissions = PdfWriter.AllowPrinting)
        {
            string path = Path.Combine(Dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                Document doc = new Document();
                PdfWriter writer = PdfWriter.GetInstance(doc, stream);
                if (password != null)
                {
                    writer.SetEncryption(true, password, password, permissions);
                }
                if (extras)
                {
                    writer.ViewerPreferences = PdfWriter.PageModeUseOutlines | PdfWriter.PageLayoutTwoColumnLeft | PdfWriter.HideToolbar;
                }
                doc.AddTitle(title);
                doc.AddAuthor(author);
                doc.Open();
                doc.Add(new Paragraph("Hello"));
                if (extras)
                {
                    PdfContentByte cb = writer.DirectContent;
                    PdfOutline chapter = new PdfOutline(cb.RootOutline, PdfAction.GotoLocalPage(1, new PdfDestination(PdfDestination.FIT), writer), "Chapter");
                    new PdfOutline(chapter, PdfAction.GotoLocalPage(1, new PdfDestination(PdfDestination.FIT), writer), "Section");
                    cb.LocalDestination("intro", new PdfDestination(PdfDestination.FIT));
                    foreach (string field in new[] { "name", "email" })
                    {
                        TextField tf = new TextField(writer, new Rectangle(50, 600, 250, 620), field);
                        writer.AddAnnotation(tf.GetTextField());
                    }
                }
                doc.Close();
            }
            return path;
        }

        public string MakeFile(string name, string text)
        {
            string path = Path.Combine(Dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            System.IO.File.WriteAllText(path, text);
            return path;
        }
    }
}
