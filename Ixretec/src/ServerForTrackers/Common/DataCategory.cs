/*
 * Data categories numbered implicitly 0 to 2, each with Description attribute text; AllKnown is
 * the default.
 */
using System.ComponentModel;

namespace Ixretec.ServerForTrackers.Common
{
    public enum DataCategory
    {
        [Description("All Known")]
        AllKnown,

        [Description("GPS Reports")]
        GpsReports,

        [Description("Update Responses")]
        UpdateResponses
    }
}
