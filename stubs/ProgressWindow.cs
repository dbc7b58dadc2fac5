// Stand-in for MWA.Progress.ProgressWindow, which is not served here: a small working modal
// progress window with a line of text, a progress bar and Cancel. Its methods are called from a
// worker thread, possibly before ShowDialog has shown the window; what they set is kept and
// shown once the window is up.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MWA.Progress
{
    public class ProgressWindow : Form
    {
        private readonly Label label = new Label();
        private readonly ProgressBar bar = new ProgressBar();
        private readonly Button cancel = new Button();
        private readonly object sync = new object();
        private int minimum, maximum = 100, value;
        private string text = "";
        private bool ended, completed;
        private volatile bool aborting;

        /// <summary>
        /// Raised once, on the UI thread, after End() has closed the window.
        /// </summary>
        public event EventHandler OnCompleteEvent;

        public ProgressWindow()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 110);
            label.SetBounds(12, 12, 396, 20);
            bar.SetBounds(12, 38, 396, 22);
            cancel.SetBounds(333, 72, 75, 26);
            cancel.Text = "Cancel";
            cancel.Click += delegate { aborting = true; cancel.Enabled = false; };
            Controls.AddRange(new Control[] { label, bar, cancel });
        }

        /// <summary>
        /// True once Cancel has been pressed.
        /// </summary>
        public bool IsAborting
        {
            get { return aborting; }
        }

        public void Begin(int min, int max)
        {
            lock (sync)
            {
                minimum = min;
                maximum = max;
                value = min;
            }
            Post();
        }

        public void SetText(string line)
        {
            lock (sync)
            {
                text = line;
            }
            Post();
        }

        public void Increment(int step)
        {
            lock (sync)
            {
                value = Math.Min(value + step, maximum);
            }
            Post();
        }

        /// <summary>
        /// Closes the window and then raises OnCompleteEvent, both on the UI thread.
        /// </summary>
        public void End()
        {
            lock (sync)
            {
                ended = true;
            }
            Post();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Apply();
        }

        /// <summary>
        /// Hands the kept state to the UI thread once the window has a handle; before that,
        /// OnShown shows it.
        /// </summary>
        private void Post()
        {
            try
            {
                if (IsHandleCreated)
                {
                    BeginInvoke(new MethodInvoker(Apply));
                }
            }
            catch (InvalidOperationException)
            {
                // The handle went away between the check and the call; OnShown or the next call
                // shows the state.
            }
        }

        private void Apply()
        {
            bool finish;
            lock (sync)
            {
                label.Text = text;
                bar.Minimum = minimum;
                bar.Maximum = Math.Max(maximum, minimum);
                bar.Value = Math.Max(minimum, Math.Min(value, bar.Maximum));
                finish = ended && !completed;
                if (finish)
                {
                    completed = true;
                }
            }
            if (finish)
            {
                Close();
                if (OnCompleteEvent != null)
                {
                    OnCompleteEvent(this, EventArgs.Empty);
                }
            }
        }
    }
}
