/*
 * Kinds of modem information; Unknown is last at 3, so the default is PhoneNumber, not Unknown.
 */
using System.ComponentModel;

namespace Ixretec.ServerForTrackers.Common
{
    public enum ModemInfoTypes
    {
        [Description("Phone Number")]
        PhoneNumber,

        [Description("IMEI")]
        Imei,
        Identifier,
        Unknown
    }
}
