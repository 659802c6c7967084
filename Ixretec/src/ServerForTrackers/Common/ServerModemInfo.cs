namespace Ixretec.ServerForTrackers.Common
{
    /// <summary>
    /// A modem on a serial port of the service's machine; the port names it.
    /// </summary>
    public class ServerModemInfo
    {
        public string Port { get; set; }
        public int PortBitsPerSec { get; set; }
        public int PortDataBits { get; set; }
        public string PortParity { get; set; }
        public string PortStopBits { get; set; }
        public bool OpenPort { get; set; }
        public bool AutoAnswer { get; set; }
        public bool ManageConn { get; set; }
        public bool RecvSms { get; set; }
        public CallProtocol CallProtocol { get; set; }
    }
}
