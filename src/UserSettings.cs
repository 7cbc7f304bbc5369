using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZalroNo.Common.Enums;
using ZalroNo.Properties;
using ZalroNo.Services;

namespace ZalroNo
{
    /// <summary>
    /// Chooses the identifier field that claims are searched by, and the pattern that finds an
    /// identifier in a file path; both are saved for the next start.
    /// </summary>
    public partial class UserSettings : UserControl
    {
        private UserSettingsService _userSettingsService;

        public SearchIdField SelectedIdField { get; set; }

        public string SelectedIdFieldName { get; set; }

        public UserSettingsService UserSettingsService
        {
            get => _userSettingsService;
            set
            {
                _userSettingsService = value;
                _fieldComboBox.Items.Clear();
                _fieldComboBox.Items.AddRange(value.AvailableFields.Select(option => option.Text).ToArray());
                // As in UserSettingsService, an index past the end of the list shows the first
                // option.
                _fieldComboBox.SelectedIndex = value.SelectedIndex < value.AvailableFields.Count ? value.SelectedIndex : 0;
                _patternTextBox.Text = value.RegularExpression.ToString();
                SelectedIdField = value.SelectedIdField;
                SelectedIdFieldName = value.SelectedIdFieldName;
            }
        }

        public UserSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An invalid pattern changes nothing.
        /// </summary>
        private void _saveButton_Click(object sender, EventArgs e)
        {
            Regex regex;
            try
            {
                regex = new Regex(_patternTextBox.Text);
            }
            catch (ArgumentException ex)
            {
                _statusLabel.Text = "The pattern is not valid: " + ex.Message;
                return;
            }

            int index = _fieldComboBox.SelectedIndex;
            OptionItem option = _userSettingsService.AvailableFields[index];

            Settings.Default.RegularExpresion = _patternTextBox.Text;
            Settings.Default.SelectedSearchOptionIndex = index;
            Settings.Default.Save();

            SelectedIdField = (SearchIdField)int.Parse(option.Value);
            SelectedIdFieldName = option.Text;
            _userSettingsService.SelectedIndex = index;
            _userSettingsService.SelectedIdField = SelectedIdField;
            _userSettingsService.SelectedIdFieldName = SelectedIdFieldName;
            _userSettingsService.RegularExpression = regex;
            _statusLabel.Text = "The settings are saved.";
        }
    }
}
