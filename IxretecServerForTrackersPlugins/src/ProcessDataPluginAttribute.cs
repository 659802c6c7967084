/*
 * An empty attribute for marking classes: it is allowed once per class, and subclasses inherit it.
 */
using System;

namespace Ixretec.ServerForTrackers.Plugins
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class ProcessDataPluginAttribute : Attribute
    {
    }
}
