/*
 * Validation codes fixed at 0 to 3; Valid is zero, so a default value reads Valid.
 */
using System.ComponentModel;

namespace Ixretec.RemoteUpdate
{
    public enum UpdateResponse3Validation
    {
        Valid = 0,

        [Description("Invalid Password")]
        InvalidPassword = 1,

        [Description("Invalid Checksum")]
        InvalidChecksum = 2,

        [Description("Length Error")]
        LengthError = 3
    }
}
