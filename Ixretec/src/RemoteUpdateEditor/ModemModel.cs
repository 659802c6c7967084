/*
 * Modem models with firmware ranges, each member carrying Description attribute text that gives
 * the model and version span. Values are implicit from 0 in declaration order, and member names
 * encode the same span with the dots removed.
 */
using System.ComponentModel;

namespace Ixretec.RemoteUpdateEditor
{
    /// <summary>
    /// Any stored numeric value depends on this order, so reordering or inserting members changes
    /// what earlier data maps to.
    /// </summary>
    public enum ModemModel
    {
        [Description("9601-DGS 1.0.0 - 3.0.1")]
        M9601Dgs100To301,

        [Description("9601-DGS-LP 1.0.0")]
        M9601DgsLP100,

        [Description("9601-DGS-LP 1.1.0 - 1.2.5")]
        M9601DgsLP110To125,

        [Description("9602-GSM 1.0.0")]
        M9602Gsm100,

        [Description("9602-GSM 1.2.0")]
        M9602Gsm120,

        [Description("9602-GSM 1.3.0 - 1.3.4")]
        M9602Gsm130To134,

        [Description("9602-LP 1.0.0 - 1.2.0")]
        M9602LP100To120,

        [Description("9602-LP 1.3.0 - 1.4.4")]
        M9602LP130To144,

        [Description("A3LA-XGS 1.0.0")]
        A3laXgs100,

        [Description("SHOUT gsm 1.0.0")]
        ShoutGsm100,

        [Description("SHOUT gsm 1.1.0 - 1.1.1")]
        ShoutGsm110To111,

        [Description("SHOUT gsm 1.1.2 - 1.1.5")]
        ShoutGsm112To115,

        [Description("SHOUT ts 1.0.0 - 1.2.5")]
        ShoutTS100To125,

        [Description("SHOUT ts 2.0.0 - 2.0.1")]
        ShoutTS200To201,

        [Description("SHOUT ts 2.1.0")]
        ShoutTS210,

        [Description("SHOUT ts one 1.0.0")]
        ShoutTSOne100,

        [Description("SHOUTnano 1.0.1 - 1.1.9")]
        ShoutNano101To119,

        /// <summary>
        /// The last member has value 17; appending after it leaves every earlier value unchanged.
        /// </summary>
        [Description("SHOUTnano 1.2.0 - 1.4.5")]
        ShoutNano120To145
    }
}
