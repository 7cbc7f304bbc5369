using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalroNo.Common.Enums;
using ZalroNo.Services;

namespace ZalroNo
{
    /// <summary>
    /// Uploads the chosen files to one claim, found by the identifier typed in.
    /// </summary>
    public partial class SimpleModePage : UserControl
    {
        private UserSettingsService _userSettingsService;

        public WsCaller WebService { get; set; }

        public AttachmentService AttachmentService { get; set; }

        public UserSettingsService UserSettingsService
        {
            get => _userSettingsService;
            set
            {
                _userSettingsService = value;
                _userSettingsService.SettingChangeEvent += ShowSearchField;
                ShowSearchField();
            }
        }

        public SimpleModePage()
        {
            InitializeComponent();
        }

        private void ShowSearchField()
        {
            _searchByLabel.Text = _userSettingsService.SelectedIdFieldName + ":";
        }

        private void _chooseFilesButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Multiselect = true })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                _filesListBox.Items.Clear();
                _filesListBox.Items.AddRange(dialog.FileNames);
            }
        }

        /// <summary>
        /// The claim is found once; then each file is added, a failed file not stopping the
        /// others.
        /// </summary>
        private void _uploadButton_Click(object sender, EventArgs e)
        {
            string identifier = _identifierTextBox.Text.Trim();
            if (identifier.Length == 0)
            {
                _statusLabel.Text = "Type the claim's " + _userSettingsService.SelectedIdFieldName + ".";
                return;
            }
            if (_filesListBox.Items.Count == 0)
            {
                _statusLabel.Text = "Choose the files to upload.";
                return;
            }

            var files = _filesListBox.Items.Cast<string>().ToList();
            var logs = new List<LogMessage>();
            try
            {
                int claimId = AttachmentService.FindClaimByIdentifier(
                    _userSettingsService.SelectedIdField,
                    identifier,
                    string.Join("; ", files),
                    _userSettingsService.SelectedIdFieldName,
                    logs);

                foreach (string path in files)
                {
                    try
                    {
                        AttachmentService.AddFile(claimId, identifier, path, logs);
                    }
                    catch (Exception ex)
                    {
                        logs.Add(new LogMessage(ex));
                    }
                }
            }
            catch (Exception ex)
            {
                logs.Add(new LogMessage(ex));
            }

            if (logs.Any(log => log.LogType == LogType.Fail))
            {
                _statusLabel.Text = "The upload failed for some files: see the log.";
                LogService.WriteLogsAndDisplay(logs);
                return;
            }

            _statusLabel.Text = $"{files.Count} file(s) uploaded to the claim {identifier}.";
            _filesListBox.Items.Clear();
        }
    }
}
