namespace Ixretec.ServerForTrackers.Common
{
    /// <summary>
    /// The kinds of comm link the service announces to the controller.
    /// </summary>
    public enum CommLinkType
    {
        EmailAccount, ServerModem, SbdDirectIPAccount, TcpProtocolServer, RudicsAccount
    }
}
