/*
 * Lists the POP3 session steps, with Connect added alongside the protocol commands.
 */
namespace Ixretec.Network
{
    public enum Pop3Command
    {
        Connect, Apop, User, Pass, Stat, List, Uidl, Top, Retr, Dele, Quit
    }
}
