/*
 * A mutable pair of strings, Key and Value; Program keeps a BindingList of them.
 */
using System;

namespace Ixretec.ServerForTrackers.Controller
{
    public class NumberListEntry
    {
        public String Key { get; set; }
        public String Value { get; set; }
    }
}
