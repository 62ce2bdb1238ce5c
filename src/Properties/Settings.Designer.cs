namespace Sheet.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool _registered
        {
            get { return ((bool)(this["_registered"])); }
            set { this["_registered"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool _pluginsDisabled
        {
            get { return ((bool)(this["_pluginsDisabled"])); }
            set { this["_pluginsDisabled"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string _pluginsLastUsed
        {
            get { return ((string)(this["_pluginsLastUsed"])); }
            set { this["_pluginsLastUsed"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("---- notes ----")]
        public string _splitString
        {
            get { return ((string)(this["_splitString"])); }
            set { this["_splitString"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("253, 251, 245")]
        public System.Drawing.Color _backColor
        {
            get { return ((System.Drawing.Color)(this["_backColor"])); }
            set { this["_backColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("253, 251, 245")]
        public System.Drawing.Color _paperColor
        {
            get { return ((System.Drawing.Color)(this["_paperColor"])); }
            set { this["_paperColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("51, 51, 51")]
        public System.Drawing.Color _textColor
        {
            get { return ((System.Drawing.Color)(this["_textColor"])); }
            set { this["_textColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Georgia, 14pt")]
        public System.Drawing.Font _textFont
        {
            get { return ((System.Drawing.Font)(this["_textFont"])); }
            set { this["_textFont"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI, 9pt")]
        public System.Drawing.Font _pbarNumericFont
        {
            get { return ((System.Drawing.Font)(this["_pbarNumericFont"])); }
            set { this["_pbarNumericFont"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public double _opacity
        {
            get { return ((double)(this["_opacity"])); }
            set { this["_opacity"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public int _elementsDim
        {
            get { return ((int)(this["_elementsDim"])); }
            set { this["_elementsDim"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public decimal _infoBarDecrFont
        {
            get { return ((decimal)(this["_infoBarDecrFont"])); }
            set { this["_infoBarDecrFont"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool _infoBarInverseColors
        {
            get { return ((bool)(this["_infoBarInverseColors"])); }
            set { this["_infoBarInverseColors"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool _infoBarInverseForBack
        {
            get { return ((bool)(this["_infoBarInverseForBack"])); }
            set { this["_infoBarInverseForBack"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Georgia, 14pt, style=Underline")]
        public System.Drawing.Font _syntaxColoringHeadFont
        {
            get { return ((System.Drawing.Font)(this["_syntaxColoringHeadFont"])); }
            set { this["_syntaxColoringHeadFont"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool _syntaxColoringHeadBold
        {
            get { return ((bool)(this["_syntaxColoringHeadBold"])); }
            set { this["_syntaxColoringHeadBold"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool _syntaxColoringHeadItalic
        {
            get { return ((bool)(this["_syntaxColoringHeadItalic"])); }
            set { this["_syntaxColoringHeadItalic"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool _syntaxColoringHeadUnderline
        {
            get { return ((bool)(this["_syntaxColoringHeadUnderline"])); }
            set { this["_syntaxColoringHeadUnderline"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool _syntaxColoringHeadCenter
        {
            get { return ((bool)(this["_syntaxColoringHeadCenter"])); }
            set { this["_syntaxColoringHeadCenter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal _syntaxColoringHeadRelSize
        {
            get { return ((decimal)(this["_syntaxColoringHeadRelSize"])); }
            set { this["_syntaxColoringHeadRelSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" />")]
        public System.Collections.Specialized.StringCollection _colorsAndFontsCollection
        {
            get { return ((System.Collections.Specialized.StringCollection)(this["_colorsAndFontsCollection"])); }
            set { this["_colorsAndFontsCollection"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" />")]
        public System.Collections.Specialized.StringCollection _autoReplaceSources
        {
            get { return ((System.Collections.Specialized.StringCollection)(this["_autoReplaceSources"])); }
            set { this["_autoReplaceSources"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" />")]
        public System.Collections.Specialized.StringCollection _autoReplaceReplacements
        {
            get { return ((System.Collections.Specialized.StringCollection)(this["_autoReplaceReplacements"])); }
            set { this["_autoReplaceReplacements"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("red:urgent, orange:todo, green:done")]
        public string _jumpsColorsToTags
        {
            get { return ((string)(this["_jumpsColorsToTags"])); }
            set { this["_jumpsColorsToTags"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(".txt .md .markdown .textile .creole")]
        public string _jumpsFileExtensions
        {
            get { return ((string)(this["_jumpsFileExtensions"])); }
            set { this["_jumpsFileExtensions"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("words / 250")]
        public string _statsPageCountFormula
        {
            get { return ((string)(this["_statsPageCountFormula"])); }
            set { this["_statsPageCountFormula"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("words / 200")]
        public string _statsReadCountFormula
        {
            get { return ((string)(this["_statsReadCountFormula"])); }
            set { this["_statsReadCountFormula"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string _spellSelectedDicHunspell
        {
            get { return ((string)(this["_spellSelectedDicHunspell"])); }
            set { this["_spellSelectedDicHunspell"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int _spellMaxSuggestions
        {
            get { return ((int)(this["_spellMaxSuggestions"])); }
            set { this["_spellMaxSuggestions"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool _spellDisplayCompleteAlert
        {
            get { return ((bool)(this["_spellDisplayCompleteAlert"])); }
            set { this["_spellDisplayCompleteAlert"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool _spellIgnoreComments
        {
            get { return ((bool)(this["_spellIgnoreComments"])); }
            set { this["_spellIgnoreComments"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool _spellIgnoreCode
        {
            get { return ((bool)(this["_spellIgnoreCode"])); }
            set { this["_spellIgnoreCode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool _spellIgnoreUpper
        {
            get { return ((bool)(this["_spellIgnoreUpper"])); }
            set { this["_spellIgnoreUpper"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool _spellIgnoreDigits
        {
            get { return ((bool)(this["_spellIgnoreDigits"])); }
            set { this["_spellIgnoreDigits"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool _spellIgnoreMixedCase
        {
            get { return ((bool)(this["_spellIgnoreMixedCase"])); }
            set { this["_spellIgnoreMixedCase"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool _spellIgnoreHTML
        {
            get { return ((bool)(this["_spellIgnoreHTML"])); }
            set { this["_spellIgnoreHTML"] = value; }
        }
    }
}
