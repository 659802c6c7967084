/*
 * Delegate for handlers of events whose data is a Pop3ResponseReceivedEventArgs.
 */
namespace Ixretec.Network
{
    public delegate void Pop3ResponseReceivedEventHandler(object sender, Pop3ResponseReceivedEventArgs e);
}
