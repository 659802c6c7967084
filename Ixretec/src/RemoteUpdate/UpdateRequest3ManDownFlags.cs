/*
 * Man-down action flags; all three combined give 1 | 2 | 4 = 7.
 */
using System;

namespace Ixretec.RemoteUpdate
{
    [Flags]
    public enum UpdateRequest3ManDownFlags
    {
        None = 0,
        LocatorAlert = 1,
        StartEmergencyMode = 2,
        SendMandownMessage = 4
    }
}
