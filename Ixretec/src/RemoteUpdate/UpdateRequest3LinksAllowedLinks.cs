/*
 * Flag set of permitted links; Iridium | Gsm = 3 permits both.
 */
using System;

namespace Ixretec.RemoteUpdate
{
    [Flags]
    public enum UpdateRequest3LinksAllowedLinks
    {
        None = 0,
        Iridium = 1,
        Gsm = 2
    }
}
