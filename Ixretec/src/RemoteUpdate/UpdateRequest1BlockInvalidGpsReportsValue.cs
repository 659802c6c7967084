/*
 * Choices for blocking invalid GPS reports by mode, numbered implicitly from NoBlocking = 0 to
 * OnlyNormalMode = 4, each with Description attribute text.
 */
using System.ComponentModel;

namespace Ixretec.RemoteUpdate
{
    public enum UpdateRequest1BlockInvalidGpsReportsValue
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
