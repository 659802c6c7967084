/*
 * TwoWayTransModes values numbered implicitly 0 to 2; Standard is the default.
 */
using System.ComponentModel;

namespace Ixretec.ServerForTrackers.Common
{
    public enum TwoWayTransModes
    {
        Standard, Continuous, [Description("Use Remote Change List")] UseRcl
    }
}
