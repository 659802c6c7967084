using System;

namespace Ixretec.ServerForTrackers.Common
{
    public class ConMessageReceivedEventArgs : EventArgs
    {
    }
}
