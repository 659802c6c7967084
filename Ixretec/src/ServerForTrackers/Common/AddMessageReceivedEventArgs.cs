/*
 * Carries an ADD message's comm link id, type, name and status to event handlers; the constructor
 * sets all four and they are read-only after that.
 */
using System;

namespace Ixretec.ServerForTrackers.Common
{
    /// <summary>
    /// An ADD message: the service has a comm link.
    /// </summary>
    public class AddMessageReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Values are stored exactly as given, and nothing here checks for null or empty strings.
        /// </summary>
        public AddMessageReceivedEventArgs(String commLinkId, CommLinkType type, String name, String status)
        {
            CommLinkId = commLinkId;
            Type = type;
            Name = name;
            Status = status;
        }

        public String CommLinkId { get; private set; }
        public CommLinkType Type { get; private set; }
        public String Name { get; private set; }
        public String Status { get; private set; }
    }
}
