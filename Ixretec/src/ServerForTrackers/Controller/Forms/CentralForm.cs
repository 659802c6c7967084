/*
 * Builds the controller's main window. Before the window is shown, it picks and loads the
 * controller settings, copies the saved number list into Program's shared list, and subscribes to
 * the message handler and the report socket. Socket events are queued onto the UI thread. There
 * they either append timestamped lines to the activity box or update the shared communication-link
 * lists that the remote-update window reads. On load it connects the control and data sockets if
 * the settings ask for it, and closing the window closes both.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using Ixretec.Network;
using Ixretec.ServerForTrackers.Common;

namespace Ixretec.ServerForTrackers.Controller.Forms
{
    /// <summary>
    /// The controller's main window: it owns the controller settings, connects to the service, and
    /// shows the service's activity and the data it passes on.
    /// </summary>
    public partial class CentralForm : Form
    {
        /// <summary>
        /// Looked for in the controller data directory when no file is named on the command line.
        /// </summary>
        private const String SettingsFileName = "ControllerSettings.xml";

        public CentralForm()
        {
            InitializeComponent();

            // The file named on the command line, else the default file when there is one, else
            // defaults.
            String settingsFile = Program.settingsFileArgument;
            if (String.IsNullOrEmpty(settingsFile))
            {
                settingsFile = Program.GetControllerDataDirectory() + "\\" + SettingsFileName;
            }
            Settings = new ControllerSettings();
            if (File.Exists(settingsFile))
            {
                Settings.Load(settingsFile);
            }
            else
            {
                // These defaults are set only when the settings file is missing.
                Settings.ServiceDirectory = Utils.GetServiceDataDirectory(null);
                Settings.ServiceHost = "localhost";
            }
            // If ActivityFont is still null after loading or defaulting, Courier New at 8 points
            // is used and stored back into Settings.
            if (Settings.ActivityFont == null)
            {
                Settings.ActivityFont = new Font("Courier New", 8.0f);
            }
            this.activityTextBox.Font = Settings.ActivityFont;

            // Each entry is copied into a new NumberListEntry, so Program.numberList shares no
            // entry objects with Settings.NumberList.
            foreach (var numberEntry in Settings.NumberList)
            {
                Program.numberList.Add(new NumberListEntry { Key = numberEntry.Key, Value = numberEntry.Value });
            }

            // These events run on the sockets' threads, so each handler only queues its work
            // through OnUiThread. AddActivity and the list updates then run on the UI thread in
            // the order the messages arrived.
            Program.cntrlMsgHandler.ActMessageReceived += (sender, e) => OnUiThread(() => AddActivity(e.Text));
            Program.cntrlMsgHandler.AddMessageReceived += (sender, e) => OnUiThread(() => AddCommLink(e));
            Program.cntrlMsgHandler.ConMessageReceived += (sender, e) => OnUiThread(() => UpdateCommLinkStatus(e));
            // The PDU text goes to the remote-update window, which must already exist in Program
            // when a message arrives.
            Program.cntrlMsgHandler.SndMessageReceived += (sender, e) => OnUiThread(() => Program.sendRemoteUpdatesForm.SetPduText(e.Pdu));
            // Lines from the data socket share the activity box with control messages.
            Program.reportSocket.LineReceived += (sender, e) => OnUiThread(() => AddActivity(e.Text));
        }

        /// <summary>
        /// The controller settings the other windows use.
        /// </summary>
        public ControllerSettings Settings { get; private set; }

        private void OnCentralFormLoad(object sender, EventArgs e)
        {
            // Connecting here, after the constructor has subscribed the handlers, means no message
            // from either socket arrives before its handler is in place.
            if (Settings.ConnectToControlServerOnStartup)
            {
                Connect(Program.controlSocket, "control", Settings.ControlServerPort);
            }
            if (Settings.ConnectToDataServerOnStartup)
            {
                Connect(Program.reportSocket, "data", Settings.DataServerPort);
            }
        }

        private void OnConfigureServiceMenuItemClick(object sender, EventArgs e)
        {
            // The configure window hides instead of closing, so Show reopens the same instance and
            // Activate brings it to the front.
            Program.configureService_Form.Show();
            Program.configureService_Form.Activate();
        }

        private void OnSendRemoteUpdatesMenuItemClick(object sender, EventArgs e)
        {
            Program.sendRemoteUpdatesForm.Show();
            Program.sendRemoteUpdatesForm.Activate();
        }

        private void OnExitMenuItemClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OnCentralFormClosed(object sender, FormClosedEventArgs e)
        {
            // Close is called on both sockets regardless of whether Connect succeeded.
            Program.controlSocket.Close();
            Program.reportSocket.Close();
        }

        /// <summary>
        /// A refused connection is reported in the activity box; the program goes on.
        /// </summary>
        private void Connect(SocketWrapper socket, String serverName, int port)
        {
            // Only SocketException is caught; any other exception from Connect reaches
            // OnCentralFormLoad.
            try
            {
                socket.Connect(Settings.ServiceHost, port);
                AddActivity(String.Format("Connected to the {0} server at {1}:{2}.", serverName, Settings.ServiceHost, port));
            }
            catch (SocketException ex)
            {
                AddActivity(String.Format("Cannot connect to the {0} server at {1}:{2}: {3}", serverName, Settings.ServiceHost, port, ex.Message));
            }
        }

        private void AddCommLink(AddMessageReceivedEventArgs e)
        {
            // One CommLink object goes into every matching list, so a status change made through
            // commLinkList is seen in the others too. For example, an e-mail account lands in
            // commLinkList, emailList, modemEmailList and directIpEmailList. A type without a case
            // below is added to commLinkList only.
            CommLink commLink = new CommLink(e.CommLinkId, e.Type, e.Name, e.Status);
            Program.commLinkList.Add(commLink);
            switch (e.Type)
            {
                case CommLinkType.EmailAccount:
                    Program.emailList.Add(commLink);
                    Program.modemEmailList.Add(commLink);
                    Program.directIpEmailList.Add(commLink);
                    break;
                case CommLinkType.ServerModem:
                    Program.modemEmailList.Add(commLink);
                    Program.modemRudicsList.Add(commLink);
                    break;
                case CommLinkType.SbdDirectIPAccount:
                    Program.directIpEmailList.Add(commLink);
                    break;
                case CommLinkType.RudicsAccount:
                    Program.modemRudicsList.Add(commLink);
                    break;
            }
        }

        private void UpdateCommLinkStatus(ConMessageReceivedEventArgs e)
        {
            foreach (CommLink commLink in Program.commLinkList)
            {
                // The loop does not stop at the first match: every link with this ID gets the new
                // status and its own HandleStatusUpdate call.
                if (commLink.ID == e.CommLinkId)
                {
                    commLink.Status = e.Status;
                    Program.sendRemoteUpdatesForm.HandleStatusUpdate(commLink);
                }
            }
        }

        private void AddActivity(String text)
        {
            // Local time in 24-hour form and two spaces precede the text, e.g. "14:05:09
            // Connected to the data server at localhost:5000."
            this.activityTextBox.AppendText(DateTime.Now.ToString("HH:mm:ss") + "  " + text + Environment.NewLine);
        }

        /// <summary>
        /// Messages arrive on the sockets' threads; forms are only touched on the UI thread.
        /// </summary>
        private void OnUiThread(MethodInvoker action)
        {
            // Once the window is disposed, late socket messages are dropped instead of being sent
            // to BeginInvoke. BeginInvoke returns at once without waiting for the action to run.
            if (!this.IsDisposed)
            {
                this.BeginInvoke(action);
            }
        }
    }
}
