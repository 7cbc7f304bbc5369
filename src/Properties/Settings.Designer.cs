using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace ZalroNo.Properties
{
    [CompilerGeneratedAttribute()]
    [GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    internal sealed partial class Settings : ApplicationSettingsBase
    {

        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Finds a claim identifier in a file path, such as CL100001 in C:\Claims\CL100001\photo.jpg.
        /// </summary>
        [UserScopedSettingAttribute()]
        [DebuggerNonUserCodeAttribute()]
        [DefaultSettingValueAttribute("[A-Z]{2}\\d{6}")]
        public string RegularExpresion
        {
            get
            {
                return ((string)(this["RegularExpresion"]));
            }
            set
            {
                this["RegularExpresion"] = value;
            }
        }

        [UserScopedSettingAttribute()]
        [DebuggerNonUserCodeAttribute()]
        [DefaultSettingValueAttribute("-1")]
        public int SelectedSearchOptionIndex
        {
            get
            {
                return ((int)(this["SelectedSearchOptionIndex"]));
            }
            set
            {
                this["SelectedSearchOptionIndex"] = value;
            }
        }
    }
}
