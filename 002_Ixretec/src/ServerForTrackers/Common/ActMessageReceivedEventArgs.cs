using System;

namespace Ixretec.ServerForTrackers.Common
{
    public class ActMessageReceivedEventArgs : EventArgs
    {
    }
}
