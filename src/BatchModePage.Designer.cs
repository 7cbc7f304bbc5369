using System.Drawing;
using System.Windows.Forms;

namespace ZalroNo
{
    partial class BatchModePage
    {
        #region Windows Form Designer generated code

        private ListView _filesListView;
        private ListView _problemFilesListView;
        private ProgressBar _progressBar;
        private Label _statusLabel;
        private Button _uploadButton;
        private Button _cancelButton;

        private void InitializeComponent()
        {
            _filesListView = new ListView();
            _problemFilesListView = new ListView();
            _progressBar = new ProgressBar();
            _statusLabel = new Label();
            _uploadButton = new Button();
            _cancelButton = new Button();
            SuspendLayout();
            // 
            // _filesListView
            // 
            _filesListView.Columns.Add("File", 180);
            _filesListView.Columns.Add("Identifier", 120);
            _filesListView.Columns.Add("Path", 430);
            _filesListView.FullRowSelect = true;
            _filesListView.Location = new Point(15, 15);
            _filesListView.Name = "_filesListView";
            _filesListView.Size = new Size(771, 170);
            _filesListView.TabIndex = 0;
            _filesListView.View = View.Details;
            // 
            // _problemFilesListView
            // 
            _problemFilesListView.Columns.Add("Problem file", 480);
            _problemFilesListView.Columns.Add("Reason", 250);
            _problemFilesListView.FullRowSelect = true;
            _problemFilesListView.Location = new Point(15, 195);
            _problemFilesListView.Name = "_problemFilesListView";
            _problemFilesListView.Size = new Size(771, 90);
            _problemFilesListView.TabIndex = 1;
            _problemFilesListView.View = View.Details;
            // 
            // _progressBar
            // 
            _progressBar.Location = new Point(15, 295);
            _progressBar.Name = "_progressBar";
            _progressBar.Size = new Size(771, 20);
            _progressBar.TabIndex = 2;
            // 
            // _statusLabel
            // 
            _statusLabel.BackColor = Color.Transparent;
            _statusLabel.ForeColor = Color.White;
            _statusLabel.Location = new Point(15, 325);
            _statusLabel.Name = "_statusLabel";
            _statusLabel.Size = new Size(470, 32);
            _statusLabel.TabIndex = 3;
            _statusLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _uploadButton
            // 
            _uploadButton.BackColor = Color.White;
            _uploadButton.Location = new Point(496, 325);
            _uploadButton.Name = "_uploadButton";
            _uploadButton.Size = new Size(140, 32);
            _uploadButton.TabIndex = 4;
            _uploadButton.Text = "Upload";
            _uploadButton.UseVisualStyleBackColor = false;
            _uploadButton.Click += new System.EventHandler(this._uploadButton_Click);
            // 
            // _cancelButton
            // 
            _cancelButton.BackColor = Color.White;
            _cancelButton.Enabled = false;
            _cancelButton.Location = new Point(646, 325);
            _cancelButton.Name = "_cancelButton";
            _cancelButton.Size = new Size(140, 32);
            _cancelButton.TabIndex = 5;
            _cancelButton.Text = "Cancel";
            _cancelButton.UseVisualStyleBackColor = false;
            _cancelButton.Click += new System.EventHandler(this._cancelButton_Click);
            // 
            // BatchModePage
            // 
            Controls.Add(_filesListView);
            Controls.Add(_problemFilesListView);
            Controls.Add(_progressBar);
            Controls.Add(_statusLabel);
            Controls.Add(_uploadButton);
            Controls.Add(_cancelButton);
            Name = "BatchModePage";
            Size = new Size(801, 374);
            ResumeLayout(false);
        }

        #endregion
    }
}
