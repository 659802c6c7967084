/*
 * Role of an input pin, with explicitly fixed values 0 through 2.
 */
namespace Ixretec.RemoteUpdate
{
    public enum UpdateRequest3InputPinType
    {
        Standard = 0,
        Test = 1,
        Emergency = 2
    }
}
