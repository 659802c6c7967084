namespace Ixretec.ServerForTrackers.Common
{
    /// <summary>
    /// The service's data server, to which the controller's data socket connects.
    /// </summary>
    public class DataServerInfo : OutputSettings
    {
        public bool Listen { get; set; }
        public int Port { get; set; }
    }
}
