/*
 * Declares the handler signature for events that pass a sender and a message object.
 */
using System.Windows.Forms;


namespace SingleInstance
{
    public delegate void NewInstanceMessageEventHandler(object sender, object message);
}
