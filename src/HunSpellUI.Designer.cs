namespace Sheet
{
    partial class HunSpellUI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label NewLabel(string name, int x, int y, int w, bool button)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Name = name;
            label.Location = new System.Drawing.Point(x, y);
            label.Size = new System.Drawing.Size(w, button ? 22 : 18);
            if (button)
            {
                label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                label.Cursor = System.Windows.Forms.Cursors.Hand;
            }
            this.Controls.Add(label);
            return label;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ignoreCommentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ignoreCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ignoreAllcapsWordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ignoreWordsWithNumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ignoreMixedcaseWordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ignoreTagsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            //
            // contextMenuStrip1: the ignore options
            //
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ignoreCommentsToolStripMenuItem, this.ignoreCodeToolStripMenuItem, this.ignoreAllcapsWordsToolStripMenuItem,
                this.ignoreWordsWithNumToolStripMenuItem, this.ignoreMixedcaseWordsToolStripMenuItem, this.ignoreTagsToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            foreach (System.Windows.Forms.ToolStripMenuItem item in this.contextMenuStrip1.Items)
                item.CheckOnClick = true;
            this.ignoreMixedcaseWordsToolStripMenuItem.Text = "Ignore mixed-case words";
            //
            // contextMenuStrip2: the installed languages
            //
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            //
            // labels
            //
            this.label1 = NewLabel("label1", 12, 10, 206, false);
            this.label3 = NewLabel("label3", 12, 30, 206, false);
            this.label3.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.label6 = NewLabel("label6", 12, 220, 100, true);
            this.label8 = NewLabel("label8", 118, 220, 100, true);
            this.label7 = NewLabel("label7", 12, 246, 100, true);
            this.label9 = NewLabel("label9", 118, 246, 100, true);
            this.label10 = NewLabel("label10", 12, 272, 100, true);
            this.label11 = NewLabel("label11", 118, 272, 100, true);
            this.label5 = NewLabel("label5", 12, 298, 100, true);
            this.label12 = NewLabel("label12", 118, 302, 60, false);
            this.label4 = NewLabel("label4", 178, 302, 40, false);
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2 = NewLabel("label2", 12, 336, 206, false);
            this.label5.Click += new System.EventHandler(this.label5_Click);
            this.label4.Click += new System.EventHandler(this.label4_Click);
            this.label11.Click += new System.EventHandler(this.label11_Click);
            //
            // textBox1: the replacement
            //
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(12, 52);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(206, 22);
            //
            // listView1: the suggestions
            //
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(12, 80);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(206, 132);
            this.listView1.View = System.Windows.Forms.View.List;
            //
            // panel1: the progress bar
            //
            this.panel1.Location = new System.Drawing.Point(22, 358);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2, 4);
            //
            // HunSpellUI
            //
            this.ClientSize = new System.Drawing.Size(230, 372);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HunSpellUI";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HunSpellUI_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.ListView listView1;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        public System.Windows.Forms.ToolStripMenuItem ignoreCommentsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem ignoreCodeToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem ignoreAllcapsWordsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem ignoreWordsWithNumToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem ignoreMixedcaseWordsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem ignoreTagsToolStripMenuItem;
    }
}
