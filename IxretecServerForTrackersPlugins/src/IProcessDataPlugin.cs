/*
 * Declares a contract whose single method receives data as an XML string.
 */
namespace Ixretec.ServerForTrackers.Plugins
{
    public interface IProcessDataPlugin
    {
        void ProcessData(string dataXmlString);
    }
}
