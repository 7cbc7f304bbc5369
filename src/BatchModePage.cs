using System;
using System.Windows.Forms;
using ZalroNo.Services;

namespace ZalroNo
{
    /// <summary>
    /// Lists the files of a folder by identifier, and uploads them on a background task.
    /// </summary>
    public partial class BatchModePage : UserControl
    {
        private readonly BatchUploadService _batchUploadService = new BatchUploadService();
        private FolderScanService _folderScanService;

        public AttachmentService AttachmentService { get; set; }

        public UserSettingsService UserSettingsService { get; set; }

        public BatchModePage()
        {
            InitializeComponent();
            _batchUploadService.ProgressChanged += BatchUploadServiceOnProgressChanged;
            _batchUploadService.Complete += BatchUploadServiceOnComplete;
        }

        public void BuildFileList(string folder)
        {
            _folderScanService = new FolderScanService(UserSettingsService) { RootFolder = folder };
            _folderScanService.BuildFilesList();

            _filesListView.Items.Clear();
            foreach (ClaimFile file in _folderScanService.Files)
            {
                _filesListView.Items.Add(new ListViewItem(new[] { file.FileName, file.SearchId, file.Path }));
            }

            _problemFilesListView.Items.Clear();
            foreach (ClaimFile file in _folderScanService.ProblemFiles)
            {
                _problemFilesListView.Items.Add(new ListViewItem(new[] { file.Path, file.LogMessage }));
            }

            _statusLabel.Text = $"{_folderScanService.FileCount} file(s) to upload from {folder}.";
        }

        private void _uploadButton_Click(object sender, EventArgs e)
        {
            if (_batchUploadService.Running)
            {
                _statusLabel.Text = "An upload is already running.";
                return;
            }
            if (_folderScanService == null || _folderScanService.FileCount == 0)
            {
                _statusLabel.Text = "There is no file to upload.";
                return;
            }

            _batchUploadService.AttachmentService = AttachmentService;
            _batchUploadService.UserSettingsService = UserSettingsService;
            _uploadButton.Enabled = false;
            _cancelButton.Enabled = true;
            _progressBar.Value = 0;
            _batchUploadService.UploadFiles(_folderScanService.Files, _folderScanService.ProblemFiles);
        }

        private void _cancelButton_Click(object sender, EventArgs e)
        {
            _batchUploadService.Cancel();
        }

        private void BatchUploadServiceOnProgressChanged(object sender, ProgressEventArgs e)
        {
            BeginInvoke((Action)(() =>
            {
                _progressBar.Maximum = e.Total;
                _progressBar.Value = e.Current;
                _statusLabel.Text = $"Uploading file {e.Current} of {e.Total}: {e.FileName}";
            }));
        }

        /// <summary>
        /// Raised on the worker thread.
        /// </summary>
        private void BatchUploadServiceOnComplete(object sender, CompleteEventArgs e)
        {
            BeginInvoke((Action)(() =>
            {
                _uploadButton.Enabled = true;
                _cancelButton.Enabled = false;
                _statusLabel.Text = e.Cancelled ? "The upload was cancelled." : "The upload is complete.";
                LogService.WriteLogsAndDisplay(_batchUploadService.BatchLogs);
            }));
        }
    }
}
