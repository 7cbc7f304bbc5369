using System;
using System.Drawing;
using System.Windows.Forms;
using ZalroNo.GdiHelpers;
using ZalroNo.Properties;
using System.ComponentModel;

namespace ZalroNo
{
    partial class UploadForm
    {
        #region Windows Form Designer generated code

        private IContainer components;
        private Panel _modePanel;
        private SimpleModePage _simpleModePage;
        private Label _uploaderLabel;
        private Panel _containerPanel;
        private Button _closeButton;
        private PictureBox _simpleModeButton;
        private PictureBox _batchModeButton;
        private PictureBox pictureBox1;
        private BatchModePage _batchModePage;
        private UploadFolderInstructionsPage _uploadFolderInstructionsPage;
        private PictureBox _userSettingsModeButton;
        private ZalroNo.elrinix.ElriNixService elriNixService1;
        private UserSettings _userSettings;


         //Clean up any resources being used.
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
 

        //Required method for Designer support - do not modify
        //the contents of this method with the code editor.

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadForm));
            _modePanel = new Panel();
            this._simpleModePage = new SimpleModePage();
            this._batchModePage = new BatchModePage();
            this._uploadFolderInstructionsPage = new UploadFolderInstructionsPage();
            this._userSettings = new UserSettings();
            _uploaderLabel = new Label();
            _containerPanel = new Panel();
            this._userSettingsModeButton = new System.Windows.Forms.PictureBox();
            this._batchModeButton = new System.Windows.Forms.PictureBox();
            this._simpleModeButton = new System.Windows.Forms.PictureBox();
            _closeButton = new Button();
            pictureBox1 = new PictureBox();
            elriNixService1 = new ZalroNo.elrinix.ElriNixService();
            _modePanel.SuspendLayout();
            _containerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._userSettingsModeButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._batchModeButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._simpleModeButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            //
            // _modePanel
            //
            this._modePanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this._modePanel.BackColor = System.Drawing.Color.FromArgb(94, 94, 94);
            this._modePanel.Controls.Add(this._userSettings);
            this._modePanel.Controls.Add(this._simpleModePage);
            this._modePanel.Controls.Add(this._batchModePage);
            this._modePanel.Controls.Add(this._uploadFolderInstructionsPage);
            this._modePanel.Location = new System.Drawing.Point(31, 68);
            this._modePanel.Name = "_modePanel";
            this._modePanel.Size = new System.Drawing.Size(801, 374);
            this._modePanel.TabIndex = 1;
            //// 
            //// _simpleModePage
            //// 
            this._simpleModePage.BackColor = System.Drawing.Color.White;
            this._simpleModePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this._simpleModePage.Font = new System.Drawing.Font("Candara", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._simpleModePage.Location = new System.Drawing.Point(0, 0);
            this._simpleModePage.Name = "_simpleModePage";
            this._simpleModePage.Size = new System.Drawing.Size(801, 374);
            this._simpleModePage.TabIndex = 0;
            // 
            // _batchModePage
            // 
            this._batchModePage.BackColor = System.Drawing.Color.FromArgb(94, 94, 94);
            this._batchModePage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_batchModePage.BackgroundImage")));
            this._batchModePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this._batchModePage.Location = new System.Drawing.Point(0, 0);
            this._batchModePage.Name = "_batchModePage";
            this._batchModePage.Size = new System.Drawing.Size(801, 374);
            this._batchModePage.TabIndex = 2;
            this._batchModePage.UserSettingsService = null;
            // 
            // _uploadFolderInstructionsPage
            // 
            this._uploadFolderInstructionsPage.BackColor = System.Drawing.Color.White;
            this._uploadFolderInstructionsPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this._uploadFolderInstructionsPage.Location = new System.Drawing.Point(0, 0);
            this._uploadFolderInstructionsPage.Name = "_uploadFolderInstructionsPage";
            this._uploadFolderInstructionsPage.Size = new System.Drawing.Size(801, 374);
            this._uploadFolderInstructionsPage.TabIndex = 1;
            // 
            // _userSettings
            // 
            this._userSettings.BackColor = System.Drawing.SystemColors.Window;
            this._userSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._userSettings.Font = new System.Drawing.Font("Candara", 11.25F);
            this._userSettings.Location = new System.Drawing.Point(0, 0);
            this._userSettings.Margin = new System.Windows.Forms.Padding(4);
            this._userSettings.Name = "_userSettings";
            this._userSettings.SelectedIdField = 0;
            this._userSettings.SelectedIdFieldName = null;
            this._userSettings.Size = new System.Drawing.Size(800, 374);
            this._userSettings.TabIndex = 3;
            // 
            // _uploaderLabel
            // 
            _uploaderLabel.AutoSize = true;
            _uploaderLabel.BackColor = System.Drawing.Color.Transparent;
            _uploaderLabel.Font = new Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _uploaderLabel.ForeColor = System.Drawing.Color.FromArgb(255, 204, 87);
            _uploaderLabel.Location = new System.Drawing.Point(173, 21);
            _uploaderLabel.Margin = new System.Windows.Forms.Padding(0);
            _uploaderLabel.Name = "_uploaderLabel";
            _uploaderLabel.Size = new System.Drawing.Size(81, 18);
            _uploaderLabel.TabIndex = 3;
            _uploaderLabel.Text = "Uploader";
            _uploaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._uploaderLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Upload_MouseDown);

            // 
            // _containerPanel
            // 
            _containerPanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            _containerPanel.BackColor = Color.FromArgb(224, 224, 224);
            _containerPanel.BackgroundImage = Resources.Main_bg;
            _containerPanel.Controls.Add(this._userSettingsModeButton);
            _containerPanel.Controls.Add(this._batchModeButton);
            _containerPanel.Controls.Add(this._simpleModeButton);
            _containerPanel.Controls.Add(_modePanel);
            _containerPanel.Location = new Point(-1, 59);
            _containerPanel.Name = "_containerPanel";
            _containerPanel.Size = new Size(861, 474);
            _containerPanel.TabIndex = 4;
            // 
            // _userSettingsModeButton
            // 
            this._userSettingsModeButton.BackColor = System.Drawing.Color.White;
            this._userSettingsModeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_userSettingsModeButton.BackgroundImage")));
            this._userSettingsModeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._userSettingsModeButton.Location = new System.Drawing.Point(128, 28);
            this._userSettingsModeButton.Name = "_userSettingsModeButton";
            this._userSettingsModeButton.Size = new System.Drawing.Size(43, 40);
            this._userSettingsModeButton.TabIndex = 6;
            this._userSettingsModeButton.TabStop = false;
            this._userSettingsModeButton.Click += new System.EventHandler(this.UserSettingsPictureBox_Click);
            // 
            // _batchModeButton
            // 
            _batchModeButton.BackColor = Color.White;
            _batchModeButton.Image = ((Image)(resources.GetObject("_batchModeButton.Image")));
            _batchModeButton.ImageLocation = "";
            _batchModeButton.Location = new Point(80, 28);
            _batchModeButton.Margin = new Padding(0);
            _batchModeButton.Name = "_batchModeButton";
            _batchModeButton.Size = new Size(43, 40);
            _batchModeButton.SizeMode = PictureBoxSizeMode.Zoom;
            _batchModeButton.TabIndex = 5;
            _batchModeButton.TabStop = false;
            _batchModeButton.Click += new EventHandler(this._batchModeButton_Click);
            // 
            // _simpleModeButton
            // 
            _simpleModeButton.BackColor = Color.FromArgb(159, 167, 192);
            _simpleModeButton.Image = ((Image)(resources.GetObject("_simpleModeButton.Image")));
            _simpleModeButton.ImageLocation = "";
            _simpleModeButton.Location = new Point(31, 28);
            _simpleModeButton.Margin = new Padding(0);
            _simpleModeButton.Name = "_simpleModeButton";
            _simpleModeButton.Size = new Size(43, 40);
            _simpleModeButton.SizeMode = PictureBoxSizeMode.Zoom;
            _simpleModeButton.TabIndex = 4;
            _simpleModeButton.TabStop = false;
            _simpleModeButton.Click += new EventHandler(this._simpleModeButton_Click);
            // 
            // _closeButton
            // 

            _closeButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            _closeButton.BackColor = Color.Transparent;
            _closeButton.FlatAppearance.BorderSize = 0;
            _closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            _closeButton.Font = new Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _closeButton.ForeColor = Color.White;
            _closeButton.Location = new System.Drawing.Point(814, 5);
            _closeButton.Name = "_closeButton";
            _closeButton.Size = new System.Drawing.Size(34, 30);
            _closeButton.TabIndex = 5;
            _closeButton.Text = "X";
            _closeButton.UseVisualStyleBackColor = false;
            _closeButton.Click += new System.EventHandler(this._closeButton_Click);
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            pictureBox1.Image = Resources.CC_logo;
            pictureBox1.Location = new Point(12, 7);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(158, 46);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 6;
            pictureBox1.TabStop = false;
            // 
            // elriNixService1
            // 
            this.elriNixService1.Url = "http://localhost:51422/ElriNixService.asmx";
            this.elriNixService1.UseDefaultCredentials = true;
            // 
            // UploadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(208, 208, 208);
            this.BackgroundImage = ZalroNo.Properties.Resources.hdr_grad;
            this.ClientSize = new System.Drawing.Size(860, 535);
            this.ControlBox = false;
            this.Controls.Add(pictureBox1);
            this.Controls.Add(_closeButton);
            this.Controls.Add(_containerPanel);
            this.Controls.Add(_uploaderLabel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UploadForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UploadForm_FormClosed);
            this.Load += new System.EventHandler(this.Upload_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Upload_MouseDown);
            this._modePanel.ResumeLayout(false);
            this._containerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._userSettingsModeButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._batchModeButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._simpleModeButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
