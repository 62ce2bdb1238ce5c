/*
 * A context menu strip that HunSpellChecker fills with spelling suggestions or synonyms. The
 * isThesaurus flag records which kind it is showing.
 */
using System.Windows.Forms;

namespace Sheet
{
    class SpellContextMenu : ContextMenuStrip
    {
        public bool isThesaurus;

        ToolStripSeparator separator = new ToolStripSeparator();
        ToolStripButton ignoreB = new ToolStripButton("Ignore");
        ToolStripButton ignoreAllB = new ToolStripButton("Ignore All");
        ToolStripButton replaceB = new ToolStripButton("Replace");
        ToolStripButton replaceAllB = new ToolStripButton("Replace All");
        ToolStripButton addToCustomB = new ToolStripButton("Add to custom");
        ToolStripButton cancelB = new ToolStripButton("Cancel");

        public SpellContextMenu()
        {
            this.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.DropShadowEnabled = true;
            this.ShowImageMargin = false;
            // Height is capped at 500 pixels; a width of 0 leaves the width unconstrained.
            this.MaximumSize = new System.Drawing.Size(0, 500);
            // With AutoClose off, the menu stays open until code closes it.
            this.AutoClose = false;
        }

        /// <summary>
        /// Appends a separator and the six action buttons after the existing entries; no click
        /// handlers are attached here.
        /// </summary>
        public void AddButtons()
        {
            this.Items.Add(separator);
            this.Items.Add(ignoreB);
            this.Items.Add(ignoreAllB);
            this.Items.Add(replaceB);
            this.Items.Add(replaceAllB);
            this.Items.Add(addToCustomB);
            this.Items.Add(cancelB);
        }
    }
}
