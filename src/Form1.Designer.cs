namespace Sheet
{
    partial class Form1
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.richTextBoxExt1 = new Sheet.RichTextBoxExt();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.labelNotice = new System.Windows.Forms.Label();
            this.panelScrollMarker = new System.Windows.Forms.Panel();
            this.noticeTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            //
            // richTextBoxExt1
            //
            this.richTextBoxExt1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxExt1.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBoxExt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxExt1.HideSelection = false;
            this.richTextBoxExt1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBoxExt1.Name = "richTextBoxExt1";
            this.richTextBoxExt1.TabIndex = 0;
            this.richTextBoxExt1.SelectionChanged += new System.EventHandler(this.richTextBoxExt1_SelectionChanged);
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            //
            // labelNotice
            //
            this.labelNotice.AutoSize = true;
            this.labelNotice.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelNotice.Location = new System.Drawing.Point(12, 540);
            this.labelNotice.Name = "labelNotice";
            this.labelNotice.UseMnemonic = false;
            this.labelNotice.Visible = false;
            this.labelNotice.Click += new System.EventHandler(this.noticeTimer_Tick);
            //
            // panelScrollMarker
            //
            this.panelScrollMarker.Name = "panelScrollMarker";
            this.panelScrollMarker.Size = new System.Drawing.Size(4, 24);
            //
            // noticeTimer
            //
            this.noticeTimer.Interval = 3000;
            this.noticeTimer.Tick += new System.EventHandler(this.noticeTimer_Tick);
            //
            // Form1
            //
            this.ClientSize = new System.Drawing.Size(800, 570);
            this.Controls.Add(this.richTextBoxExt1);
            this.Controls.Add(this.labelNotice);
            this.Controls.Add(this.panelScrollMarker);
            this.Name = "Form1";
            this.Padding = new System.Windows.Forms.Padding(60, 30, 60, 36);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Resize += new System.EventHandler(this.richTextBoxExt1_SelectionChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Sheet.RichTextBoxExt richTextBoxExt1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Label labelNotice;
        private System.Windows.Forms.Panel panelScrollMarker;
        private System.Windows.Forms.Timer noticeTimer;
    }
}
