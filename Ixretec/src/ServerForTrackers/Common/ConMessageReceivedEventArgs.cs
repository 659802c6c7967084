using System;

namespace Ixretec.ServerForTrackers.Common
{
    /// <summary>
    /// A CON message: the new status of a comm link.
    /// </summary>
    public class ConMessageReceivedEventArgs : EventArgs
    {
        public ConMessageReceivedEventArgs(String commLinkId, String status)
        {
            CommLinkId = commLinkId;
            Status = status;
        }

        public String CommLinkId { get; private set; }
        public String Status { get; private set; }
    }
}
