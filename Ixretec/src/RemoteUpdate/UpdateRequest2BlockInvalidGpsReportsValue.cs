/*
 * Blocking choices for invalid GPS reports, implicit values 0 to 4 in declaration order;
 * NoBlocking is the default, and every member has a Description attribute.
 */
using System.ComponentModel;

namespace Ixretec.RemoteUpdate
{
    public enum UpdateRequest2BlockInvalidGpsReportsValue
    {
        [Description("No Blocking")]
        NoBlocking,

        [Description("All Modes")]
        AllModes,

        [Description("Normal and Test Modes")]
        NormalAndTestModes,

        [Description("Normal and Emergency Modes")]
        NormalAndEmergencyModes,

        [Description("Only Normal Mode")]
        OnlyNormalMode
    }
}
