/*
 * Checks that Program.FindPlugins picks from an assembly only the IProcessDataPlugin types that
 * carry ProcessDataPluginAttribute. The mark still counts when it is inherited from a base class,
 * and a type that implements the interface without it is skipped.
 */
using System.Linq;
using Ixretec.ServerForTrackers.PluginExample;
using Ixretec.ServerForTrackers.Plugins;
using Xunit;

namespace Ixretec.Tests
{
    public class PluginTests
    {
        [ProcessDataPlugin]
        public class MarkedPlugin : IProcessDataPlugin
        {
            public void ProcessData(string dataXmlString)
            {
            }
        }

        public class DerivedPlugin : MarkedPlugin
        {
        }

        public class UnmarkedPlugin : IProcessDataPlugin
        {
            public void ProcessData(string dataXmlString)
            {
            }
        }

        [Fact]
        public void TheMarkIsInheritedAndRequired()
        {
            var found = Program.FindPlugins(typeof(PluginTests).Assembly).ToList();

            Assert.Contains(typeof(MarkedPlugin), found);
            Assert.Contains(typeof(DerivedPlugin), found);
            Assert.DoesNotContain(typeof(UnmarkedPlugin), found);
        }
    }
}
