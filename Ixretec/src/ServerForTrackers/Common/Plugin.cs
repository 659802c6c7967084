/*
 * Output settings entry that also names a file, which ConfigureServiceForm sets from its plugin
 * picker.
 */
namespace Ixretec.ServerForTrackers.Common
{
    public class Plugin : OutputSettings
    {
        public string File { get; set; }
    }
}
