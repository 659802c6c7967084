/*
 * Edits the service's settings file in a tree-and-tabs window that stays alive and is only hidden.
 * Load reads the file from the controller's service directory. ShowSettings points every binding
 * source at the loaded ServiceSettings, so edits in the controls change that object directly and
 * Save writes it back as XML. Each communication-link page has a list with add, remove and
 * remove-all buttons. Each output page has a grid, a file or folder picker, and a data-type
 * control that must be rebound whenever its list goes from empty to non-empty. Per-list handlers
 * enable panels and buttons only while their list has entries.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Ixretec.ServerForTrackers.Common;

namespace Ixretec.ServerForTrackers.Controller.Forms
{
	public partial class ConfigureServiceForm : Form
	{
		#region Fields

		/// <summary>
		/// The settings shown, loaded from the service settings file.
		/// </summary>
		private ServiceSettings settings;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button saveSettingsButton;
		private System.Windows.Forms.Button close_Button;
		/// <summary>
		/// Its node texts must match the tab page texts, because OnMenuTreeViewAfterSelect selects
		/// pages by that text.
		/// </summary>
		private System.Windows.Forms.TreeView menuTreeView;
		/// <summary>
		/// Picks a settings file to show in place of the current one.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog loadFromFileOpenFileDialog;
		private System.Windows.Forms.FolderBrowserDialog openFolderBrowserDialog;
		/// <summary>
		/// Asks for a path only when saveToCheckBox is unchecked.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog saveToFileSaveFileDialog;
		private System.Windows.Forms.Button loadSettings_Button;
		/// <summary>
		/// When checked, Save writes straight to the path in serviceSettingsFileTextBox without
		/// asking.
		/// </summary>
		private System.Windows.Forms.CheckBox saveToCheckBox;
		/// <summary>
		/// Shows the path the settings were loaded from; ShowSettings sets it.
		/// </summary>
		private System.Windows.Forms.TextBox serviceSettingsFileTextBox;
		/// <summary>
		/// Used both to add a log file and to change the current one's path.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog logFileOpenFileDialog;
		/// <summary>
		/// Used both to add a batch file and to change the current one's path.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog batchOpenFileDialog;
		/// <summary>
		/// Used both to add a logging directory and to change the current one's directory.
		/// </summary>
		private System.Windows.Forms.FolderBrowserDialog loggingDirFolderBrowserDialog;
		private System.Windows.Forms.TabPage dataSrvTabPage;
		/// <summary>
		/// ShowSettings binds it to dataSrvBindingSource, where it shows the data server's
		/// DataTypeSettings.
		/// </summary>
		private Ixretec.ServerForTrackers.Controller.DataTypeSettingsUserControl dataSrvDataTypeSettingsUserControl;
		private System.Windows.Forms.GroupBox dataSrvSettingsGroupBox;
		private System.Windows.Forms.NumericUpDown dataSrvPortNumericUpDown;
		/// <summary>
		/// Bound to settings.DataServer, a single object, which the binding source presents as a
		/// list of one.
		/// </summary>
		private System.Windows.Forms.BindingSource dataSrvBindingSource;
		private System.Windows.Forms.CheckBox dataSrvListenCheckBox;
		private System.Windows.Forms.Label dataSrvPortLabel;
		private System.Windows.Forms.GroupBox dataSrvProtocolsGroupBox;
		private System.Windows.Forms.CheckBox dataSrvIncludeTcpCheckBox;
		private System.Windows.Forms.CheckBox dataSrvIncludeSmsCheckBox;
		private System.Windows.Forms.CheckBox dataSrvIncludeSbdCheckBox;
		private System.Windows.Forms.CheckBox dataSrvIncludeCallsCheckBox;
		/// <summary>
		/// Points at settings.LoggingDirectories; its position changes enable the logging-directory
		/// buttons and settings panel.
		/// </summary>
		private System.Windows.Forms.BindingSource loggingDirBindingSource;
		private System.Windows.Forms.TabPage batchTabPage;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.Panel batchPanel;
		private System.Windows.Forms.DataGridView batchDataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn batchFileDataGridViewTextBoxColumn;
		/// <summary>
		/// Points at settings.BatchFiles and drives the batch buttons and settings panel the same
		/// way.
		/// </summary>
		private System.Windows.Forms.BindingSource batchBindingSource;
		private System.Windows.Forms.Panel batchSeparatorPanel;
		private System.Windows.Forms.ToolStrip batchToolStrip;
		private System.Windows.Forms.ToolStripButton batchAddToolStripButton;
		private System.Windows.Forms.ToolStripButton batchRemoveToolStripButton;
		private System.Windows.Forms.ToolStripButton batchChangeFileToolStripButton;
		private System.Windows.Forms.Panel batchSettingsPanel;
		/// <summary>
		/// Shows the current batch file's DataTypeSettings once BindDataTypeSettings binds it.
		/// </summary>
		private Ixretec.ServerForTrackers.Controller.DataTypeSettingsUserControl batchDataTypeSettingsUserControl;
		private System.Windows.Forms.GroupBox batchProtocolsGroupBox;
		private System.Windows.Forms.CheckBox batchIncludeTcpCheckBox;
		private System.Windows.Forms.CheckBox batchIncludeSmsCheckBox;
		private System.Windows.Forms.CheckBox batchIncludeSbdCheckBox;
		private System.Windows.Forms.CheckBox batchIncludeCallsCheckBox;
		private System.Windows.Forms.TabPage loggingDirTabPage;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Panel loggingDirPanel;
		private System.Windows.Forms.DataGridView loggingDirDataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn loggingDirDirectoryColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn loggingDirFilePrefixColumn;
		private System.Windows.Forms.Panel loggingDirSeparatorPanel;
		private System.Windows.Forms.ToolStrip loggingDirToolStrip;
		private System.Windows.Forms.ToolStripButton loggingDirAddToolStripButton;
		private System.Windows.Forms.ToolStripButton loggingDirRemoveToolStripButton;
		private System.Windows.Forms.ToolStripButton loggingDirChangeDirectoryToolStripButton;
		private System.Windows.Forms.Panel loggingDirSettingsPanel;
		/// <summary>
		/// Shows the current logging directory's DataTypeSettings once BindDataTypeSettings binds
		/// it.
		/// </summary>
		private Ixretec.ServerForTrackers.Controller.DataTypeSettingsUserControl loggingDirDataTypeSettingsUserControl;
		private System.Windows.Forms.GroupBox loggingDirSettingsGroupBox;
		private System.Windows.Forms.TextBox loggingDirFilePrefix_TextBox;
		private System.Windows.Forms.Label loggingDirFilePrefix_Label;
		private System.Windows.Forms.GroupBox loggingDirProtocolsGroupBox;
		private System.Windows.Forms.CheckBox loggingDirIncludeTcpCheckBox;
		private System.Windows.Forms.CheckBox loggingDirIncludeSmsCheckBox;
		private System.Windows.Forms.CheckBox loggingDirIncludeSbdCheckBox;
		private System.Windows.Forms.CheckBox loggingDirIncludeCallsCheckBox;
		private System.Windows.Forms.Panel logFilePanel;
		private System.Windows.Forms.DataGridView logFileDataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn logFileFileColumn;
		/// <summary>
		/// Points at settings.LogFiles and drives the log-file buttons and settings panel.
		/// </summary>
		private System.Windows.Forms.BindingSource logFileBindingSource;
		private System.Windows.Forms.Panel logFileSeparatorPanel;
		private System.Windows.Forms.ToolStrip logFileToolStrip;
		private System.Windows.Forms.ToolStripButton logFileAddToolStripButton;
		private System.Windows.Forms.ToolStripButton logFileRemoveToolStripButton;
		private System.Windows.Forms.ToolStripButton logFileChangeFileToolStripButton;
		private System.Windows.Forms.Panel logFileSettingsPanel;
		/// <summary>
		/// Shows the current log file's DataTypeSettings once BindDataTypeSettings binds it.
		/// </summary>
		private Ixretec.ServerForTrackers.Controller.DataTypeSettingsUserControl logFileDataTypeSettingsUserControl;
		private System.Windows.Forms.GroupBox logFileProtocolsGroupBox;
		private System.Windows.Forms.CheckBox logFileIncludeTcpCheckBox;
		private System.Windows.Forms.CheckBox logFileIncludeSmsCheckBox;
		private System.Windows.Forms.CheckBox logFileIncludeSbdCheckBox;
		private System.Windows.Forms.CheckBox logFileIncludeCallsCheckBox;
		private System.Windows.Forms.TabPage logFileTabPage;
		private System.Windows.Forms.SplitContainer logFileSplitContainer;
		private System.Windows.Forms.TabPage encryption_TabPage;
		private System.Windows.Forms.CheckBox logInForEncryptionCheckBox;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox encryptionPasswordTextBox;
		private System.Windows.Forms.TextBox encryptionUserTextBox;
		private System.Windows.Forms.Button openCryptoOfficer_Button;
		private System.Windows.Forms.CheckBox useEncryptionCheckbox;
		/// <summary>
		/// Starts bound to the ServiceSettings type so the constructor can add bindings;
		/// ShowSettings then gives it the loaded object.
		/// </summary>
		private System.Windows.Forms.BindingSource bindableSettingsBindingSource;
		private System.Windows.Forms.TabPage rudicsAccounts_TabPage;
		private System.Windows.Forms.Panel rudics_Panel;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.NumericUpDown rudicsPipePort_NumericUpDown;
		/// <summary>
		/// Points at settings.RudicsAccounts; when the list is empty, the RUDICS panel and remove
		/// buttons are disabled.
		/// </summary>
		private System.Windows.Forms.BindingSource rudicsAccountBindingSource;
		private System.Windows.Forms.CheckBox rudicsEnablePipe_CheckBox;
		private System.Windows.Forms.TextBox rudicsPipeHost_TextBox;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label rudicsSrvDisplayName_Label;
		private System.Windows.Forms.TextBox rudicsDisplayName_TextBox;
		private System.Windows.Forms.GroupBox rudicsForMakingConnections_GroupBox;
		private System.Windows.Forms.NumericUpDown rudicsClientPortsEnd_NumericUpDown;
		private System.Windows.Forms.NumericUpDown rudicsClientPortsBegin_NumericUpDown;
		private System.Windows.Forms.ComboBox rudicsClientCallProtocolComboBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox rudicsClientHost_TextBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox rudicsForReceivingConnections_GroupBox;
		private System.Windows.Forms.NumericUpDown rudicsServerPort_NumericUpDown;
		private System.Windows.Forms.CheckBox rudicsServerListen_CheckBox;
		private System.Windows.Forms.Label rudicsSrvPort_Label;
		private System.Windows.Forms.ComboBox rudicsClientHandlerCallProtocolComboBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button rudicsRemoveAll_Button;
		private System.Windows.Forms.Button rudicsRemove_Button;
		private System.Windows.Forms.Button rudicsSrvAdd_Button;
		private System.Windows.Forms.ListBox rudics_ListBox;
		private System.Windows.Forms.TabPage direct_TabPage;
		private System.Windows.Forms.Panel direct_Panel;
		private System.Windows.Forms.TextBox directDisplayName_TextBox;
		/// <summary>
		/// Points at settings.SbdDirectIPAccounts, with the same enabling rule as the other link
		/// lists.
		/// </summary>
		private System.Windows.Forms.BindingSource sbdDirectIpAccountBindingSource;
		private System.Windows.Forms.GroupBox directClient_GroupBox;
		private System.Windows.Forms.NumericUpDown directClientPort_NumericUpDown;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox directClientHost_TextBox;
		private System.Windows.Forms.Label directDisplayName_Label;
		private System.Windows.Forms.GroupBox directClientHandler_GroupBox;
		private System.Windows.Forms.CheckBox sendMODirectIPAcknowledgement_CheckBox;
		private System.Windows.Forms.NumericUpDown directServerPort_NumericUpDown;
		private System.Windows.Forms.Label directSrvPort_Label;
		private System.Windows.Forms.CheckBox directServerListen_CheckBox;
		private System.Windows.Forms.Button directRemoveAll_Button;
		private System.Windows.Forms.Button directRemove_Button;
		private System.Windows.Forms.Button directAdd_Button;
		private System.Windows.Forms.ListBox direct_ListBox;
		private System.Windows.Forms.TabPage modems_TabPage;
		private System.Windows.Forms.Panel modem_Panel;
		private System.Windows.Forms.CheckBox modemOpenPort_CheckBox;
		/// <summary>
		/// Points at settings.ServerModems, with the same enabling rule as the other link lists.
		/// </summary>
		private System.Windows.Forms.BindingSource serverModemBindingSource;
		private System.Windows.Forms.Label modemCallProtocol_Label;
		private System.Windows.Forms.ComboBox modemCallProtocolComboBox;
		private System.Windows.Forms.CheckBox modemAutoAnswer_CheckBox;
		private System.Windows.Forms.CheckBox modemManageCnx_CheckBox;
		private System.Windows.Forms.CheckBox modemRcvSms_CheckBox;
		private System.Windows.Forms.ComboBox modemPort_ComboBox;
		private System.Windows.Forms.GroupBox modemPortSettings_GroupBox;
		private System.Windows.Forms.ComboBox modemDataBits_ComboBox;
		private System.Windows.Forms.ComboBox modemParityComboBox;
		private System.Windows.Forms.ComboBox modemStopBitsComboBox;
		private System.Windows.Forms.ComboBox modemBitsPerSec_ComboBox;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label modemPort_Label;
		private System.Windows.Forms.Button modemRemoveAll_Button;
		private System.Windows.Forms.Button modemRemove_Button;
		private System.Windows.Forms.Button modemAdd_Button;
		private System.Windows.Forms.ListBox modem_ListBox;
		private System.Windows.Forms.TabPage emailAccnts_TabPage;
		private System.Windows.Forms.Panel email_Panel;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.GroupBox emailSendInfo_GroupBox;
		private System.Windows.Forms.TextBox textBox4;
		/// <summary>
		/// Points at settings.EmailAccounts, with the same enabling rule as the other link lists.
		/// </summary>
		private System.Windows.Forms.BindingSource emailAccountBindingSource;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox emailFromAddr_TextBox;
		private System.Windows.Forms.TextBox emailSmtpSrv_TextBox;
		private System.Windows.Forms.Label emailFromAddr_Label;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.GroupBox emailRtrvInfo_GroupBox;
		private System.Windows.Forms.CheckBox emailUseSslCheckbox;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.RadioButton emailAll_RadioButton;
		/// <summary>
		/// Its Checked value is the inverse of the bound value, through OnInvertedBindingConvert.
		/// </summary>
		private System.Windows.Forms.RadioButton emailSbdSmsOnlyRadioButton;
		private System.Windows.Forms.TextBox emailPassword_TextBox;
		private System.Windows.Forms.TextBox emailUserName_TextBox;
		private System.Windows.Forms.TextBox emailPop3Srv_TextBox;
		private System.Windows.Forms.CheckBox emailDelMail_CheckBox;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.NumericUpDown emailAutoRetrieveFrequency_NumericUpDown;
		private System.Windows.Forms.TextBox emailDisplayName_TextBox;
		private System.Windows.Forms.Label emailDisplayName_Label;
		private System.Windows.Forms.CheckBox emailAutoRtrv_CheckBox;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button emailRemoveAll_Button;
		private System.Windows.Forms.Button emailRemove_Button;
		private System.Windows.Forms.Button emailAdd_Button;
		private System.Windows.Forms.ListBox email_ListBox;
		private System.Windows.Forms.TabPage serviceGeneral_TabPage;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.NumericUpDown controlServerPortNumericUpDown;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.CheckBox controlServerListenCheckBox;
		/// <summary>
		/// Pages are chosen by matching their Text to a tree node's text, so renaming one without
		/// the other leaves that node selecting nothing.
		/// </summary>
		private System.Windows.Forms.TabControl configureServiceTabControl;
		private System.Windows.Forms.TabPage tcpTabPage;
		private System.Windows.Forms.Panel tcpPanel;
		private System.Windows.Forms.NumericUpDown tcpPortNumericUpDown;
		/// <summary>
		/// Points at settings.TcpProtocolServers, with the same enabling rule as the other link
		/// lists.
		/// </summary>
		private System.Windows.Forms.BindingSource tcpProtocolServerBindingSource;
		private System.Windows.Forms.TextBox tcpDisplayNameTextBox;
		private System.Windows.Forms.Label tcpPortLabel;
		private System.Windows.Forms.CheckBox tcpListenCheckBox;
		private System.Windows.Forms.Label tcpDisplayNameLabel;
		private System.Windows.Forms.Button tcpRemoveAllButton;
		private System.Windows.Forms.Button tcpRemoveButton;
		private System.Windows.Forms.Button tcpAddButton;
		private System.Windows.Forms.ListBox tcpListBox;
		private System.Windows.Forms.TabPage pluginTabPage;
		private System.Windows.Forms.SplitContainer splitContainer3;
		private System.Windows.Forms.Panel pluginPanel;
		private System.Windows.Forms.DataGridView pluginDataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn pluginFileDataGridViewTextBoxColumn;
		/// <summary>
		/// Points at settings.Plugins and drives the plugin buttons and settings panel.
		/// </summary>
		private System.Windows.Forms.BindingSource pluginBindingSource;
		private System.Windows.Forms.Panel pluginSeparatorPanel;
		private System.Windows.Forms.ToolStrip pluginToolStrip;
		private System.Windows.Forms.ToolStripButton pluginAddToolStripButton;
		private System.Windows.Forms.ToolStripButton pluginRemoveToolStripButton;
		private System.Windows.Forms.ToolStripButton pluginChangeFileToolStripButton;
		private System.Windows.Forms.Panel pluginSettingsPanel;
		/// <summary>
		/// Shows the current plugin's DataTypeSettings once BindDataTypeSettings binds it.
		/// </summary>
		private Ixretec.ServerForTrackers.Controller.DataTypeSettingsUserControl pluginDataTypeSettingsUserControl;
		private System.Windows.Forms.GroupBox pluginProtocolsGroupBox;
		private System.Windows.Forms.CheckBox pluginIncludeTcpCheckBox;
		private System.Windows.Forms.CheckBox pluginIncludeSmsCheckBox;
		private System.Windows.Forms.CheckBox pluginIncludeSbdCheckBox;
		private System.Windows.Forms.CheckBox pluginIncludeCallsCheckBox;
		/// <summary>
		/// Used both to add a plugin file and to change the current one's path.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog pluginOpenFileDialog;

		#endregion

		#region Constructors

		public ConfigureServiceForm()
		{
			// This runs first because the bindings below and the Format and Parse hooks need the
			// controls, and the radio button's existing Checked binding, to exist.
			InitializeComponent();

			// The general and encryption pages are bound here, to the settings as a whole.
			this.bindableSettingsBindingSource.DataSource = typeof(ServiceSettings);
			// Binding to the type lets these bindings be made before any settings are loaded.
			// ShowSettings later sets the loaded instance as DataSource, and the bindings follow
			// it.
			this.controlServerPortNumericUpDown.DataBindings.Add("Value", this.bindableSettingsBindingSource, "ControlServerPort", true);
			this.controlServerListenCheckBox.DataBindings.Add("Checked", this.bindableSettingsBindingSource, "ControlServerListen", true);
			this.useEncryptionCheckbox.DataBindings.Add("Checked", this.bindableSettingsBindingSource, "UseEncryption", true);
			this.logInForEncryptionCheckBox.DataBindings.Add("Checked", this.bindableSettingsBindingSource, "LogInForEncryption", true);
			// The text boxes edit the plain EncryptionUser and EncryptionPassword; only the saved
			// file holds these values in protected form.
			this.encryptionUserTextBox.DataBindings.Add("Text", this.bindableSettingsBindingSource, "EncryptionUser", true);
			this.encryptionPasswordTextBox.DataBindings.Add("Text", this.bindableSettingsBindingSource, "EncryptionPassword", true);

			// Both delete radio buttons are bound to DeleteAll; "SBD and SMS only" shows its
			// opposite.
			this.emailSbdSmsOnlyRadioButton.DataBindings["Checked"].Format += new ConvertEventHandler(OnInvertedBindingConvert);
			// One handler serves both directions because negating a bool is its own inverse. When
			// DeleteAll is true, this button shows unchecked; checking it stores false.
			this.emailSbdSmsOnlyRadioButton.DataBindings["Checked"].Parse += new ConvertEventHandler(OnInvertedBindingConvert);

			// Mono raises no CurrentChanged when a list gets its first item or loses its last; its
			// PositionChanged stands in, and the handlers look at the count, not at Current.
			this.emailAccountBindingSource.PositionChanged += new EventHandler(this.OnEmailAccountBindingSourceCurrentChanged);
			this.serverModemBindingSource.PositionChanged += new EventHandler(this.OnServerModemBindingSourceCurrentChanged);
			this.sbdDirectIpAccountBindingSource.PositionChanged += new EventHandler(this.OnSbdDirectIPAccountBindingSourceCurrentChanged);
			this.tcpProtocolServerBindingSource.PositionChanged += new EventHandler(this.OnTcpProtocolServerBindingSourceCurrentChanged);
			this.rudicsAccountBindingSource.PositionChanged += new EventHandler(this.OnRudicsAccountBindingSourceCurrentChanged);
			this.logFileBindingSource.PositionChanged += new EventHandler(this.OnLogFileBindingSourceCurrentChanged);
			this.loggingDirBindingSource.PositionChanged += new EventHandler(this.OnLoggingDirBindingSourceCurrentChanged);
			this.batchBindingSource.PositionChanged += new EventHandler(this.OnBatchBindingSourceCurrentChanged);
			this.pluginBindingSource.PositionChanged += new EventHandler(this.OnPluginBindingSourceCurrentChanged);
		}

		#endregion

		#region Methods

		#region Nonpublic Methods

		/// <summary>
		/// Form.Load fires only on the first Show, and closing only hides the window, so the file
		/// is read once. Later Shows keep the edited, unsaved settings. Program.centralForm must
		/// already hold its Settings here.
		/// </summary>
		private void OnConfigureServiceFormLoad(object sender, EventArgs e)
		{
			string fileName = Path.Combine(Program.centralForm.Settings.ServiceDirectory, ServiceSettings.FileName);
			ShowSettings(ServiceSettings.Load(fileName), fileName);
		}

		private void OnConfigureServiceFormClosing(object sender, FormClosingEventArgs e)
		{
			// Program creates the window once, so closing only hides it.
			e.Cancel = true;
			this.Hide();
		}

		private void OnCloseButtonClick(object sender, EventArgs e)
		{
			// Hiding keeps unsaved edits, which reappear when the window is shown again.
			this.Hide();
		}

		/// <summary>
		/// The tree nodes mirror the tab pages by their text; a group node shows its first page.
		/// </summary>
		private void OnMenuTreeViewAfterSelect(object sender, TreeViewEventArgs e)
		{
			// Descends through first children to a leaf. A group node whose first child is itself
			// a group selects that child's first child, and so on.
			TreeNode node = e.Node;
			while (node.Nodes.Count > 0)
			{
				node = node.Nodes[0];
			}
			// A page is chosen when its Text equals the leaf's text. With no match the selected
			// page stays; with several matches the last one wins.
			foreach (TabPage tabPage in this.configureServiceTabControl.TabPages)
			{
				if (tabPage.Text == node.Text)
				{
					this.configureServiceTabControl.SelectedTab = tabPage;
				}
			}
		}

		private void OnLoadSettingsButtonClick(object sender, EventArgs e)
		{
			// Cancelling the dialog keeps the current settings. Accepting replaces them,
			// discarding unsaved edits, and the chosen path becomes the shown file.
			if (this.loadFromFileOpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				ShowSettings(ServiceSettings.Load(this.loadFromFileOpenFileDialog.FileName), this.loadFromFileOpenFileDialog.FileName);
			}
		}

		/// <summary>
		/// Saves to the file shown when "Save to" is checked, else to a file the user picks. Nothing
		/// is saved while a port box holds an invalid number.
		/// </summary>
		private void OnSaveSettingsButtonClick(object sender, EventArgs e)
		{
			// ValidateChildren raises Validating on the child controls, and a port box rejected by
			// OnNumericUpDownValidating makes it return false.
			if (!this.ValidateChildren())
			{
				return;
			}
			if (this.saveToCheckBox.Checked)
			{
				// Writes to whatever path the text box holds, which is the file the settings came
				// from unless the text was changed.
				this.settings.Save(this.serviceSettingsFileTextBox.Text);
			}
			else if (this.saveToFileSaveFileDialog.ShowDialog() == DialogResult.OK)
			{
				// Saving to a chosen file does not change the shown path, so a later save with
				// "Save to" checked still goes to the loaded file.
				this.settings.Save(this.saveToFileSaveFileDialog.FileName);
			}
		}

		private void OnNumericUpDownValidating(object sender, CancelEventArgs e)
		{
			int port;
			// The typed Text is checked, not Value. For example, "8080" passes, while "70000" and
			// "abc" show the message. Cancelling keeps focus in the box.
			if (!int.TryParse(((NumericUpDown)sender).Text, out port) || port < 0 || port > 65535)
			{
				MessageBox.Show("A port must be a number from 0 to 65535.", "Invalid Port");
				e.Cancel = true;
			}
		}

		private void OnEditCryptoOfficerPropertiesButtonClick(object sender, EventArgs e)
		{
			// Shows the shared crypto-officer window without activating it, unlike the CentralForm
			// menu handlers.
			Program.cryptoOfficerForm.Show();
		}

		private void OnInvertedBindingConvert(object sender, ConvertEventArgs e)
		{
			// Values that are not bool, such as null, pass through unchanged.
			if (e.Value is bool)
			{
				e.Value = !(bool)e.Value;
			}
		}

		#region Communication links

		private void OnEmailAddButtonClick(object sender, EventArgs e)
		{
			// The default name numbers from the current count: with two accounts, the new one is
			// "E-mail Account 3". Names are not checked against existing ones, so removing and
			// then adding can repeat a name. The POP3 and SMTP ports start at 110 and 25.
			AddEntry(this.emailAccountBindingSource, new EmailAccountInfo { DisplayName = "E-mail Account " + (this.settings.EmailAccounts.Count + 1), Pop3Port = 110, SmtpPort = 25 });
		}

		private void OnEmailRemoveButtonClick(object sender, EventArgs e)
		{
			// Removes the entry from settings.EmailAccounts itself. The button is enabled only
			// while the list has entries, so there is always a current item to remove.
			this.emailAccountBindingSource.RemoveCurrent();
		}

		private void OnEmailRemoveAllButtonClick(object sender, EventArgs e)
		{
			// Clear empties the settings list, and the position change that follows disables the
			// panel and both remove buttons.
			this.emailAccountBindingSource.Clear();
		}

		private void OnEmailAccountBindingSourceCurrentChanged(object sender, EventArgs e)
		{
			// Count decides, not Current. With one or more entries the panel and both remove
			// buttons are enabled; with none they are all disabled, so nothing acts on a missing
			// current item.
			bool hasCurrent = this.emailAccountBindingSource.Count > 0;
			this.email_Panel.Enabled = hasCurrent;
			this.emailRemove_Button.Enabled = hasCurrent;
			this.emailRemoveAll_Button.Enabled = hasCurrent;
		}

		private void OnModemAddButtonClick(object sender, EventArgs e)
		{
			// The port is "COM" plus the count plus one, so the first modem gets COM1. It starts
			// at 9600 bits per second, 8 data bits, no parity and 1 stop bit.
			AddEntry(this.serverModemBindingSource, new ServerModemInfo { Port = "COM" + (this.settings.ServerModems.Count + 1), PortBitsPerSec = 9600, PortDataBits = 8, PortParity = "None", PortStopBits = "1" });
		}

		private void OnModemRemoveButtonClick(object sender, EventArgs e)
		{
			this.serverModemBindingSource.RemoveCurrent();
		}

		private void OnModemRemoveAllButtonClick(object sender, EventArgs e)
		{
			this.serverModemBindingSource.Clear();
		}

		private void OnServerModemBindingSourceCurrentChanged(object sender, EventArgs e)
		{
			// Same rule as for e-mail accounts: an empty list disables the modem panel and its
			// remove buttons.
			bool hasCurrent = this.serverModemBindingSource.Count > 0;
			this.modem_Panel.Enabled = hasCurrent;
			this.modemRemove_Button.Enabled = hasCurrent;
			this.modemRemoveAll_Button.Enabled = hasCurrent;
		}

		private void OnDirectAddButtonClick(object sender, EventArgs e)
		{
			// Only the display name is set, e.g. "SBD DirectIP Account 1" for the first; ports
			// stay 0 and flags false until edited.
			AddEntry(this.sbdDirectIpAccountBindingSource, new SbdDirectIPAccountInfo { DisplayName = "SBD DirectIP Account " + (this.settings.SbdDirectIPAccounts.Count + 1) });
		}

		private void OnDirectRemoveButtonClick(object sender, EventArgs e)
		{
			this.sbdDirectIpAccountBindingSource.RemoveCurrent();
		}

		private void OnDirectRemoveAllButtonClick(object sender, EventArgs e)
		{
			this.sbdDirectIpAccountBindingSource.Clear();
		}

		private void OnSbdDirectIPAccountBindingSourceCurrentChanged(object sender, EventArgs e)
		{
			// An empty list disables the DirectIP panel and its remove buttons.
			bool hasCurrent = this.sbdDirectIpAccountBindingSource.Count > 0;
			this.direct_Panel.Enabled = hasCurrent;
			this.directRemove_Button.Enabled = hasCurrent;
			this.directRemoveAll_Button.Enabled = hasCurrent;
		}

		private void OnTcpAddButtonClick(object sender, EventArgs e)
		{
			// A new TCP server has port 0 and does not listen until it is edited.
			AddEntry(this.tcpProtocolServerBindingSource, new TcpProtocolServerInfo { DisplayName = "TCP Protocol Server " + (this.settings.TcpProtocolServers.Count + 1) });
		}

		private void OnTcpRemoveButtonClick(object sender, EventArgs e)
		{
			this.tcpProtocolServerBindingSource.RemoveCurrent();
		}

		private void OnTcpRemoveAllButtonClick(object sender, EventArgs e)
		{
			this.tcpProtocolServerBindingSource.Clear();
		}

		private void OnTcpProtocolServerBindingSourceCurrentChanged(object sender, EventArgs e)
		{
			// An empty list disables the TCP panel and its remove buttons.
			bool hasCurrent = this.tcpProtocolServerBindingSource.Count > 0;
			this.tcpPanel.Enabled = hasCurrent;
			this.tcpRemoveButton.Enabled = hasCurrent;
			this.tcpRemoveAllButton.Enabled = hasCurrent;
		}

		private void OnRudicsAddButtonClick(object sender, EventArgs e)
		{
			// A new RUDICS account starts with ports 0, listening and the pipe off, and both call
			// protocols at the enum's default value.
			AddEntry(this.rudicsAccountBindingSource, new RudicsAccountInfo { DisplayName = "RUDICS Account " + (this.settings.RudicsAccounts.Count + 1) });
		}

		private void OnRudicsRemoveButtonClick(object sender, EventArgs e)
		{
			this.rudicsAccountBindingSource.RemoveCurrent();
		}

		private void OnRudicsRemoveAllButtonClick(object sender, EventArgs e)
		{
			this.rudicsAccountBindingSource.Clear();
		}

		private void OnRudicsAccountBindingSourceCurrentChanged(object sender, EventArgs e)
		{
			// An empty list disables the RUDICS panel and its remove buttons.
			bool hasCurrent = this.rudicsAccountBindingSource.Count > 0;
			this.rudics_Panel.Enabled = hasCurrent;
			this.rudicsRemove_Button.Enabled = hasCurrent;
			this.rudicsRemoveAll_Button.Enabled = hasCurrent;
		}

		#endregion

		#region Outputs

		private void OnLogFileAddToolStripButtonClick(object sender, EventArgs e)
		{
			// Cancelling adds nothing. The data-type control is rebound after AddEntry, once the
			// list is no longer empty, as BindDataTypeSettings requires.
			if (this.logFileOpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				AddEntry(this.logFileBindingSource, new LogFile { File = this.logFileOpenFileDialog.FileName });
				BindDataTypeSettings(this.logFileDataTypeSettingsUserControl, this.logFileBindingSource);
			}
		}

		private void OnLogFileRemoveToolStripButtonClick(object sender, EventArgs e)
		{
			this.logFileBindingSource.RemoveCurrent();
		}

		private void OnLogFileChangeFileToolStripButtonClick(object sender, EventArgs e)
		{
			// Only the path changes; the entry keeps its data-type settings. The button is enabled
			// only when the list has entries, so Current is an entry here.
			if (this.logFileOpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				((LogFile)this.logFileBindingSource.Current).File = this.logFileOpenFileDialog.FileName;
				// ResetCurrentItem makes the grid and other bound controls reread the entry, so
				// the new path shows.
				this.logFileBindingSource.ResetCurrentItem();
			}
		}

		private void OnLogFileBindingSourceCurrentChanged(object sender, EventArgs e)
		{
			// The settings panel holds the data-type control and is disabled when there are no
			// entries, because that control is then unbound.
			bool hasCurrent = this.logFileBindingSource.Count > 0;
			this.logFileRemoveToolStripButton.Enabled = hasCurrent;
			this.logFileChangeFileToolStripButton.Enabled = hasCurrent;
			this.logFileSettingsPanel.Enabled = hasCurrent;
		}

		private void OnLoggingDirAddToolStripButtonClick(object sender, EventArgs e)
		{
			// Cancelling adds nothing; otherwise the chosen folder becomes a new entry and the
			// data-type control is rebound after it.
			if (this.loggingDirFolderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				AddEntry(this.loggingDirBindingSource, new LoggingDirectory { Directory = this.loggingDirFolderBrowserDialog.SelectedPath });
				BindDataTypeSettings(this.loggingDirDataTypeSettingsUserControl, this.loggingDirBindingSource);
			}
		}

		private void OnLoggingDirRemoveToolStripButtonClick(object sender, EventArgs e)
		{
			this.loggingDirBindingSource.RemoveCurrent();
		}

		private void OnLoggingDirChangeDirectoryToolStripButtonClick(object sender, EventArgs e)
		{
			// Cancelling keeps the current directory; the entry's other values stay as they were.
			if (this.loggingDirFolderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				((LoggingDirectory)this.loggingDirBindingSource.Current).Directory = this.loggingDirFolderBrowserDialog.SelectedPath;
				// Makes the grid reread the entry, so the new directory shows.
				this.loggingDirBindingSource.ResetCurrentItem();
			}
		}

		private void OnLoggingDirBindingSourceCurrentChanged(object sender, EventArgs e)
		{
			// With no entries, the change button and the settings panel are disabled along with
			// remove.
			bool hasCurrent = this.loggingDirBindingSource.Count > 0;
			this.loggingDirRemoveToolStripButton.Enabled = hasCurrent;
			this.loggingDirChangeDirectoryToolStripButton.Enabled = hasCurrent;
			this.loggingDirSettingsPanel.Enabled = hasCurrent;
		}

		private void OnBatchAddToolStripButtonClick(object sender, EventArgs e)
		{
			// Cancelling adds nothing; the rebind follows AddEntry for the same reason as for log
			// files.
			if (this.batchOpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				AddEntry(this.batchBindingSource, new BatchFile { File = this.batchOpenFileDialog.FileName });
				BindDataTypeSettings(this.batchDataTypeSettingsUserControl, this.batchBindingSource);
			}
		}

		private void OnBatchRemoveToolStripButtonClick(object sender, EventArgs e)
		{
			this.batchBindingSource.RemoveCurrent();
		}

		private void OnBatchChangeFileToolStripButtonClick(object sender, EventArgs e)
		{
			// Only the path of the current batch entry changes; the button is disabled when the
			// list is empty.
			if (this.batchOpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				((BatchFile)this.batchBindingSource.Current).File = this.batchOpenFileDialog.FileName;
				this.batchBindingSource.ResetCurrentItem();
			}
		}

		private void OnBatchBindingSourceCurrentChanged(object sender, EventArgs e)
		{
			// With no entries, the change button and the settings panel are disabled along with
			// remove.
			bool hasCurrent = this.batchBindingSource.Count > 0;
			this.batchRemoveToolStripButton.Enabled = hasCurrent;
			this.batchChangeFileToolStripButton.Enabled = hasCurrent;
			this.batchSettingsPanel.Enabled = hasCurrent;
		}

		private void OnPluginAddToolStripButtonClick(object sender, EventArgs e)
		{
			// Cancelling adds nothing; the rebind follows AddEntry so the data-type control binds
			// to a non-empty list.
			if (this.pluginOpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				AddEntry(this.pluginBindingSource, new Plugin { File = this.pluginOpenFileDialog.FileName });
				BindDataTypeSettings(this.pluginDataTypeSettingsUserControl, this.pluginBindingSource);
			}
		}

		private void OnPluginRemoveToolStripButtonClick(object sender, EventArgs e)
		{
			this.pluginBindingSource.RemoveCurrent();
		}

		private void OnPluginChangeFileToolStripButtonClick(object sender, EventArgs e)
		{
			// Only the path of the current plugin changes; its data-type settings stay.
			if (this.pluginOpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				((Plugin)this.pluginBindingSource.Current).File = this.pluginOpenFileDialog.FileName;
				this.pluginBindingSource.ResetCurrentItem();
			}
		}

		private void OnPluginBindingSourceCurrentChanged(object sender, EventArgs e)
		{
			// With no entries, the change button and the settings panel are disabled along with
			// remove.
			bool hasCurrent = this.pluginBindingSource.Count > 0;
			this.pluginRemoveToolStripButton.Enabled = hasCurrent;
			this.pluginChangeFileToolStripButton.Enabled = hasCurrent;
			this.pluginSettingsPanel.Enabled = hasCurrent;
		}

		#endregion

		/// <summary>
		/// Shows settings and the file they came from; every page is bound to them.
		/// </summary>
		private void ShowSettings(ServiceSettings settings, string fileName)
		{
			// The form keeps this object. Edits in the bound controls change it directly, and Save
			// writes it.
			this.settings = settings;
			this.serviceSettingsFileTextBox.Text = fileName;

			// The data-type lists are unbound while their outputs change, and bound again after.
			DataTypeSettingsUserControl[] dataTypeControls = { this.logFileDataTypeSettingsUserControl, this.loggingDirDataTypeSettingsUserControl, this.batchDataTypeSettingsUserControl, this.dataSrvDataTypeSettingsUserControl, this.pluginDataTypeSettingsUserControl };
			// Every data-type control is unbound before any DataSource changes, so none follows an
			// old output list while the lists are swapped.
			foreach (DataTypeSettingsUserControl dataTypeControl in dataTypeControls)
			{
				dataTypeControl.DataSource = null;
			}

			// Replacing this DataSource retargets the general and encryption controls bound in the
			// constructor to the new object.
			this.bindableSettingsBindingSource.DataSource = settings;
			this.emailAccountBindingSource.DataSource = settings.EmailAccounts;
			this.serverModemBindingSource.DataSource = settings.ServerModems;
			this.sbdDirectIpAccountBindingSource.DataSource = settings.SbdDirectIPAccounts;
			this.tcpProtocolServerBindingSource.DataSource = settings.TcpProtocolServers;
			this.rudicsAccountBindingSource.DataSource = settings.RudicsAccounts;
			this.logFileBindingSource.DataSource = settings.LogFiles;
			this.loggingDirBindingSource.DataSource = settings.LoggingDirectories;
			this.batchBindingSource.DataSource = settings.BatchFiles;
			// DataServer is one object, not a list, so this binding source always counts one entry
			// and its control is always bound.
			this.dataSrvBindingSource.DataSource = settings.DataServer;
			this.pluginBindingSource.DataSource = settings.Plugins;

			// Rebinding comes last, after each output binding source holds its new list, so each
			// control binds only when that list has an entry.
			BindDataTypeSettings(this.logFileDataTypeSettingsUserControl, this.logFileBindingSource);
			BindDataTypeSettings(this.loggingDirDataTypeSettingsUserControl, this.loggingDirBindingSource);
			BindDataTypeSettings(this.batchDataTypeSettingsUserControl, this.batchBindingSource);
			BindDataTypeSettings(this.dataSrvDataTypeSettingsUserControl, this.dataSrvBindingSource);
			BindDataTypeSettings(this.pluginDataTypeSettingsUserControl, this.pluginBindingSource);
		}

		private static void AddEntry(BindingSource bindingSource, object entry)
		{
			// Add returns the new index, and setting Position to it makes the new entry current so
			// the panel shows it: with two entries, Add returns 2 and Position becomes 2.
			bindingSource.Position = bindingSource.Add(entry);
		}

		/// <summary>
		/// Shows the data types of the output's current entry. Mono's binding source follows a
		/// parent list only if the list had an entry when it was bound, so the control is bound
		/// again when an output is added.
		/// </summary>
		private static void BindDataTypeSettings(DataTypeSettingsUserControl dataTypeControl, BindingSource output)
		{
			// DataSource is cleared first so that setting DataMember does not bind against the old
			// source.
			dataTypeControl.DataSource = null;
			dataTypeControl.DataMember = "DataTypeSettings";
			// With no entries the control stays unbound until the next add binds it.
			if (output.Count > 0)
			{
				dataTypeControl.DataSource = output;
			}
		}

		#endregion

		#endregion
	}
}
