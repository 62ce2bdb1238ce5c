/*
 * Gives plugins access to the editor's text, its context menu and the saved recent-files list, and
 * passes plugin notices to the main form. refRTBE must be set before any of these members are
 * used.
 */
using System;
using System.Windows.Forms;

namespace Sheet
{
    // The wrapper class
    class WmPluginsWrapper : WmPlugins.IWmPlugin
    {
        WmPlugins.IWmPlugin plugin;

        public RichTextBoxExt refRTBE;
        public string TextMain
        {
            get { return refRTBE.Text; }
            set { 
                refRTBE.Text = value;
                refRTBE.UpdateWholeText(0, 0);
            }
        }

        public System.Collections.Specialized.StringCollection RecentFilesHandlers
        {
            // Reads and writes the application settings object directly, so other code sees
            // changes at once; nothing here saves them.
            get { return Sheet.Properties.Settings.Default._jumpsRecentFiles; }
            set { Sheet.Properties.Settings.Default._jumpsRecentFiles = value; }
        }

        public ContextMenuStrip ContextMenu
        {
            get { return refRTBE.ContextMenuStrip; }
            set { refRTBE.ContextMenuStrip = value; }
        }


        public void FireNotice(String noticeText, Boolean autoHide, Boolean sound)
        {
            // __ShowNotice takes an integer flag, so autoHide is passed as 1 or 0.
            refRTBE.refForm1.__ShowNotice(noticeText, autoHide ? 1 : 0, sound);
        }


        
    
    }
}
