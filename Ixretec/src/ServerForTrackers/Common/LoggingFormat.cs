/*
 * Logging format choices, numbered implicitly 0 to 2; Hex is the default.
 */
using System.ComponentModel;

namespace Ixretec.ServerForTrackers.Common
{
    public enum LoggingFormat
    {
        Hex, Binary, [Description("XML")] Xml
    }
}
