/*
 * Event arguments carrying one string, fixed at construction and read-only afterwards.
 */
using System;

namespace Ixretec.ServerForTrackers.Common
{
    public class StringEventArgs : EventArgs
    {
        public StringEventArgs(String text)
        {
            Text = text;
        }

        public String Text { get; private set; }
    }
}
