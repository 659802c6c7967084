using System;
using Ixretec.Network;
using Ixretec.ServerForTrackers.Common;

namespace Ixretec.ServerForTrackers.Controller
{
    /// <summary>
    /// Speaks the control protocol with the service: one message a line, its three-letter type
    /// first, then its fields, separated by tabs; data travels in hex. The events are raised on
    /// the socket's thread.
    /// </summary>
    public class ControlMessageHandler
    {
        private SocketWrapper socket;

        public ControlMessageHandler(SocketWrapper socket)
        {
            this.socket = socket;
            this.socket.LineReceived += OnLineReceived;
        }

        public event ActMessageReceivedEventHandler ActMessageReceived;
        public event AddMessageReceivedEventHandler AddMessageReceived;
        public event ConMessageReceivedEventHandler ConMessageReceived;
        public event SndMessageReceivedEventHandler SndMessageReceived;

        /// <summary>
        /// Asks the service to send data to a remote modem over a comm link, or, with pduOnly,
        /// only to answer with the SMS PDU it would send.
        /// </summary>
        public void SendSndMessage(String commLinkId, String protocol, String remoteModemInfo, byte[] data, bool pduOnly)
        {
            socket.SendLine(String.Join("\t", "SND", commLinkId, protocol, remoteModemInfo, BitConverter.ToString(data).Replace("-", ""), pduOnly ? "1" : "0"));
        }

        /// <summary>
        /// A line of an unknown type, or with too few fields, is ignored.
        /// </summary>
        private void OnLineReceived(object sender, StringEventArgs e)
        {
            String[] fields = e.Text.Split('\t');
            CommLinkType type;

            if (fields[0] == "ACT" && fields.Length >= 2 && ActMessageReceived != null)
            {
                ActMessageReceived(this, new ActMessageReceivedEventArgs(fields[1]));
            }
            else if (fields[0] == "ADD" && fields.Length >= 5 && Enum.TryParse(fields[2], out type) && AddMessageReceived != null)
            {
                AddMessageReceived(this, new AddMessageReceivedEventArgs(fields[1], type, fields[3], fields[4]));
            }
            else if (fields[0] == "CON" && fields.Length >= 3 && ConMessageReceived != null)
            {
                ConMessageReceived(this, new ConMessageReceivedEventArgs(fields[1], fields[2]));
            }
            else if (fields[0] == "SND" && fields.Length >= 3 && SndMessageReceived != null)
            {
                SndMessageReceived(this, new SndMessageReceivedEventArgs(fields[1], fields[2]));
            }
        }
    }
}
