/*
 * Lists the record kinds the service can receive, and every member except Other carries a
 * Description attribute that DataTypeSettings turns into display text through GetDescription.
 */
using System.ComponentModel;

namespace Ixretec.ServerForTrackers.Common
{
    /// <summary>
    /// The kinds of data record the service receives; the descriptions are shown in the data type
    /// settings.
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// Members take implicit values from 0 in declaration order, so IxretecGpsReport3 is 0 and
        /// Other is 13, and inserting or reordering members changes the number that stands for each
        /// kind.
        /// </summary>
        [Description("GPS Report 3")]
        IxretecGpsReport3,

        [Description("GPS Report 4")]
        IxretecGpsReport4,

        [Description("GPS Report 5")]
        IxretecGpsReport5,

        [Description("GPS Report 6")]
        IxretecGpsReport6,

        [Description("GPS Report 7")]
        IxretecGpsReport7,

        [Description("10 Byte GPS Report 0")]
        Ixretec10ByteGpsReport0,

        [Description("Pecos P3 GPS Report")]
        PecosP3GpsReport,

        [Description("Pecos P4 GPS Report")]
        PecosP4GpsReport,

        [Description("Update Response 0")]
        UpdateResponse0,

        [Description("Update Response 1")]
        UpdateResponse1,

        [Description("Update Response 2")]
        UpdateResponse2,

        [Description("Update Response 3")]
        UpdateResponse3,

        [Description("Status Report 0")]
        StatusReport0,
        /// <summary>
        /// Other is the only member without a Description attribute.
        /// </summary>
        Other
    }
}
