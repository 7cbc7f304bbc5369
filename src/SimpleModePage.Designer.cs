using System.Drawing;
using System.Windows.Forms;

namespace ZalroNo
{
    partial class SimpleModePage
    {
        #region Windows Form Designer generated code

        private Label _searchByLabel;
        private TextBox _identifierTextBox;
        private Button _chooseFilesButton;
        private ListBox _filesListBox;
        private Button _uploadButton;
        private Label _statusLabel;

        private void InitializeComponent()
        {
            _searchByLabel = new Label();
            _identifierTextBox = new TextBox();
            _chooseFilesButton = new Button();
            _filesListBox = new ListBox();
            _uploadButton = new Button();
            _statusLabel = new Label();
            SuspendLayout();
            // 
            // _searchByLabel
            // 
            _searchByLabel.Font = new Font("Candara", 11.25F);
            _searchByLabel.Location = new Point(30, 25);
            _searchByLabel.Name = "_searchByLabel";
            _searchByLabel.Size = new Size(200, 24);
            _searchByLabel.TabIndex = 0;
            // 
            // _identifierTextBox
            // 
            _identifierTextBox.Font = new Font("Candara", 11.25F);
            _identifierTextBox.Location = new Point(240, 22);
            _identifierTextBox.Name = "_identifierTextBox";
            _identifierTextBox.Size = new Size(250, 26);
            _identifierTextBox.TabIndex = 1;
            // 
            // _chooseFilesButton
            // 
            _chooseFilesButton.Location = new Point(30, 65);
            _chooseFilesButton.Name = "_chooseFilesButton";
            _chooseFilesButton.Size = new Size(140, 32);
            _chooseFilesButton.TabIndex = 2;
            _chooseFilesButton.Text = "Choose files";
            _chooseFilesButton.UseVisualStyleBackColor = true;
            _chooseFilesButton.Click += new System.EventHandler(this._chooseFilesButton_Click);
            // 
            // _filesListBox
            // 
            _filesListBox.HorizontalScrollbar = true;
            _filesListBox.Location = new Point(30, 110);
            _filesListBox.Name = "_filesListBox";
            _filesListBox.Size = new Size(740, 180);
            _filesListBox.TabIndex = 3;
            // 
            // _uploadButton
            // 
            _uploadButton.Location = new Point(30, 305);
            _uploadButton.Name = "_uploadButton";
            _uploadButton.Size = new Size(140, 32);
            _uploadButton.TabIndex = 4;
            _uploadButton.Text = "Upload";
            _uploadButton.UseVisualStyleBackColor = true;
            _uploadButton.Click += new System.EventHandler(this._uploadButton_Click);
            // 
            // _statusLabel
            // 
            _statusLabel.Location = new Point(190, 305);
            _statusLabel.Name = "_statusLabel";
            _statusLabel.Size = new Size(580, 32);
            _statusLabel.TabIndex = 5;
            _statusLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // SimpleModePage
            // 
            Controls.Add(_searchByLabel);
            Controls.Add(_identifierTextBox);
            Controls.Add(_chooseFilesButton);
            Controls.Add(_filesListBox);
            Controls.Add(_uploadButton);
            Controls.Add(_statusLabel);
            Name = "SimpleModePage";
            Size = new Size(801, 374);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
