using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Sheet
{
    /// <summary>
    /// The main window: the editor, a notice line, a scroll marker at the right edge, and the
    /// keys that reach the plugins, the spell checker and the preferences.
    /// </summary>
    public partial class Form1 : Form
    {
        public string customFileName;
        private string shownFileName;
        private MonkeyPlugins monkeyPlugins;
        private HunSpellChecker spellChecker;

        public Form1()
        {
            InitializeComponent();
            richTextBoxExt1.refForm1 = this;
            ApplySettings();
            richTextBoxExt1.UpdateWholeText(0, 0);
            // Mono's RichTextBox drops the fonts of parts of the text when it builds its control,
            // so the look is applied again when the window loads, before the plugins' appLoadedE.
            Load += delegate { richTextBoxExt1.UpdateWholeText(0, 0); };
            __SetFileName();
            SetFileNameInControllBox();

            // Start-up parts run before Load, so the handlers they add to appLoadedE run.
            monkeyPlugins = new MonkeyPlugins(this);
            monkeyPlugins.InitializePluginsAtStartUp(monkeyPlugins.CreatePluginObjectList());
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Control | Keys.R:
                    richTextBoxExt1.ToggleNotes();
                    __ShowNotice(richTextBoxExt1.notesOn ? Properties.Resources.NOTICE_REPON : Properties.Resources.NOTICE_MAINTEXTON, 1, false);
                    return true;
                case Keys.Control | Keys.P:
                    monkeyPlugins.ShowPluginsContextMenu(monkeyPlugins.GetPluginsContextMenu());
                    return true;
                case Keys.F7:
                    if (GetSpellChecker() != null)
                        spellChecker.StartSpelling();
                    return true;
                case Keys.Shift | Keys.F7:
                    if (GetSpellChecker() != null)
                        spellChecker.SpellWordUnderCaret();
                    return true;
                case Keys.F10:
                    using (Form2 preferences = new Form2(this))
                        preferences.ShowDialog(this);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The spell checker, made at first use with the chosen language or else the first
        /// installed one; null, with a notice, when no dictionary is installed.
        /// </summary>
        private HunSpellChecker GetSpellChecker()
        {
            if (spellChecker == null)
            {
                List<LangConfig> languages = GetInstalledLanguages();
                if (languages.Count == 0)
                {
                    __ShowNotice(Properties.Resources.MSG_NODICTIONARIES, 1, true);
                    return null;
                }
                LangConfig language = languages.Find(l => l.langCode == Properties.Settings.Default._spellSelectedDicHunspell) ?? languages[0];
                Properties.Settings.Default._spellSelectedDicHunspell = language.langCode;
                spellChecker = new HunSpellChecker(richTextBoxExt1, language, languages);
                spellChecker.hunSpellUI.Owner = this;
                spellChecker.hunSpellUI.Location = new Point(Right - spellChecker.hunSpellUI.Width - 20, Top + 60);
            }
            return spellChecker;
        }

        /// <summary>
        /// Each dictionaries/NAME.dic beside the exe with its NAME.aff, and NAME.dat as the
        /// thesaurus when there is one.
        /// </summary>
        internal static List<LangConfig> GetInstalledLanguages()
        {
            List<LangConfig> languages = new List<LangConfig>();
            string directory = Application.StartupPath + "/dictionaries/";
            if (!Directory.Exists(directory))
                return languages;

            string[] dictionaries = Directory.GetFiles(directory, "*.dic");
            Array.Sort(dictionaries);
            foreach (string dic in dictionaries)
            {
                string aff = Path.ChangeExtension(dic, ".aff");
                string dat = Path.ChangeExtension(dic, ".dat");
                if (File.Exists(aff))
                    languages.Add(File.Exists(dat) ? new LangConfig(dic, aff, dat) : new LangConfig(dic, aff));
            }
            return languages;
        }

        /// <summary>
        /// Shows the settings' colours, fonts and opacity in the window around the editor; the
        /// editor takes them with UpdateWholeText.
        /// </summary>
        public void ApplySettings()
        {
            Properties.Settings settings = Properties.Settings.Default;
            Color dimmed = GetDimmedColor();
            BackColor = settings._backColor;
            Opacity = settings._opacity / 100;
            labelNotice.BackColor = settings._backColor;
            labelNotice.ForeColor = dimmed;
            labelNotice.Font = settings._pbarNumericFont;
            panelScrollMarker.BackColor = dimmed;
        }

        public void __SetFileName()
        {
            if (!string.IsNullOrEmpty(customFileName))
                shownFileName = customFileName;
            else if (!string.IsNullOrEmpty(richTextBoxExt1.fileHolder))
                shownFileName = Path.GetFileName(richTextBoxExt1.fileHolder);
            else
                shownFileName = Properties.Resources.LABEL_DEFDOCNAME;
        }

        public void SetFileNameInControllBox()
        {
            Text = shownFileName + " - " + Properties.Resources.LABEL_APPNAME;
        }

        public Color GetDimmedColor()
        {
            Properties.Settings settings = Properties.Settings.Default;
            return HSBColor.GetDimmedColor2(settings._backColor, settings._textColor, settings._elementsDim, settings._infoBarInverseForBack);
        }

        /// <summary>
        /// Shows a notice at the bottom of the window; autoHide 1 hides it after a few seconds,
        /// otherwise a click hides it.
        /// </summary>
        public void __ShowNotice(string text, int autoHide, bool sound)
        {
            noticeTimer.Stop();
            labelNotice.Text = text;
            labelNotice.Visible = true;
            labelNotice.BringToFront();
            if (sound)
                richTextBoxExt1.beepSound.Play();
            if (autoHide == 1)
                noticeTimer.Start();
        }

        private void noticeTimer_Tick(object sender, EventArgs e)
        {
            noticeTimer.Stop();
            labelNotice.Visible = false;
        }

        public void StopLayout()
        {
            SuspendLayout();
            richTextBoxExt1.SuspendLayout();
        }

        public void RestartLayout()
        {
            richTextBoxExt1.ResumeLayout();
            ResumeLayout();
            Refresh();
        }

        /// <summary>
        /// Puts the marker at the right edge, as far down as the caret is in the text.
        /// </summary>
        public void PositionScrollMarker()
        {
            int length = richTextBoxExt1.TextLength;
            double share = length == 0 ? 0 : richTextBoxExt1.SelectionStart / (double)length;
            panelScrollMarker.Left = ClientSize.Width - panelScrollMarker.Width;
            panelScrollMarker.Top = (int)((ClientSize.Height - panelScrollMarker.Height) * share);
            panelScrollMarker.BringToFront();
        }

        private void richTextBoxExt1_SelectionChanged(object sender, EventArgs e)
        {
            PositionScrollMarker();
        }
    }
}
