/*
 * Ok and Err follow POP3's +OK and -ERR status indicators; Invalid is the third state.
 */
namespace Ixretec.Network
{
    public enum Pop3ResponseType
    {
        Ok, Err, Invalid
    }
}
