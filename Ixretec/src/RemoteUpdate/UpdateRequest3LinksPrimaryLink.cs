/*
 * A single primary link choice, not a flag set; None is 0.
 */
namespace Ixretec.RemoteUpdate
{
    public enum UpdateRequest3LinksPrimaryLink
    {
        None = 0,
        Iridium = 1,
        Gsm = 2
    }
}
