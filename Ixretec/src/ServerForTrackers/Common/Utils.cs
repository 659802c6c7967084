using System;

namespace Ixretec.ServerForTrackers.Common
{
    public static class Utils
    {
        /// <summary>
        /// Builds the service's data folder path (with subDirectory appended when it is not null);
        /// it does not create the folder.
        /// </summary>
        public static String GetServiceDataDirectory(String subDirectory)
        {
            String dataDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            dataDir += "\\IXRETEC\\Server for Trackers";
            return subDirectory == null ? dataDir : dataDir + "\\" + subDirectory;
        }
    }
}
