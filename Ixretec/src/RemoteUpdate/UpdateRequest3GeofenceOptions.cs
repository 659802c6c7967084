/*
 * Bit flags for a geofence; members combine, e.g. Enabled | ArriveNotice = 3.
 */
using System;

namespace Ixretec.RemoteUpdate
{
    [Flags]
    public enum UpdateRequest3GeofenceOptions
    {
        None = 0,
        Enabled = 1,
        ArriveNotice = 2,
        DepartNotice = 4
    }
}
