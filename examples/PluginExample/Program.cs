using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ixretec.RemoteUpdate;
using Ixretec.ServerForTrackers.Plugins;

namespace Ixretec.ServerForTrackers.PluginExample
{
    /// <summary>
    /// The service's part, and no more: loads a plug-in assembly (this one by default), creates
    /// its plug-ins, and passes them the XML of each update response read, in hex, from the input.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            Assembly assembly = args.Length > 0 ? Assembly.LoadFrom(args[0]) : typeof(Program).Assembly;
            List<IProcessDataPlugin> plugins = FindPlugins(assembly).Select(x => (IProcessDataPlugin)Activator.CreateInstance(x)).ToList();

            string line;
            for (int number = 1; (line = Console.In.ReadLine()) != null; number++)
            {
                byte[] data = ParseHex(line.Trim());
                UpdateResponse response;
                if (data == null || !UpdateResponse.Parse(data, out response))
                {
                    Console.Error.WriteLine("Line {0} is not an update response; skipped.", number);
                    continue;
                }
                string dataXmlString = response.ToXElement().ToString();
                foreach (IProcessDataPlugin plugin in plugins)
                {
                    plugin.ProcessData(dataXmlString);
                }
            }
        }

        /// <summary>
        /// The public classes that implement IProcessDataPlugin and are marked [ProcessDataPlugin],
        /// the mark inherited from a base class included.
        /// </summary>
        public static IEnumerable<Type> FindPlugins(Assembly assembly)
        {
            return assembly.GetExportedTypes().Where(x => x.IsClass && !x.IsAbstract
                && typeof(IProcessDataPlugin).IsAssignableFrom(x)
                && x.IsDefined(typeof(ProcessDataPluginAttribute), true));
        }

        private static byte[] ParseHex(string hex)
        {
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                if (!byte.TryParse(hex.Substring(2 * i, 2), System.Globalization.NumberStyles.HexNumber, null, out data[i]))
                {
                    return null;
                }
            }
            return hex.Length % 2 == 0 ? data : null;
        }
    }
}
