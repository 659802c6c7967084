/*
 * Protocols numbered implicitly 0 to 3; default(Protocol) is Sms, the first member, not a none
 * value.
 */
using System.ComponentModel;

namespace Ixretec.ServerForTrackers.Common
{
    public enum Protocol
    {
        [Description("SMS")]
        Sms,

        [Description("SBD")]
        Sbd,
        Call,

        [Description("TCP")]
        Tcp
    }
}
