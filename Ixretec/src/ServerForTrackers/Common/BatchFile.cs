/*
 * Output settings extended with a single file path, held in File.
 */
namespace Ixretec.ServerForTrackers.Common
{
    public class BatchFile : OutputSettings
    {
        public string File { get; set; }
    }
}
