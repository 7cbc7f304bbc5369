using System;
using System.Windows.Forms;

namespace ZalroNo
{
    /// <summary>
    /// Tells how batch mode finds each file's claim, and asks for the folder to upload.
    /// </summary>
    public partial class UploadFolderInstructionsPage : UserControl
    {
        public event EventHandler SelectFolderButtonClicked;

        public UploadFolderInstructionsPage()
        {
            InitializeComponent();
        }

        private void _selectFolderButton_Click(object sender, EventArgs e)
        {
            SelectFolderButtonClicked?.Invoke(this, e);
        }
    }
}
