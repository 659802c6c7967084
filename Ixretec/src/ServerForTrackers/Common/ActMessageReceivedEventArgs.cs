using System;

namespace Ixretec.ServerForTrackers.Common
{
    /// <summary>
    /// An ACT message: a line of the service's activity.
    /// </summary>
    public class ActMessageReceivedEventArgs : EventArgs
    {
        public ActMessageReceivedEventArgs(String text)
        {
            Text = text;
        }

        public String Text { get; private set; }
    }
}
