/*
 * Chooses the link for a call-out schedule; values are fixed explicitly.
 */
namespace Ixretec.RemoteUpdate
{
    public enum UpdateRequest3AddCallOutScheduleLink
    {
        Managed = 0,
        Iridium = 1,
        Gsm = 2
    }
}
