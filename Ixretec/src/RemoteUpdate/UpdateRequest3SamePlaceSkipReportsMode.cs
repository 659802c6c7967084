/*
 * Same-place report skipping modes as plain integers 0 to 2, unlike digit-character backing; each
 * member has Description attribute text.
 */
using System.ComponentModel;

namespace Ixretec.RemoteUpdate
{
    public enum UpdateRequest3SamePlaceSkipReportsMode
    {
        [Description("No Skipping")]
        NoSkipping = 0,

        [Description("Skip Specified Cycles")]
        SkipSpecifiedCycles = 1,

        [Description("Skip Until Motion")]
        SkipUntilMotion = 2
    }
}
