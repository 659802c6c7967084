using System;
using System.ComponentModel;

namespace Ixretec.RemoteUpdate
{
    /// <summary>
    /// One bit a pin, pin 0 the lowest, as in the signaling pins of request type 2.
    /// </summary>
    [Flags]
    public enum UpdateRequest3SignalingPinsValue
    {
        None = 0,

        [Description("Pin 0")]
        Pin0 = 0x01,

        [Description("Pin 1")]
        Pin1 = 0x02,

        [Description("Pin 2")]
        Pin2 = 0x04,

        [Description("Pin 3")]
        Pin3 = 0x08,

        [Description("Pin 4")]
        Pin4 = 0x10,

        [Description("Pin 5")]
        Pin5 = 0x20,

        [Description("Pin 6")]
        Pin6 = 0x40,

        [Description("Pin 7")]
        Pin7 = 0x80
    }
}
