/*
 * Checks whether a newer version of this deployed copy exists and installs it if asked. When the
 * dialog is first shown, it queries the current deployment and reports the result in labelStatus.
 * The Update button starts disabled and is enabled only when a newer version is found. Clicking it
 * installs that version into the deployment, but the running program keeps the old one until
 * restarted.
 */
using System;
using System.Deployment.Application;
using System.Windows.Forms;

namespace PDFMetadataEditor
{
    /// <summary>
    /// Checks the deployment this copy came from for a newer version and applies it on request.
    /// Opened only for a network-deployed copy.
    /// </summary>
    public partial class CheckForUpdates : Form
    {
        public CheckForUpdates()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs synchronously on the UI thread. Any exception from the deployment check, whatever
        /// its type, is shown as text, and the Update button then stays disabled.
        /// </summary>
        private void CheckForUpdates_Shown(object sender, EventArgs e)
        {
            try
            {
                UpdateCheckInfo info = ApplicationDeployment.CurrentDeployment.CheckForDetailedUpdate();
                if (info.UpdateAvailable)
                {
                    labelStatus.Text = "Version " + info.AvailableVersion + " is available. Press Update to install it.";
                    buttonUpdate.Enabled = true;
                }
                else
                {
                    labelStatus.Text = "You are running the latest version.";
                }
            }
            catch (Exception ex)
            {
                labelStatus.Text = "Cannot check for updates: " + ex.Message;
            }
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            // Disabled before the update starts so a second click cannot begin another one. It
            // stays off whether the update succeeds or fails.
            buttonUpdate.Enabled = false;
            try
            {
                ApplicationDeployment.CurrentDeployment.Update();
                labelStatus.Text = "The update is installed. Restart the program to use it.";
            }
            catch (Exception ex)
            {
                labelStatus.Text = "Cannot install the update: " + ex.Message;
            }
        }
    }
}
