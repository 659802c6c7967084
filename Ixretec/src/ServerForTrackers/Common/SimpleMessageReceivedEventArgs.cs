/*
 * Event arguments that carry no data beyond the base EventArgs.
 */
using System;

namespace Ixretec.ServerForTrackers.Common
{
    public class SimpleMessageReceivedEventArgs : EventArgs
    {
    }
}
