/*
 * A panel that hosts two auto-sized labels, lbCvalue and lbTimeLeft, which take their font from
 * the _pbarNumericFont setting and their colours together from SetColors. ChangeFontSize is a
 * static helper that returns a font with a different size.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Sheet
{
    public class NumericProgresBar : Panel
    {
        public double partialCountBase;
        public bool isTextSelected;
        public Label lbCvalue = new Label();
        public Label lbTimeLeft = new Label();

        public NumericProgresBar()
        {
            InitializeComponent();
            AddLabels();
        }

        public void InitializeComponent()
        {
            this.AutoSize = true;
        }

        public void AddLabels()
        {
            // The same two label instances are cleared and added again, so repeated calls never
            // duplicate them.
            this.Controls.Clear();

            lbCvalue.Top = 0;
            lbCvalue.AutoSize = true;
            lbCvalue.Font = Properties.Settings.Default._pbarNumericFont;
            this.Controls.Add(lbCvalue);

            lbTimeLeft.AutoSize = true;
            // Both labels sit at Top 0 and neither sets Left here, so they overlap unless a caller
            // moves them.
            lbTimeLeft.Top = 0;
            lbTimeLeft.Font = Properties.Settings.Default._pbarNumericFont;
            this.Controls.Add(lbTimeLeft);
        }

        public void SetColors(Color backC, Color textC)
        {
            // The panel stays transparent and the labels carry the background colour.
            this.BackColor = Color.Transparent;
            lbCvalue.BackColor = backC;
            lbCvalue.ForeColor = textC;
            lbTimeLeft.BackColor = backC;
            lbTimeLeft.ForeColor = textC;
        }

        public void SetFont()
        {
            lbCvalue.Font = Properties.Settings.Default._pbarNumericFont;
            lbTimeLeft.Font = Properties.Settings.Default._pbarNumericFont;
            // AddLabels sets the same fonts again and puts the labels back in the panel.
            AddLabels();
        }

        public static Font ChangeFontSize(Font font, float fontSize)
        {
            // A null font is returned as null; a new Font is made only when the size differs, e.g.
            // 10pt asked for 12pt, otherwise the same instance comes back.
            if (font != null)
            {
                float currentSize = font.Size;

                if (currentSize != fontSize)
                {
                    font = new Font(font.Name, fontSize, font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                }
            }

            return font;
        }
    }
}
