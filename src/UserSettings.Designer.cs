using System.Drawing;
using System.Windows.Forms;

namespace ZalroNo
{
    partial class UserSettings
    {
        #region Windows Form Designer generated code

        private Label _fieldLabel;
        private ComboBox _fieldComboBox;
        private Label _patternLabel;
        private TextBox _patternTextBox;
        private Button _saveButton;
        private Label _statusLabel;

        private void InitializeComponent()
        {
            _fieldLabel = new Label();
            _fieldComboBox = new ComboBox();
            _patternLabel = new Label();
            _patternTextBox = new TextBox();
            _saveButton = new Button();
            _statusLabel = new Label();
            SuspendLayout();
            // 
            // _fieldLabel
            // 
            _fieldLabel.Location = new Point(30, 30);
            _fieldLabel.Name = "_fieldLabel";
            _fieldLabel.Size = new Size(200, 24);
            _fieldLabel.TabIndex = 0;
            _fieldLabel.Text = "Find claims by";
            // 
            // _fieldComboBox
            // 
            _fieldComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            _fieldComboBox.Location = new Point(240, 27);
            _fieldComboBox.Name = "_fieldComboBox";
            _fieldComboBox.Size = new Size(250, 26);
            _fieldComboBox.TabIndex = 1;
            // 
            // _patternLabel
            // 
            _patternLabel.Location = new Point(30, 75);
            _patternLabel.Name = "_patternLabel";
            _patternLabel.Size = new Size(200, 24);
            _patternLabel.TabIndex = 2;
            _patternLabel.Text = "Identifier pattern";
            // 
            // _patternTextBox
            // 
            _patternTextBox.Location = new Point(240, 72);
            _patternTextBox.Name = "_patternTextBox";
            _patternTextBox.Size = new Size(250, 26);
            _patternTextBox.TabIndex = 3;
            // 
            // _saveButton
            // 
            _saveButton.Location = new Point(240, 120);
            _saveButton.Name = "_saveButton";
            _saveButton.Size = new Size(140, 32);
            _saveButton.TabIndex = 4;
            _saveButton.Text = "Save";
            _saveButton.UseVisualStyleBackColor = true;
            _saveButton.Click += new System.EventHandler(this._saveButton_Click);
            // 
            // _statusLabel
            // 
            _statusLabel.Location = new Point(30, 170);
            _statusLabel.Name = "_statusLabel";
            _statusLabel.Size = new Size(740, 48);
            _statusLabel.TabIndex = 5;
            // 
            // UserSettings
            // 
            Controls.Add(_fieldLabel);
            Controls.Add(_fieldComboBox);
            Controls.Add(_patternLabel);
            Controls.Add(_patternTextBox);
            Controls.Add(_saveButton);
            Controls.Add(_statusLabel);
            Name = "UserSettings";
            Size = new Size(800, 374);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
