using System.Windows.Forms;

namespace ZalroNo
{
    /// <summary>
    /// Asks for a folder through the framework's folder browser.
    /// </summary>
    public class FolderSelectDialog
    {
        /// <summary>
        /// The chosen folder.
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// False when the dialog is cancelled.
        /// </summary>
        public bool ShowDialog()
        {
            using (var dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                FileName = dialog.SelectedPath;
                return true;
            }
        }
    }
}
