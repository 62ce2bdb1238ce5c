using System;
using System.Diagnostics;
using System.Windows.Forms;


namespace Sheet
{
    /// <summary>
    /// The form is never shown. The constructor hands a mailto URL to the default mail handler.
    /// </summary>
    public class Email : Form
    {
        // Declare controls and variables. 
        string e_address;
        string subject;
        string body;

        // Initialize the application. 
        public Email(string e_address, string subject, string body)
        {
            // Initialize the application. 
            this.e_address = e_address;
            this.subject = subject;
            // The body is escaped once here, so do_mail must not escape it again. A newline
            // becomes %0A.
            this.body = ConvertNewLines(body);
            do_mail();
        }

        // Converts new lines, and every other reserved character, into proper URL format
        private string ConvertNewLines(string oldString)
        {
            return Uri.EscapeDataString(oldString);
        }

        // Sends the mail with the hyperlink. 
        private void do_mail()
        {
            try
            {
                string url = string.Format("mailto:{0}?subject={1}&body={2}",
                                 e_address, Uri.EscapeDataString(subject), body);
                Process.Start(url);
            }
            catch
            {
                MessageBox.Show("", "Error",
                                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
