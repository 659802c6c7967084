/*
 * GSM send method with explicitly fixed values 0 and 1.
 */
using System.ComponentModel;

namespace Ixretec.RemoteUpdate
{
    public enum UpdateRequest3GsmSendMethodValue
    {
        [Description("SMS")]
        Sms = 0,

        [Description("TCP")]
        Tcp = 1
    }
}
