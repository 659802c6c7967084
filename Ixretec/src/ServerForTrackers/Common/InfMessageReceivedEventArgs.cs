/*
 * Signals that an INF message arrived, and it carries no fields beyond EventArgs.
 */
using System;

namespace Ixretec.ServerForTrackers.Common
{
    public class InfMessageReceivedEventArgs : EventArgs
    {
    }
}
