/*
 * Delegate for handlers of events whose data is ActMessageReceivedEventArgs.
 */
namespace Ixretec.ServerForTrackers.Common
{
    public delegate void ActMessageReceivedEventHandler(object sender, ActMessageReceivedEventArgs e);
}
