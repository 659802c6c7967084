/*
 * Five emergency activation sources; None is member zero, so it is also the default.
 */
namespace Ixretec.RemoteUpdate
{
    public enum StatusReport0EmergencyActivationSource
    {
        None, LatchingPin, MomentaryPin, RemoteUpdate, BaseStation
    }
}
