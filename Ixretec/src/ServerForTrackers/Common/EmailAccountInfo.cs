/*
 * Holds one mail account's settings: POP3 retrieval of incoming mail, optional automatic
 * retrieval, and SMTP sending. They are plain properties with no checks, so unset values keep the
 * language defaults of null, zero and false.
 */
namespace Ixretec.ServerForTrackers.Common
{
    public class EmailAccountInfo
    {
        public string DisplayName { get; set; }
        public string Pop3Server { get; set; }
        /// <summary>
        /// No default port is set here, so Pop3Port and SmtpPort stay 0 until they are assigned.
        /// </summary>
        public int Pop3Port { get; set; }
        public bool Pop3UseSsl { get; set; }
        public string Pop3UserName { get; set; }
        public string Pop3Password { get; set; }
        public bool DeleteMailOnServer { get; set; }
        /// <summary>
        /// Delete all mail, rather than only the SBD and SMS messages.
        /// </summary>
        public bool DeleteAll { get; set; }
        public bool AutoRetrieve { get; set; }
        /// <summary>
        /// Minutes.
        /// </summary>
        public int AutoRetrieveFrequency { get; set; }
        public string FromAddress { get; set; }
        public string SmtpServer { get; set; }
        public int SmtpPort { get; set; }
        public bool SmtpRequiresAuthentication { get; set; }
        public bool SmtpUsePop3Credentials { get; set; }
        public string SmtpUserName { get; set; }
        public string SmtpPassword { get; set; }
    }
}
