/*
 * Adds nothing to EventArgs: an empty argument type carrying no data.
 */
using System;

namespace Ixretec.Network
{
    public class Pop3ResponseReceivedEventArgs : EventArgs
    {
    }
}
