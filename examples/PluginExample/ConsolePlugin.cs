using System;
using Ixretec.ServerForTrackers.Plugins;

namespace Ixretec.ServerForTrackers.PluginExample
{
    /// <summary>
    /// A plug-in: it prints each data record it is given.
    /// </summary>
    [ProcessDataPlugin]
    public class ConsolePlugin : IProcessDataPlugin
    {
        public void ProcessData(string dataXmlString)
        {
            Console.WriteLine(dataXmlString);
        }
    }
}
