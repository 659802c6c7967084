/*
 * Call protocol options numbered 0 to 2; None is first, so it is the default.
 */
using System.ComponentModel;

namespace Ixretec.ServerForTrackers.Common
{
    public enum CallProtocol
    {
        None, [Description("2 Way")] TwoWay, Packets
    }
}
