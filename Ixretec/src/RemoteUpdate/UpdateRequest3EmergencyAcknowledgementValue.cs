/*
 * Chooses standard or emergency timings, fixed at 0 and 1, each with Description attribute text.
 */
using System.ComponentModel;

namespace Ixretec.RemoteUpdate
{
    public enum UpdateRequest3EmergencyAcknowledgementValue
    {
        [Description("Use Standard Timings")]
        UseStandardTimings = 0,

        [Description("Use Emergency Timings")]
        UseEmergencyTimings = 1
    }
}
