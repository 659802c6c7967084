/*
 * Whether an SMS destination is a phone number (0) or an email address (1).
 */
using System.ComponentModel;

namespace Ixretec.RemoteUpdate
{
    public enum UpdateRequest3SmsDestinationType
    {
        [Description("Phone Number")]
        PhoneNumber = 0,

        [Description("Email Address")]
        EmailAddress = 1
    }
}
