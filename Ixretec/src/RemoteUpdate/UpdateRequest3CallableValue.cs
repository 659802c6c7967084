/*
 * Callable setting with explicit integer values 0 to 2, not character codes.
 */
using System.ComponentModel;

namespace Ixretec.RemoteUpdate
{
    public enum UpdateRequest3CallableValue
    {
        Off = 0,
        On = 1,

        [Description("On while in Motion")]
        OnWhileInMotion = 2
    }
}
