using System;
using System.Windows.Forms;

namespace Sheet
{
    static class Program
    {
        /// <summary>
        /// Opens the main window, with the document named on the command line when there is one.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Form1 form = new Form1();
            if (args.Length > 0)
                form.richTextBoxExt1.OpenRecentFile(args[0]);
            Application.Run(form);
        }
    }
}
