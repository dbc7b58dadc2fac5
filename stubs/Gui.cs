// Stand-in for the maker's LorsaRix.Common.Gui library (frmNag, frmAbout, frmRegistration,
// GuiException), which cannot be had here: plain dialogs built in code that show what they are
// given. The registration dialog accepts no key.
using System;
using System.Drawing;
using System.Windows.Forms;
using LorsaRix.Licensing;

namespace LorsaRix.Common.Gui
{
    /// <summary>
    /// A fixed dialog with lines of text above a row of buttons.
    /// </summary>
    public class StubDialog : Form
    {
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel();

        public StubDialog(string caption, params string[] lines)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(460, 40 + 24 * lines.Length + 44);
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Length == 0)
                {
                    continue; // a blank line leaves room for a control below the one before
                }
                Label label = new Label();
                label.Text = lines[i];
                label.SetBounds(16, 16 + 24 * i, 428, 22);
                Controls.Add(label);
            }
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 40;
            Controls.Add(buttons);
        }

        protected Button AddButton(string text, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Width = 96;
            button.Click += click;
            buttons.Controls.Add(button);
            return button;
        }
    }

    /// <summary>
    /// The trial reminder: the trial's state, the web address, Continue and Register.
    /// </summary>
    public class frmNag : StubDialog
    {
        public frmNag(LicensingLibrary license, string url)
            : base("Trial Version", license.AdditionalInfo, "Buy a licence at: " + url)
        {
            AcceptButton = AddButton("Continue", delegate { Close(); });
            AddButton("Register...", delegate { new frmRegistration(license).ShowDialog(this); });
        }
    }

    public class frmAbout : StubDialog
    {
        public frmAbout(string productName, string caption, string companyName, string webSite, string infoEmail, string supportEmail, string additionalInfo)
            : base("About " + productName, caption, "(c) " + companyName, webSite, "Information: " + infoEmail, "Support: " + supportEmail, additionalInfo)
        {
            AcceptButton = AddButton("OK", delegate { Close(); });
        }
    }

    /// <summary>
    /// Asks for a name and a key and refuses every key.
    /// </summary>
    public class frmRegistration : StubDialog
    {
        public frmRegistration(LicensingLibrary license)
            : base("Registration", "Name:", "", "Registration key:", "")
        {
            TextBox name = new TextBox();
            name.SetBounds(16, 40, 428, 22);
            TextBox key = new TextBox();
            key.SetBounds(16, 88, 428, 22);
            Controls.Add(name);
            Controls.Add(key);
            AcceptButton = AddButton("Register", delegate
            {
                MessageBox.Show(this, "The registration key is not valid.", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Error);
            });
            CancelButton = AddButton("Cancel", delegate { Close(); });
        }
    }

    public static class GuiException
    {
        public static string ProgramName { get; set; }

        /// <summary>
        /// Shows the error in a message box captioned with the program name.
        /// </summary>
        public static void HandleException(Exception ex)
        {
            MessageBox.Show(ex.Message, ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
