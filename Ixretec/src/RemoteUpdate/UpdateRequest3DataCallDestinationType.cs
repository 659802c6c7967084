/*
 * Data call destination kind, with values pinned explicitly at 0 and 1.
 */
namespace Ixretec.RemoteUpdate
{
    public enum UpdateRequest3DataCallDestinationType
    {
        Satellite = 0,
        Landline = 1
    }
}
