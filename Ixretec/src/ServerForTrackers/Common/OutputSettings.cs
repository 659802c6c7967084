using System.ComponentModel;

namespace Ixretec.ServerForTrackers.Common
{
    /// <summary>
    /// What an output of the service (log file, logging directory, batch file, data server or
    /// plug-in) receives: the records of the protocols it includes, with the data-type settings.
    /// </summary>
    public abstract class OutputSettings
    {
        protected OutputSettings()
        {
            DataTypeSettings = new BindingList<DataTypeSettings>();
        }

        public bool IncludeTcp { get; set; }
        public bool IncludeSms { get; set; }
        public bool IncludeSbd { get; set; }
        public bool IncludeCalls { get; set; }
        public BindingList<DataTypeSettings> DataTypeSettings { get; private set; }
    }
}
