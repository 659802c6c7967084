/*
 * Plays the service against the controller: two loopback listeners stand in for the control and
 * data servers, and the windows are built from a settings file pointing at them. The control
 * channel carries tab-separated text lines. The test sends ADD lines to announce comm links, ACT
 * lines for activity, and CON and SND lines as replies for a link, and it reads the SND line the
 * controller writes when an update is sent. Program keeps windows, sockets and lists in static
 * fields, so each test builds them through StartController, and Dispose closes the central window
 * and stops the listeners.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Ixretec.RemoteUpdate;
using Ixretec.ServerForTrackers.Controller;
using Ixretec.ServerForTrackers.Controller.Forms;
using Xunit;

namespace Ixretec.Tests
{
    /// <summary>
    /// Creates the windows as Program does, with a settings file that points the controller at
    /// listeners of the test, which play the service.
    /// </summary>
    public class ControllerTests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port; tests read it back from LocalEndpoint to put it
        /// into the settings.
        /// </summary>
        private readonly TcpListener controlListener = new TcpListener(IPAddress.Loopback, 0);
        private readonly TcpListener dataListener = new TcpListener(IPAddress.Loopback, 0);
        private readonly string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public ControllerTests()
        {
            controlListener.Start();
            dataListener.Start();
            Directory.CreateDirectory(directory);
        }

        public void Dispose()
        {
            Program.centralForm.Close();
            controlListener.Stop();
            dataListener.Stop();
        }

        /// <summary>
        /// Writes a controller settings file and creates the windows from it, as Main does.
        /// </summary>
        internal static void StartController(string directory, bool connect, int controlPort, int dataPort)
        {
            // Builds the settings Main would read, where the connect flags decide whether startup
            // opens both sockets. ConfigureServiceFormTests calls this with ports 0 and no
            // connection.
            var settings = new ControllerSettings
            {
                ServiceDirectory = directory,
                ServiceHost = "127.0.0.1",
                ControlServerPort = controlPort,
                ConnectToControlServerOnStartup = connect,
                DataServerPort = dataPort,
                ConnectToDataServerOnStartup = connect,
                ActivityFont = new System.Drawing.Font("Courier New", 9f),
            };
            settings.NumberList.Add("Truck", "+15551230012");
            settings.NumberList.Add("Buoy", "300234010753370");
            string file = Path.Combine(directory, "ControllerSettings.xml");
            settings.Save(file);

            // InitializeComponents is private and reads the file named in settingsFileArgument, so
            // the argument must be set first. Calling it by reflection builds the windows as
            // startup does, without running a message loop.
            Program.settingsFileArgument = file;
            typeof(Program).GetMethod("InitializeComponents", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Program.centralForm.Show();
        }

        /// <summary>
        /// Handles queued window messages every 10 ms until the condition holds or 5 seconds pass,
        /// then asserts it, so a timeout fails the test instead of hanging it.
        /// </summary>
        internal static void PumpUntil(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(condition());
        }

        [Fact]
        public void ControllerConnectsAndFollowsTheService()
        {
            // Both listener ports go into the settings with connect set, so startup opens both
            // sockets and the accepts below return once it has.
            StartController(directory, true, ((IPEndPoint)controlListener.LocalEndpoint).Port, ((IPEndPoint)dataListener.LocalEndpoint).Port);
            using (TcpClient service = controlListener.AcceptTcpClient())
            using (TcpClient data = dataListener.AcceptTcpClient())
            {
                // AutoFlush sends each line at once, so the controller sees it while the writer
                // stays open. Lines end in a bare line feed and no byte order mark precedes the
                // first one.
                var toController = new StreamWriter(service.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                var fromController = new StreamReader(service.GetStream());
                var form = Program.sendRemoteUpdatesForm;
                var activity = Controls.Field<TextBox>(Program.centralForm, "activityTextBox");
                Assert.Equal(new[] { "+15551230012", "300234010753370" }, Program.numberList.Select(x => x.Value));

                // Compose a type 0 update. Before the service announces a comm link, no SMS string
                // can be asked for by SBD.
                form.Show();
                // Picks the request type from the menu, then adds the first item type, whose
                // boolean value starts at True and is edited by a single BooleanEditor.
                Controls.Field<ToolStripMenuItem>(form, "m9601Dgs100To301MenuItem").PerformClick();
                var editor = Controls.Field<Ixretec.RemoteUpdateEditor.RemoteUpdateEditor>(form, "remoteUpdateUserControl");
                Controls.Field<ToolStripComboBox>(editor, "itemTypesToolStripComboBox").SelectedIndex = 0;
                Controls.Field<ToolStripButton>(editor, "addToolStripButton").PerformClick();
                Assert.Equal("True", Controls.Field<DataGridView>(editor, "itemsDataGridView").Rows[0].Cells[1].Value);
                Assert.IsType<Ixretec.RemoteUpdateEditor.Editors.BooleanEditor>(Assert.Single(Controls.Field<Panel>(editor, "editorPanel").Controls.Cast<Control>()));
                Controls.Field<Button>(form, "getSmsStringButton").PerformClick();

                // Each ADD line gives link id, link type, display name and status. The ACT text
                // and the line written to the data socket both end up in the activity box.
                toController.WriteLine("ADD\tE1\tEmailAccount\tMailbox\tReady");
                toController.WriteLine("ADD\tM1\tServerModem\tCOM1\tReady");
                toController.WriteLine("ADD\tD1\tSbdDirectIPAccount\tDirectIP\tIdle");
                toController.WriteLine("ADD\tR1\tRudicsAccount\tRudics\tIdle");
                toController.WriteLine("ACT\tService started");
                new StreamWriter(data.GetStream()) { AutoFlush = true }.WriteLine("<report />");
                // Waits until all four links are listed and both texts have reached the activity
                // box, since the lines arrive on sockets and are handled only while messages are
                // pumped.
                PumpUntil(() => Program.commLinkList.Count == 4 && activity.Text.Contains("<report />") && activity.Text.Contains("Service started"));
                // Each list holds only the link types that can carry one route, in the order
                // announced: e-mail alone, modem or e-mail, DirectIP or e-mail, and modem or
                // RUDICS.
                Assert.Equal(new[] { "Mailbox" }, Program.emailList.Select(x => x.Name));
                Assert.Equal(new[] { "Mailbox", "COM1" }, Program.modemEmailList.Select(x => x.Name));
                Assert.Equal(new[] { "Mailbox", "DirectIP" }, Program.directIpEmailList.Select(x => x.Name));
                Assert.Equal(new[] { "COM1", "Rudics" }, Program.modemRudicsList.Select(x => x.Name));

                // Send it by SBD over the DirectIP account.
                Controls.Field<TextBox>(form, "remoteModemInfoTextBox").Text = "300234010753370";
                // Index 1 of the comm link box is the DirectIP account here, and the label shows
                // its status from the ADD line.
                Controls.Field<ComboBox>(form, "commLinksComboBox").SelectedIndex = 1;
                Assert.Equal("Idle", Controls.Field<Label>(form, "statusLabel").Text);
                Controls.Field<Button>(form, "sendButton").PerformClick();

                // The controller's SND line gives command, link id, transport, remote modem, the
                // update as hex, and a last field that is 0 here.
                string[] send = fromController.ReadLine().Split('\t');
                Assert.Equal(new[] { "SND", "D1", "SBD", "300234010753370" }, send.Take(4));
                Assert.Equal("0", send[5]);
                UpdateRequest0 request;
                // Two hex digits make one byte, so "0A1B" would give 0x0A and 0x1B. The bytes must
                // parse as a type 0 request with the boolean set.
                byte[] bytes = Enumerable.Range(0, send[4].Length / 2).Select(i => Convert.ToByte(send[4].Substring(2 * i, 2), 16)).ToArray();
                Assert.True(UpdateRequest0.Parse(bytes, out request));
                Assert.True(request.UpdateCallable);

                // CON sets the link's status text in the send window, and SND for the link fills
                // the SMS string box with the text given.
                toController.WriteLine("CON\tD1\tSent 24 bytes");
                toController.WriteLine("SND\tD1\t0001000C9151");
                var status = Controls.Field<Label>(form, "statusLabel");
                var pdu = Controls.Field<TextBox>(form, "smsStringTextBox");
                PumpUntil(() => status.Text == "Sent 24 bytes" && pdu.Text == "0001000C9151");

                // The service goes away: the controller no longer counts itself connected.
                service.Close();
                PumpUntil(() => !Program.controlSocket.Connected);
            }
        }

        [Fact]
        public void WithNoServiceTheCentralWindowSaysSo()
        {
            // The stopped listener's port number is kept but refuses connections, and it serves as
            // both the control and the data port.
            int port = ((IPEndPoint)controlListener.LocalEndpoint).Port;
            controlListener.Stop();
            StartController(directory, true, port, port);

            // The failure has already been written when StartController returns, so nothing is
            // pumped before checking.
            Assert.Contains("Cannot connect to the control server", Controls.Field<TextBox>(Program.centralForm, "activityTextBox").Text);
            Assert.False(Program.controlSocket.Connected);
        }
    }
}
