using System;

namespace Ixretec.ServerForTrackers.Common
{
    public class StringEventArgs : EventArgs
    {
    }
}
