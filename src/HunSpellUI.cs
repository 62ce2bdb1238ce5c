using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Sheet
{
    /// <summary>
    /// The spell check panel. HunSpellChecker fills it and handles its buttons; the panel opens
    /// its own options and language menus and hides on Cancel/Close.
    /// </summary>
    public partial class HunSpellUI : Form
    {
        public HunSpellUI()
        {
            InitializeComponent();
            label1.Text = Properties.Resources.SPELL_WORDTOSPELL;
            label5.Text = Properties.Resources.LABEL_OPTIONS;
            label12.Text = Properties.Resources.LABEL_LANGUAGE;
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            Properties.Settings settings = Properties.Settings.Default;
            ignoreCommentsToolStripMenuItem.Checked = settings._spellIgnoreComments;
            ignoreCodeToolStripMenuItem.Checked = settings._spellIgnoreCode;
            ignoreAllcapsWordsToolStripMenuItem.Checked = settings._spellIgnoreUpper;
            ignoreWordsWithNumToolStripMenuItem.Checked = settings._spellIgnoreDigits;
            ignoreMixedcaseWordsToolStripMenuItem.Checked = settings._spellIgnoreMixedCase;
            ignoreTagsToolStripMenuItem.Checked = settings._spellIgnoreHTML;
        }

        private void label5_Click(object sender, EventArgs e)
        {
            contextMenuStrip1.Show(label5, 0, label5.Height);
        }

        private void label4_Click(object sender, EventArgs e)
        {
            contextMenuStrip2.Show(label4, 0, label4.Height);
        }

        private void label11_Click(object sender, EventArgs e)
        {
            Hide();
        }

        // The checker keeps this panel for the whole session, so closing it only hides it.
        private void HunSpellUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
