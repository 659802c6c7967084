/*
 * Response method, explicitly fixed at 0 to 2, each member carrying Description attribute text.
 */
using System.ComponentModel;

namespace Ixretec.RemoteUpdate
{
    public enum UpdateRequest3ResponseMethodValue
    {
        [Description("SBD")]
        Sbd = 0,

        [Description("SMS")]
        Sms = 1,

        [Description("Data Call")]
        DataCall = 2
    }
}
