/*
 * Same-place report skipping modes backed by digit characters, so NoSkipping casts to 48 and
 * SkipUntilMotion to 50, not 0 and 2.
 */
using System.ComponentModel;

namespace Ixretec.RemoteUpdate
{
    public enum UpdateRequest2SamePlaceSkipReportsMode
    {
        [Description("No Skipping")]
        NoSkipping = '0',

        [Description("Skip Specified Cycles")]
        SkipSpecifiedCycles = '1',

        [Description("Skip Until Motion")]
        SkipUntilMotion = '2'
    }
}
