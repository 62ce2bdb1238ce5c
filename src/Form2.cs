/*
 * Shows and changes the look settings of the main window. The constructor links the dialog to the
 * main window and its editor, labels the controls, then fills the preview, the opacity slider and
 * the scheme list from the settings. Moving the slider changes the setting and the window's
 * opacity at once. Closing the dialog saves the settings and shows the colours, fonts and opacity
 * again in the main window through ApplySettings.
 */
using System;
using System.Windows.Forms;

namespace Sheet
{
    /// <summary>
    /// The preferences window: the saved colour schemes (Form2.Schemes.cs), a preview of the
    /// current look and the opacity of the main window.
    /// </summary>
    public partial class Form2 : Form
    {
        public Form1 refForm1;
        public RichTextBoxExt refRichTextBoxExt1;
        public int panelScrollPosition;

        public Form2(Form1 form1)
        {
            refForm1 = form1;
            refRichTextBoxExt1 = form1.richTextBoxExt1;
            InitializeComponent();
            Text = Properties.Resources.PREF_PREFERENCES;
            tabPage1.Text = Properties.Resources.PREF_COLORSANDFONTS;
            buttonSaveScheme.Text = Properties.Resources.PREF_SAVETOSLOT;
            buttonClose.Text = Properties.Resources.LABEL_CLOSE;
            label32.Text = Properties.Resources.PREF_USESCHEME;
            UpdatePreviewBox();
            SetOpacitySlider();
            PopulateSchemes();
        }

        /// <summary>
        /// Saves the settings and shows them in the main window.
        /// </summary>
        public void SaveSettings()
        {
            Properties.Settings.Default.Save();
            refForm1.ApplySettings();
        }

        public void UpdatePreviewBox()
        {
            Properties.Settings settings = Properties.Settings.Default;
            panelPreview.BackColor = settings._paperColor;
            labelPreviewHeading.ForeColor = labelPreviewText.ForeColor = settings._textColor;
            labelPreviewHeading.Font = settings._syntaxColoringHeadFont;
            labelPreviewHeading.TextAlign = settings._syntaxColoringHeadCenter ? System.Drawing.ContentAlignment.MiddleCenter : System.Drawing.ContentAlignment.MiddleLeft;
            labelPreviewText.Font = settings._textFont;
        }

        public void SetOpacitySlider()
        {
            // Keeps the stored opacity inside the slider's 20 to 100 range, because TrackBar.Value
            // throws outside it; a stored 10 shows as 20, and 150 shows as 100.
            trackBarOpacity.Value = Math.Max(trackBarOpacity.Minimum, Math.Min(trackBarOpacity.Maximum, (int)Properties.Settings.Default._opacity));
        }

        private void trackBarOpacity_Scroll(object sender, EventArgs e)
        {
            Properties.Settings.Default._opacity = trackBarOpacity.Value;
            // Applied at once so the window shows the change live, with 75 becoming 0.75. The
            // setting stays in memory until the dialog closes and SaveSettings runs.
            refForm1.Opacity = trackBarOpacity.Value / 100d;
        }

        private void buttonSaveScheme_Click(object sender, EventArgs e)
        {
            SaveNewScheme();
        }

        private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveSettings();
        }
    }
}
