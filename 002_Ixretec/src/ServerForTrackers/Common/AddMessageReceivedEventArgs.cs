using System;

namespace Ixretec.ServerForTrackers.Common
{
    public class AddMessageReceivedEventArgs : EventArgs
    {
    }
}
