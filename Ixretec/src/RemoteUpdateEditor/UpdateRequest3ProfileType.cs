/*
 * Profile kinds, numbered implicitly from Hidden at 0 to Tracking at 3.
 */
namespace Ixretec.RemoteUpdateEditor
{
    public enum UpdateRequest3ProfileType
    {
        Hidden, Other, General, Tracking
    }
}
