/*
 * Wraps a WinForms FolderBrowserDialog so the chosen folder carries over between calls: each
 * ShowDialog opens a new dialog preset to the last accepted path and keeps the new path only when
 * the user confirms with OK.
 */
using System.Windows.Forms;

namespace VbToCs
{
    /// <summary>Lets the user pick a folder; VbFileStep asks it for the output directory.</summary>
    public class FolderPicker
    {
        private string directoryPath = string.Empty;

        public string DirectoryPath
        {
            get
            {
                return directoryPath;
            }
        }

        public DialogResult ShowDialog()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = directoryPath;
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Cancel or any other result leaves the earlier path, which starts as an empty
                    // string.
                    directoryPath = dialog.SelectedPath;
                }
                return result;
            }
        }
    }
}
