using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;

namespace Sheet
{
    public class ListViewExt : ListView
    {
        public Color backColor;
        public Color foreColor;

        public ListViewExt()
        {
            DoubleBuffered = true;
            // OwnerDraw is required for DrawSubItem to fire; Details view is the only view that
            // raises it per column. It also hands the column headers to DrawColumnHeader.
            OwnerDraw = true;
            FullRowSelect = true;
            View = View.Details;
            BorderStyle = BorderStyle.None;
            DrawSubItem += new DrawListViewSubItemEventHandler(ListViewExt_DrawSubItem);
            DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(ListViewExt_DrawColumnHeader);
        }

        private void ListViewExt_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // Only the rows take the theme; the headers are drawn as usual.
            e.DrawDefault = true;
        }

        // Try converting a color string to a Color object
        private Color ColorFromString(string s)
        {
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(Color));
            return (Color)converter.ConvertFromString(
                null /* context */, 
                CultureInfo.InvariantCulture, 
                s);
        }

        private void ListViewExt_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            // Selected or focused rows invert the pair: the configured text colour fills the
            // background and the configured background colour becomes the text, so highlighting
            // follows the theme instead of the system colours.
            if (e.Item.Focused || e.Item.Selected)
            {
                e.SubItem.BackColor = foreColor;
                e.SubItem.ForeColor = backColor;
            }
            else
            {
                e.SubItem.BackColor = backColor;
                e.SubItem.ForeColor = foreColor;
            }

            // Draw manually so the swapped colours take effect; text is kept to one line,
            // ellipsised and vertically centred.
            e.DrawDefault = false;
            e.DrawBackground();
            e.DrawText(TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine |
                TextFormatFlags.VerticalCenter);
        }
    }
}
