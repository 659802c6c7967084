/*
 * GSM TCP connection type, packet or circuit switched, explicitly fixed at 0 and 1.
 */
using System.ComponentModel;

namespace Ixretec.RemoteUpdate
{
    public enum UpdateRequest3GsmTcpConnectionTypeValue
    {
        [Description("Packet Switched")]
        PacketSwitched = 0,

        [Description("Circuit Switched")]
        CircuitSwitched = 1
    }
}
