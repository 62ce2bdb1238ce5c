namespace Sheet
{
    partial class Form2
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.buttonSaveScheme = new System.Windows.Forms.Button();
            this.panelPreview = new System.Windows.Forms.Panel();
            this.labelPreviewHeading = new System.Windows.Forms.Label();
            this.labelPreviewText = new System.Windows.Forms.Label();
            this.trackBarOpacity = new System.Windows.Forms.TrackBar();
            this.buttonClose = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            //
            // tabPage1
            //
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.buttonSaveScheme);
            this.tabPage1.Controls.Add(this.panelPreview);
            this.tabPage1.Controls.Add(this.trackBarOpacity);
            this.tabPage1.Controls.Add(this.buttonClose);
            this.tabPage1.Name = "tabPage1";
            //
            // panel4: the saved schemes
            //
            this.panel4.Location = new System.Drawing.Point(8, 8);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(560, 140);
            //
            // label32: shown when no scheme is saved
            //
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 60);
            this.label32.Name = "label32";
            //
            // buttonSaveScheme
            //
            this.buttonSaveScheme.Location = new System.Drawing.Point(8, 156);
            this.buttonSaveScheme.Name = "buttonSaveScheme";
            this.buttonSaveScheme.Size = new System.Drawing.Size(260, 28);
            this.buttonSaveScheme.Click += new System.EventHandler(this.buttonSaveScheme_Click);
            //
            // panelPreview
            //
            this.panelPreview.Controls.Add(this.labelPreviewText);
            this.panelPreview.Controls.Add(this.labelPreviewHeading);
            this.panelPreview.Location = new System.Drawing.Point(8, 194);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new System.Drawing.Size(560, 110);
            //
            // labelPreviewHeading
            //
            this.labelPreviewHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelPreviewHeading.Name = "labelPreviewHeading";
            this.labelPreviewHeading.Size = new System.Drawing.Size(560, 40);
            this.labelPreviewHeading.Text = "# Heading";
            //
            // labelPreviewText
            //
            this.labelPreviewText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPreviewText.Name = "labelPreviewText";
            this.labelPreviewText.Text = "The quick brown fox jumps over the lazy dog.";
            //
            // trackBarOpacity
            //
            this.trackBarOpacity.Location = new System.Drawing.Point(8, 312);
            this.trackBarOpacity.Maximum = 100;
            this.trackBarOpacity.Minimum = 20;
            this.trackBarOpacity.Name = "trackBarOpacity";
            this.trackBarOpacity.Size = new System.Drawing.Size(260, 45);
            this.trackBarOpacity.TickFrequency = 10;
            this.trackBarOpacity.Value = 100;
            this.trackBarOpacity.Scroll += new System.EventHandler(this.trackBarOpacity_Scroll);
            //
            // buttonClose
            //
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(468, 312);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(100, 28);
            //
            // Form2
            //
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form2_FormClosed);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button buttonSaveScheme;
        private System.Windows.Forms.Panel panelPreview;
        private System.Windows.Forms.Label labelPreviewHeading;
        private System.Windows.Forms.Label labelPreviewText;
        private System.Windows.Forms.TrackBar trackBarOpacity;
        private System.Windows.Forms.Button buttonClose;
    }
}
