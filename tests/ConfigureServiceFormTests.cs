/*
 * Runs the service configuration window against a settings file that holds two entries of every
 * list. It checks that each list, grid and number shows those entries, then saves through the
 * window and reloads the file. The windows come from ControllerTests.StartController without
 * connecting. Program keeps them in static fields, so Dispose must close the central window before
 * the next test builds them again. The saved file is compared with the original as serialized XML,
 * and the encryption credentials are checked apart. Later steps add and remove entries through the
 * menu tree and buttons and check that a second save records them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ixretec.ServerForTrackers.Common;
using Ixretec.ServerForTrackers.Controller;
using Xunit;

namespace Ixretec.Tests
{
    public class ConfigureServiceFormTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own empty temporary directory, so settings files from other
        /// runs are never read.
        /// </summary>
        private readonly string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public ConfigureServiceFormTests()
        {
            Directory.CreateDirectory(directory);
        }

        public void Dispose()
        {
            // Closes the window that StartController showed; the temporary directory is left in
            // place.
            Program.centralForm.Close();
        }

        /// <summary>
        /// Every list gets two entries, numbered 1 and 2 so that each shows up distinctly in list
        /// boxes and grids. Only the second log file gets a data type setting, which the form test
        /// later finds in the data type grid.
        /// </summary>
        static ServiceSettings TwoOfEach()
        {
            var settings = new ServiceSettings { ControlServerPort = 5750, ControlServerListen = true, UseEncryption = true, EncryptionUser = "officer", EncryptionPassword = "s3cret!" };
            for (int i = 1; i <= 2; i++)
            {
                settings.EmailAccounts.Add(new EmailAccountInfo { DisplayName = "Mail " + i, Pop3Port = 110, DeleteAll = i == 1 });
                settings.ServerModems.Add(new ServerModemInfo { Port = "COM" + i, CallProtocol = CallProtocol.Packets });
                settings.SbdDirectIPAccounts.Add(new SbdDirectIPAccountInfo { DisplayName = "DirectIP " + i, ServerPort = 10800 + i });
                settings.TcpProtocolServers.Add(new TcpProtocolServerInfo { DisplayName = "TCP " + i, ServerPort = 7000 + i });
                settings.RudicsAccounts.Add(new RudicsAccountInfo { DisplayName = "RUDICS " + i, ClientPortsBegin = i, ClientPortsEnd = 9 });
                settings.LogFiles.Add(new LogFile { File = "log" + i + ".txt", IncludeSbd = true });
                settings.LoggingDirectories.Add(new LoggingDirectory { Directory = "dir" + i, FilePrefix = "p" + i });
                settings.BatchFiles.Add(new BatchFile { File = "run" + i + ".bat" });
                settings.Plugins.Add(new Plugin { File = "plugin" + i + ".dll" });
            }
            settings.LogFiles[1].DataTypeSettings.Add(new DataTypeSettings { DataType = DataType.UpdateResponse3, Format = LoggingFormat.Hex });
            settings.DataServer.Port = 5751;
            return settings;
        }

        /// <summary>
        /// Clears both credentials on the object passed in before serializing, so the XML compares
        /// every other setting; the caller must check the credentials before calling this.
        /// </summary>
        static string ToXml(ServiceSettings settings)
        {
            settings.EncryptionUser = settings.EncryptionPassword = null;
            var writer = new StringWriter();
            new XmlSerializer(typeof(ServiceSettings)).Serialize(writer, settings);
            return writer.ToString();
        }

        [Fact]
        public void ConfigureServiceShowsAndSavesTheServiceSettings()
        {
            ServiceSettings original = TwoOfEach();
            // Saved at the default path the window reads, which the test then expects to find in
            // the file text box.
            original.Save(Path.Combine(directory, ServiceSettings.FileName));
            // Ports are 0 and connect is false, so no socket is opened and only the windows are
            // built.
            ControllerTests.StartController(directory, false, 0, 0);
            var form = Program.configureService_Form;
            form.Show();

            Assert.Equal(Path.Combine(directory, ServiceSettings.FileName), Controls.Field<TextBox>(form, "serviceSettingsFileTextBox").Text);
            foreach (string listBox in new[] { "email_ListBox", "modem_ListBox", "direct_ListBox", "tcpListBox", "rudics_ListBox" })
            {
                Assert.True(2 == Controls.Field<ListBox>(form, listBox).Items.Count, listBox);
            }
            foreach (string grid in new[] { "logFileDataGridView", "loggingDirDataGridView", "batchDataGridView", "pluginDataGridView" })
            {
                Assert.True(2 == Controls.Field<DataGridView>(form, grid).Rows.Count, grid);
            }
            Assert.Equal(5750, Controls.Field<NumericUpDown>(form, "controlServerPortNumericUpDown").Value);
            Assert.Equal("officer", Controls.Field<TextBox>(form, "encryptionUserTextBox").Text);
            Assert.Equal(5751, Controls.Field<NumericUpDown>(form, "dataSrvPortNumericUpDown").Value);
            // Moving the binding source to the second log file makes the data type control show
            // that entry's list, which holds the one setting added in TwoOfEach.
            Controls.Field<BindingSource>(form, "logFileBindingSource").Position = 1;
            var dataTypes = Controls.Field<DataGridView>(Controls.Field<DataTypeSettingsUserControl>(form, "logFileDataTypeSettingsUserControl"), "dataGridView");
            Assert.Equal("Update Response 3", dataTypes.Rows[0].Cells[0].Value);

            var menu = Controls.Field<TreeView>(form, "menuTreeView");
            // Node 4 under node 3 of the menu tree is the plugin entry; selecting it must switch
            // the tab control to the plugin page.
            menu.SelectedNode = menu.Nodes[3].Nodes[4];
            Assert.Same(Controls.Field<TabPage>(form, "pluginTabPage"), Controls.Field<TabControl>(form, "configureServiceTabControl").SelectedTab);

            string saved = Path.Combine(directory, "saved.xml");
            // With the box checked, saving writes to the path typed into the text box instead of
            // the file that was loaded.
            Controls.Field<CheckBox>(form, "saveToCheckBox").Checked = true;
            Controls.Field<TextBox>(form, "serviceSettingsFileTextBox").Text = saved;
            Controls.Field<Button>(form, "saveSettingsButton").PerformClick();

            // The password must not appear as plain text in the file, yet Load gives it back
            // unchanged.
            Assert.DoesNotContain("s3cret!", File.ReadAllText(saved));
            ServiceSettings reloaded = ServiceSettings.Load(saved);
            Assert.Equal("s3cret!", reloaded.EncryptionPassword);
            Assert.Equal("officer", reloaded.EncryptionUser);
            Assert.Equal(ToXml(original), ToXml(reloaded));

            // Each add or remove button acts on the list of the menu node selected just before it.
            // The new e-mail account gets a default name numbered after the two existing ones, and
            // removing a modem leaves one.
            menu.SelectedNode = menu.Nodes[1].Nodes[0];
            Controls.Field<Button>(form, "emailAdd_Button").PerformClick();
            menu.SelectedNode = menu.Nodes[1].Nodes[1];
            Controls.Field<Button>(form, "modemRemove_Button").PerformClick();
            Controls.Field<NumericUpDown>(form, "controlServerPortNumericUpDown").Value = 6000;
            Controls.Field<Button>(form, "saveSettingsButton").PerformClick();

            reloaded = ServiceSettings.Load(saved);
            Assert.Equal(new[] { "Mail 1", "Mail 2", "E-mail Account 3" }, reloaded.EmailAccounts.Select(x => x.DisplayName));
            Assert.Single(reloaded.ServerModems);
            Assert.Equal(6000, reloaded.ControlServerPort);

            // The crypto officer window opens again after it has been closed.
            Controls.Field<TabControl>(form, "configureServiceTabControl").SelectedTab = Controls.Field<TabPage>(form, "encryption_TabPage");
            var openCryptoOfficer = Controls.Field<Button>(form, "openCryptoOfficer_Button");
            openCryptoOfficer.PerformClick();
            Program.cryptoOfficerForm.Close();
            openCryptoOfficer.PerformClick();
            Assert.True(Program.cryptoOfficerForm.Visible);
        }
    }
}
