/*
 * Delegate for handlers of events whose data is InfMessageReceivedEventArgs.
 */
namespace Ixretec.ServerForTrackers.Common
{
    public delegate void InfMessageReceivedEventHandler(object sender, InfMessageReceivedEventArgs e);
}
