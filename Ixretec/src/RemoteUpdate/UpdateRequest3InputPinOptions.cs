/*
 * Bit flags for an input pin; rising and falling edge together give 1 | 2 = 3.
 */
using System;

namespace Ixretec.RemoteUpdate
{
    [Flags]
    public enum UpdateRequest3InputPinOptions
    {
        None = 0,
        TriggerOnRisingEdge = 1,
        TriggerOnFallingEdge = 2,
        IsLatchingSwitch = 4
    }
}
