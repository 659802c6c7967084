using System;

namespace Ixretec.ServerForTrackers.Common
{
    public class SndMessageReceivedEventArgs : EventArgs
    {
    }
}
