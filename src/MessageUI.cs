/*
 * Wraps MessageBox.Show in static helpers that fix the caption, buttons and icon for warning,
 * information, error and confirmation dialogs; only the two confirmation helpers return the
 * DialogResult the user picked.
 */
using System.Windows.Forms;

namespace PDFMetadataEditor
{
    class MessageUI
    {
        public static void ShowWarning(string text)
        {
            // Warnings reuse the "Information" caption, so only the icon sets them apart from
            // ShowInfo.
            MessageBox.Show(text, "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }


        public static void ShowInfo(string text)
        {
            MessageBox.Show(text, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        public static void ShowError(string text)
        {
            MessageBox.Show(text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        public static DialogResult ShowYesNo(string text)
        {
            return MessageBox.Show(text, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }


        public static DialogResult ShowOKCancel(string text)
        {
            return MessageBox.Show(text, "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        } 

    }
}
