/*
 * Outcome codes for each item, pinned explicitly from Success = 0 to TimeCheckFailed = 8 so each
 * name keeps a fixed number; Success, Failed and Skipped carry no Description attribute.
 */
using System.ComponentModel;

namespace Ixretec.RemoteUpdate
{
    public enum UpdateResponse3ItemResult
    {
        Success = 0,

        [Description("Out of Range")]
        OutOfRange = 1,

        [Description("Length Error")]
        LengthError = 2,

        [Description("Invalid Profile Header")]
        InvalidProfileHeader = 3,

        [Description("Not Supported")]
        NotSupported = 4,

        [Description("No Change")]
        NoChange = 5,

        Failed = 6,
        Skipped = 7,

        [Description("Time Check Failed")]
        TimeCheckFailed = 8
    }
}
