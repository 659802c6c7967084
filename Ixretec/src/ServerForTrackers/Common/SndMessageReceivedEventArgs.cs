using System;

namespace Ixretec.ServerForTrackers.Common
{
    /// <summary>
    /// An SND message from the service: the SMS PDU it would send for a PDU request.
    /// </summary>
    public class SndMessageReceivedEventArgs : EventArgs
    {
        public SndMessageReceivedEventArgs(String commLinkId, String pdu)
        {
            CommLinkId = commLinkId;
            Pdu = pdu;
        }

        public String CommLinkId { get; private set; }
        public String Pdu { get; private set; }
    }
}
