/*
 * Starts the Windows Forms controller. Main sets up visual styles and keeps the first command-line
 * argument. InitializeComponents then creates every shared list, socket, message handler and form
 * as a public static field, and CentralForm is run as the main window. Other code reaches these
 * objects through Program's static fields, so they exist only after InitializeComponents has run.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Ixretec.ServerForTrackers.Controller.Forms;
using Ixretec.ServerForTrackers.Common;
using Ixretec.Network;

namespace Ixretec.ServerForTrackers.Controller
{
    public static class Program
    {
        // Forms
        public static CentralForm centralForm;
        public static ConfigureControllerForm configureControllerForm;
        public static ConfigureServiceForm configureService_Form;
        public static CryptoOfficerForm cryptoOfficerForm;
        public static MonitorServiceStatusForm monitorServiceStatusForm;
        public static ContactRemoteModemsForm contactRemoteModems_Form;
        public static SendRemoteUpdatesForm sendRemoteUpdatesForm;
        public static TrackRemoteUpdatesForm trackRemoteUpdatesForm;
        public static SelectNumberForm selectNumberForm;
        public static AboutForm aboutForm;

        /// <summary>
        /// Set in Main before any form is created, so form constructors can already read it.
        /// </summary>
        public static String settingsFileArgument;

        // publicly accessible components
        public static SocketWrapper reportSocket;
        public static SocketWrapper controlSocket;
        /// <summary>
        /// Built around controlSocket, so it shares the same socket instance as
        /// Program.controlSocket.
        /// </summary>
        public static ControlMessageHandler cntrlMsgHandler;
        public static BindingList<CommLink> commLinkList;
        public static BindingList<CommLink> emailList;
        public static BindingList<CommLink> modemEmailList;
        public static BindingList<CommLink> modemRudicsList;
        public static BindingList<CommLink> directIpEmailList;
        public static BindingList<NumberListEntry> numberList;

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for features such as
        /// the clipboard and common dialogs.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, which is why it comes before
            // InitializeComponents.
            Application.SetCompatibleTextRenderingDefault(false);

            // saved the command line settings file name for later
            // if no args, empty string
            settingsFileArgument = (args.Length > 0) ? args[0] : String.Empty;

            InitializeComponents();


            // Blocks until centralForm closes; closing it ends the message loop and then Main.
            Application.Run(centralForm);
        }

        /// <summary>
        /// Builds the path only; it neither creates the folder nor checks that it exists.
        /// </summary>
        public static String GetControllerDataDirectory()
        {
            String dataDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // Backslash separators tie this path to Windows. With CommonApplicationData at
            // C:\ProgramData this gives C:\ProgramData\IXRETEC\Server for Trackers Controller.
            dataDir += "\\IXRETEC\\Server for Trackers Controller";
            return dataDir;

        }

        private static void InitializeComponents()
        {
            // Lists come first, then the sockets and the handler, then the forms, so every list
            // and socket is assigned before any form constructor runs.
            commLinkList = new BindingList<CommLink>();
            emailList = new BindingList<CommLink>();
            modemEmailList = new BindingList<CommLink>();
            modemRudicsList = new BindingList<CommLink>();
            directIpEmailList = new BindingList<CommLink>();
            numberList = new BindingList<NumberListEntry>();

            reportSocket = new SocketWrapper();
            controlSocket = new SocketWrapper();
            // controlSocket must already be assigned at this point, since the handler receives it
            // here.
            cntrlMsgHandler = new ControlMessageHandler(Program.controlSocket);

            cryptoOfficerForm = new CryptoOfficerForm();
            configureControllerForm = new ConfigureControllerForm();
            configureService_Form = new ConfigureServiceForm();
            monitorServiceStatusForm = new MonitorServiceStatusForm();
            contactRemoteModems_Form = new ContactRemoteModemsForm();
            sendRemoteUpdatesForm = new SendRemoteUpdatesForm();
            trackRemoteUpdatesForm = new TrackRemoteUpdatesForm();
            selectNumberForm = new SelectNumberForm();
            aboutForm = new AboutForm();
            // CentralForm is constructed last, after every other form exists.
            centralForm = new CentralForm();

        }
    }
}
