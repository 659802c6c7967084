/*
 * Custom exception whose only constructor takes no arguments and passes none to Exception.
 */
using System;

namespace Ixretec.ServerForTrackers.Common
{
    public class GetElementAsException : Exception
    {
        public GetElementAsException()
            : base()
        {
        }
    }
}
