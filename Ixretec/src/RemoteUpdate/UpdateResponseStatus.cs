/*
 * Response status codes fixed at 0 to 2; zero and the default are Success.
 */
using System.ComponentModel;

namespace Ixretec.RemoteUpdate
{
    public enum UpdateResponseStatus
    {
        Success = 0,

        [Description("Invalid Password")]
        InvalidPassword = 1,

        [Description("Old Date Time Stamp")]
        OldDateTimeStamp = 2
    }
}
