/*
 * Output settings extended with the path of one log file, held in File.
 */
namespace Ixretec.ServerForTrackers.Common
{
    public class LogFile : OutputSettings
    {
        public string File { get; set; }
    }
}
