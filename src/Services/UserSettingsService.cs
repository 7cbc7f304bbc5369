/*
 * Loads the identifier regex and the saved option index from application settings, and fetches the
 * searchable id fields as a JSON array from the web service during construction. It then selects
 * one field, setting SelectedIdField and SelectedIdFieldName. Setting the name raises
 * SettingChangeEvent.
 */
using System.Collections.Generic;
using ZalroNo.Common.Enums;
using Newtonsoft.Json.Linq;
using System.Text.RegularExpressions;

namespace ZalroNo.Services
{
    public class UserSettingsService
    {
        private string _selectedIdFieldName;

        public delegate void SettingChange();

        public event SettingChange SettingChangeEvent;

        public int SelectedIndex { get; set; }

        public SearchIdField SelectedIdField { get; set; }
        
        public string SelectedIdFieldName
        {
            get => _selectedIdFieldName;
            set
            {
                _selectedIdFieldName = value;
                // Only this setter raises the event. SelectField assigns the field before the
                // name, so listeners see both values already updated.
                SettingChangeEvent?.Invoke();
            }
        }

        public List<OptionItem> AvailableFields { get; set; }

        public Regex RegularExpression { get; set; }

        public UserSettingsService(WsCaller webService)
        {
            AvailableFields = new List<OptionItem>();
            // An invalid pattern makes the constructor throw ArgumentException.
            RegularExpression = new Regex(Properties.Settings.Default.RegularExpresion);
           
            SelectedIndex = Properties.Settings.Default.SelectedSearchOptionIndex;            
            // A saved index of -1 falls back to the first option.
            if (SelectedIndex == -1)
            {
                SelectedIndex = 0;
            }

            var data = JArray.Parse(webService.GetUploadIdFieldOptions());            
            // Each element must have "Description" and "Value" properties.
            foreach (var option in data)            {

                var optionItem = new OptionItem()
                {
                    Text = option["Description"].Value<string>(),
                    Value = (System.Convert.ToInt32(option["Value"]) - 1).ToString()
                };
                AvailableFields.Add(optionItem);
            }

            SelectField();
        }

        private void SelectField()
        {
            // An index past the end falls back to the first option, and an empty option list makes
            // the indexing below throw ArgumentOutOfRangeException.
            if (SelectedIndex > AvailableFields.Count - 1)
            {                
                SelectedIdField = (SearchIdField)int.Parse(AvailableFields[0].Value);
                SelectedIdFieldName = AvailableFields[0].Text;
                return;
            }

            SelectedIdField = (SearchIdField)int.Parse(AvailableFields[SelectedIndex].Value);
            SelectedIdFieldName = AvailableFields[SelectedIndex].Text;
        }
    }
}
