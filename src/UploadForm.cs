/*
 * Runs a borderless upload window whose four pages share one panel, and switches between them with
 * image buttons. The constructor gives the pages one shared web-service caller, attachment service
 * and settings service. On load, the account's access level decides whether the batch and settings
 * buttons appear. SetViewMode is the one place that sets page visibility and button highlights.
 * The batch page can only be reached after a folder has been chosen from the instructions page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalroNo.GdiHelpers;
using ZalroNo.Services;
using System.IO;

namespace ZalroNo
{
    public partial class UploadForm : Form
    {
        public UploadForm(WsCaller webService)
        {
            _webService = webService;

            var attachService = new AttachmentService() { WebService = webService };
            var userSettingsService = new UserSettingsService(webService);

            InitializeComponent();

            // This runs after InitializeComponent so that Width and Height already hold the
            // designed size, and the window gets rounded corners.
            Region = RoundRectangleRegion.Create(new Rectangle(0, 0, Width, Height), new Size(3, 3));

            _simpleModePage.WebService = _webService;
            _simpleModePage.AttachmentService = attachService;
            _simpleModePage.UserSettingsService = userSettingsService;
            _userSettings.UserSettingsService = userSettingsService;

            _batchModePage.AttachmentService = attachService;
            _batchModePage.UserSettingsService = userSettingsService;


            _uploadFolderInstructionsPage.SelectFolderButtonClicked += UploadFolderInstructionsPageOnSelectFolderButtonClicked;

            // The designer leaves all four pages visible, so this hides every page but the simple
            // one before the window is first shown.
            SetViewMode(ViewMode.Simple);
        }

        /// <summary>
        /// This is set once a folder has been picked; after that, the batch button skips the
        /// instructions page.
        /// </summary>
        private bool _inAdvancedMode;
        private readonly WsCaller _webService;
        private int _accessLevel;

        #region Mouse Handlers
        private void Upload_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left-button press starts dragging the window, which has no border; both the
            // form and the title label route here.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            User32.ReleaseCapture();
            User32.SendMessage(Handle, 0xA1, 0x2, 0);
        }
        #endregion

        #region Form Handlers

        private void Upload_Load(object sender, EventArgs e)
        {
            _accessLevel = _webService.AccountUploaderAccessLevel();
            // A level of 2 or more shows both extra buttons; for example, level 1 hides them and
            // leaves only simple mode.
            _batchModeButton.Visible = _accessLevel >= 2;
            _userSettingsModeButton.Visible = _accessLevel >= 2;
            SetViewMode(ViewMode.Simple);
        }

        private void _closeButton_Click(object sender, EventArgs e)
        {
            // This exits the whole application, not just this form.
            Application.Exit();
        }

        private void _batchModeButton_Click(object sender, EventArgs e)
        {
            SetViewMode(_inAdvancedMode ? ViewMode.Batch : ViewMode.Instructions);
        }

        private void _simpleModeButton_Click(object sender, EventArgs e)
        {
            SetViewMode(ViewMode.Simple);
        }

        private void UploadFolderInstructionsPageOnSelectFolderButtonClicked(object sender, EventArgs eventArgs)
        {
            var uploadBrowser = new FolderSelectDialog();
            // If the dialog is cancelled, the current page stays as it is.
            if (!uploadBrowser.ShowDialog())
            {
                return;
            }

            _inAdvancedMode = true;
            SetViewMode(ViewMode.Batch);
            // The batch page is made visible before its list is built from the chosen folder.
            _batchModePage.BuildFileList(uploadBrowser.FileName);
        }

        private enum ViewMode
        {
            Simple,
            Instructions,
            Batch,
            UserSettings,
        }

        private void SetViewMode(ViewMode mode)
        {
            var selected = Color.FromArgb(159, 167, 192);
            var unselected = Color.White;

            // Instructions and Batch share one button, so either mode highlights it.
            _batchModeButton.BackColor = mode == ViewMode.Batch || mode==ViewMode.Instructions ? selected : unselected;
            _simpleModeButton.BackColor = mode == ViewMode.Simple ? selected : unselected;
            _userSettingsModeButton.BackColor = mode == ViewMode.UserSettings ? selected : unselected;

            _simpleModePage.Visible = mode == ViewMode.Simple;
            _uploadFolderInstructionsPage.Visible = mode == ViewMode.Instructions;
            _batchModePage.Visible = mode == ViewMode.Batch;
            _userSettings.Visible = mode == ViewMode.UserSettings;
        }


        private void UploadForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void UserSettingsPictureBox_Click(object sender, EventArgs e)
        {
            this.SetViewMode(ViewMode.UserSettings);
        }

        #endregion
    }
}
