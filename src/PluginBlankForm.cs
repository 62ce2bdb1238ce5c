using System.Drawing;
using System.Windows.Forms;

namespace Sheet
{
    /// <summary>
    /// An empty window owned by the main window, for a plugin's own controls.
    /// </summary>
    public class PluginBlankForm : Form
    {
        public PluginBlankForm(Form1 owner, int w, int h)
        {
            Owner = owner;
            ClientSize = new Size(w, h);
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
