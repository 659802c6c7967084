/*
 * Callable setting backed by the digit characters '0' to '2', so casting Off to int gives 48, not
 * 0.
 */
using System.ComponentModel;

namespace Ixretec.RemoteUpdate
{
    public enum UpdateRequest2CallableValue
    {
        Off = '0',
        On = '1',

        [Description("On while in Motion")]
        OnWhileInMotion = '2'
    }
}
