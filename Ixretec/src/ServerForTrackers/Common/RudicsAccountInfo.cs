/*
 * Settings for one RUDICS account: a display name, a listen flag with server port and handler call
 * protocol, a client host with port range and call protocol, and an enabled pipe host and port.
 */
namespace Ixretec.ServerForTrackers.Common
{
    public class RudicsAccountInfo
    {
        public string DisplayName { get; set; }
        public bool ServerListen { get; set; }
        public int ServerPort { get; set; }
        public CallProtocol ClientHandlerCallProtocol { get; set; }
        public string ClientHost { get; set; }
        public int ClientPortsBegin { get; set; }
        public int ClientPortsEnd { get; set; }
        public CallProtocol ClientCallProtocol { get; set; }
        public bool EnablePipe { get; set; }
        public string PipeHost { get; set; }
        public int PipePort { get; set; }
    }
}
