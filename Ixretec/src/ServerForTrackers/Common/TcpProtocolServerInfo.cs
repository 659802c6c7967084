/*
 * Settings for one TCP protocol server: display name, listen flag and port.
 */
namespace Ixretec.ServerForTrackers.Common
{
    public class TcpProtocolServerInfo
    {
        public string DisplayName { get; set; }
        public bool ServerListen { get; set; }
        public int ServerPort { get; set; }
    }
}
