using System;
using Ixretec.ServerForTrackers.Common;

namespace Ixretec.ServerForTrackers.Controller
{
    /// <summary>
    /// A comm link of the service, as it announced it; lists show it by name.
    /// </summary>
    public class CommLink
    {
        public CommLink(String id, CommLinkType type, String name, String status)
        {
            ID = id;
            Type = type;
            Name = name;
            Status = status;
        }

        public String ID { get; private set; }
        public CommLinkType Type { get; private set; }
        public String Name { get; private set; }
        public String Status { get; set; }

        public override String ToString()
        {
            return Name;
        }
    }
}
