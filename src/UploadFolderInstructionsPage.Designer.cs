using System.Drawing;
using System.Windows.Forms;

namespace ZalroNo
{
    partial class UploadFolderInstructionsPage
    {
        #region Windows Form Designer generated code

        private Label _instructionsLabel;
        private Button _selectFolderButton;

        private void InitializeComponent()
        {
            _instructionsLabel = new Label();
            _selectFolderButton = new Button();
            SuspendLayout();
            // 
            // _instructionsLabel
            // 
            _instructionsLabel.Font = new Font("Candara", 11.25F);
            _instructionsLabel.Location = new Point(30, 25);
            _instructionsLabel.Name = "_instructionsLabel";
            _instructionsLabel.Size = new Size(740, 240);
            _instructionsLabel.TabIndex = 0;
            _instructionsLabel.Text = "Batch mode uploads every file of a folder and of its subfolders.\r\n\r\n" +
                "Each file's claim is found from its path: the identifier pattern of the Settings page is matched " +
                "against the whole path, so the identifier can stand in the file name or in the name of a folder " +
                "above it, as in Claims\\CL100001\\photo.jpg. The claim is then searched by the identifier field " +
                "chosen in the Settings page.\r\n\r\n" +
                "Files whose path holds no identifier are listed as problem files and are not uploaded.";
            // 
            // _selectFolderButton
            // 
            _selectFolderButton.Location = new Point(30, 290);
            _selectFolderButton.Name = "_selectFolderButton";
            _selectFolderButton.Size = new Size(140, 32);
            _selectFolderButton.TabIndex = 1;
            _selectFolderButton.Text = "Select folder";
            _selectFolderButton.UseVisualStyleBackColor = true;
            _selectFolderButton.Click += new System.EventHandler(this._selectFolderButton_Click);
            // 
            // UploadFolderInstructionsPage
            // 
            Controls.Add(_instructionsLabel);
            Controls.Add(_selectFolderButton);
            Name = "UploadFolderInstructionsPage";
            Size = new Size(801, 374);
            ResumeLayout(false);
        }

        #endregion
    }
}
