using System;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace PDFMetadataEditor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FormMain form = new FormMain();
            try
            {
                Application.Run(form);
            }
            catch (ObjectDisposedException) when (form.IsDisposed)
            {
                // FormMain_Load ends an expired trial with Application.Exit, which disposes the
                // form while Mono is still showing it: the program closes all the same.
            }
        }

        /// <summary>
        /// Opens a file with the application the desktop associates with it. Mono's shell execute
        /// does not hand documents on to xdg-open, so on Unix it is called directly, with the
        /// program's backslashes made slashes.
        /// </summary>
        public static void OpenWithApplication(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + path.Replace('\\', '/') + "\"") { UseShellExecute = false });
            }
            else
            {
                Process.Start(path);
            }
        }

        /// <summary>
        /// True when any network interface other than loopback is up.
        /// </summary>
        public static bool HasInternetConnection()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.OperationalStatus == OperationalStatus.Up && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
