/*
 * Output settings extended with a Directory path and a FilePrefix string.
 */
namespace Ixretec.ServerForTrackers.Common
{
    public class LoggingDirectory : OutputSettings
    {
        public string Directory { get; set; }
        public string FilePrefix { get; set; }
    }
}
