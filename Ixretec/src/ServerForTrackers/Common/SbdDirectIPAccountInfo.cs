/*
 * Settings for one SBD DirectIP account: a display name, a listen flag and server port, an
 * acknowledgement flag, and a client host and port.
 */
namespace Ixretec.ServerForTrackers.Common
{
    public class SbdDirectIPAccountInfo
    {
        public string DisplayName { get; set; }
        public bool ServerListen { get; set; }
        public int ServerPort { get; set; }
        public bool SendMODirectIPAcknowledgement { get; set; }
        public string ClientHost { get; set; }
        public int ClientPort { get; set; }
    }
}
