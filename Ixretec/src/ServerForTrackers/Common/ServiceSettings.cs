/*
 * Serializes the service's settings to and from XML with XmlSerializer. The constructor creates
 * every list, so a missing file or a missing element still gives empty lists. The encryption user
 * and password live in plain properties that the serializer ignores. Their Protected twins convert
 * on the fly, so Save writes only protected text and Load restores the plain values through the
 * setters.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace Ixretec.ServerForTrackers.Common
{
    /// <summary>
    /// The service's settings, kept as one XML file in the service directory. The encryption user
    /// and password are written protected for this machine, never in plain text.
    /// </summary>
    [XmlRoot("settings")]
    public class ServiceSettings
    {
        /// <summary>
        /// ConfigureServiceForm combines this name with the controller's service directory to find
        /// the file to load.
        /// </summary>
        public const String FileName = "ServiceSettings.xml";

        /// <summary>
        /// XmlSerializer fills the read-only list properties by adding to the instances made here,
        /// so each list must exist before Load deserializes. DataServer has a public setter and is
        /// replaced when the file holds it.
        /// </summary>
        public ServiceSettings()
        {
            EmailAccounts = new BindingList<EmailAccountInfo>();
            ServerModems = new BindingList<ServerModemInfo>();
            SbdDirectIPAccounts = new BindingList<SbdDirectIPAccountInfo>();
            TcpProtocolServers = new BindingList<TcpProtocolServerInfo>();
            RudicsAccounts = new BindingList<RudicsAccountInfo>();
            LogFiles = new BindingList<LogFile>();
            LoggingDirectories = new BindingList<LoggingDirectory>();
            BatchFiles = new BindingList<BatchFile>();
            DataServer = new DataServerInfo();
            Plugins = new BindingList<Plugin>();
        }

        public int ControlServerPort { get; set; }
        public bool ControlServerListen { get; set; }
        public bool UseEncryption { get; set; }
        public bool LogInForEncryption { get; set; }

        /// <summary>
        /// Kept out of the XML; ProtectedEncryptionUser carries it in protected form.
        /// </summary>
        [XmlIgnore]
        public String EncryptionUser { get; set; }

        [XmlIgnore]
        public String EncryptionPassword { get; set; }

        /// <summary>
        /// Serialized in place of EncryptionUser. Save calls the getter to protect the current
        /// value, and Load calls the setter, which unprotects it and stores it into EncryptionUser.
        /// </summary>
        public String ProtectedEncryptionUser
        {
            get { return Protect(EncryptionUser); }
            set { EncryptionUser = Unprotect(value); }
        }

        /// <summary>
        /// Works the same way for EncryptionPassword.
        /// </summary>
        public String ProtectedEncryptionPassword
        {
            get { return Protect(EncryptionPassword); }
            set { EncryptionPassword = Unprotect(value); }
        }

        public BindingList<EmailAccountInfo> EmailAccounts { get; private set; }
        public BindingList<ServerModemInfo> ServerModems { get; private set; }
        public BindingList<SbdDirectIPAccountInfo> SbdDirectIPAccounts { get; private set; }
        public BindingList<TcpProtocolServerInfo> TcpProtocolServers { get; private set; }
        public BindingList<RudicsAccountInfo> RudicsAccounts { get; private set; }
        public BindingList<LogFile> LogFiles { get; private set; }
        public BindingList<LoggingDirectory> LoggingDirectories { get; private set; }
        public BindingList<BatchFile> BatchFiles { get; private set; }
        public DataServerInfo DataServer { get; set; }
        public BindingList<Plugin> Plugins { get; private set; }

        /// <summary>
        /// A file that does not exist gives empty settings.
        /// </summary>
        public static ServiceSettings Load(String fileName)
        {
            // A missing file gives an object with zero ports, false flags and empty lists.
            if (!File.Exists(fileName))
            {
                return new ServiceSettings();
            }
            using (FileStream stream = File.OpenRead(fileName))
            {
                // A malformed file makes Deserialize throw, and so does protected text that
                // Unprotect cannot decrypt on this machine.
                return (ServiceSettings)new XmlSerializer(typeof(ServiceSettings)).Deserialize(stream);
            }
        }

        public void Save(String fileName)
        {
            // File.Create truncates any existing file before the settings are written.
            using (FileStream stream = File.Create(fileName))
            {
                new XmlSerializer(typeof(ServiceSettings)).Serialize(stream, this);
            }
        }

        private static String Protect(String text)
        {
            // Null and empty both become an empty string, so an unset value round-trips as empty,
            // never as null.
            if (String.IsNullOrEmpty(text))
            {
                return String.Empty;
            }
            // The UTF-8 bytes are protected with the machine scope and no extra entropy, then
            // Base64-encoded so the XML holds text. Any account on this machine can unprotect the
            // result; another machine cannot.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(text), null, DataProtectionScope.LocalMachine));
        }

        private static String Unprotect(String text)
        {
            if (String.IsNullOrEmpty(text))
            {
                return String.Empty;
            }
            // Reverses Protect step by step: Base64 decode, unprotect with the same scope and no
            // entropy, then UTF-8 decode.
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(text), null, DataProtectionScope.LocalMachine));
        }
    }
}
