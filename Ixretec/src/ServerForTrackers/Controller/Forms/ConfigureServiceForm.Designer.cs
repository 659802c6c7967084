using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using Ixretec.ServerForTrackers.Common;

namespace Ixretec.ServerForTrackers.Controller.Forms
{
	public partial class ConfigureServiceForm : Form
	{
		#region Methods

		#region Nonpublic Methods

		/// <summary>
		/// Designer layout: tree nodes mirror the tab pages; SuspendLayout/BeginInit wrap setup so
		/// bindings and layout apply once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("General");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Service", new System.Windows.Forms.TreeNode[] {
            treeNode1});
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("E-mail Accounts");
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Server Modems");
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("SBD DirectIP Accounts");
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("TCP Protocol Servers");
			System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("RUDICS Accounts");
			System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Communication Links", new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7});
			System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Encryption");
			System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Processing", new System.Windows.Forms.TreeNode[] {
            treeNode9});
			System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Log Files");
			System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Logging Directories");
			System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Batch Files");
			System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Data Server");
			System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Plugins");
			System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Output", new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15});
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureServiceForm));
			this.saveSettingsButton = new System.Windows.Forms.Button();
			this.close_Button = new System.Windows.Forms.Button();
			this.menuTreeView = new System.Windows.Forms.TreeView();
			this.loadFromFileOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.openFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.saveToFileSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.loadSettings_Button = new System.Windows.Forms.Button();
			this.saveToCheckBox = new System.Windows.Forms.CheckBox();
			this.serviceSettingsFileTextBox = new System.Windows.Forms.TextBox();
			this.logFileOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.batchOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.loggingDirFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.dataSrvTabPage = new System.Windows.Forms.TabPage();
			this.dataSrvDataTypeSettingsUserControl = new Ixretec.ServerForTrackers.Controller.DataTypeSettingsUserControl();
			this.dataSrvSettingsGroupBox = new System.Windows.Forms.GroupBox();
			this.dataSrvPortNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.dataSrvBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dataSrvListenCheckBox = new System.Windows.Forms.CheckBox();
			this.dataSrvPortLabel = new System.Windows.Forms.Label();
			this.dataSrvProtocolsGroupBox = new System.Windows.Forms.GroupBox();
			this.dataSrvIncludeTcpCheckBox = new System.Windows.Forms.CheckBox();
			this.dataSrvIncludeSmsCheckBox = new System.Windows.Forms.CheckBox();
			this.dataSrvIncludeSbdCheckBox = new System.Windows.Forms.CheckBox();
			this.dataSrvIncludeCallsCheckBox = new System.Windows.Forms.CheckBox();
			this.loggingDirBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.batchTabPage = new System.Windows.Forms.TabPage();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.batchPanel = new System.Windows.Forms.Panel();
			this.batchDataGridView = new System.Windows.Forms.DataGridView();
			this.batchFileDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.batchBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.batchSeparatorPanel = new System.Windows.Forms.Panel();
			this.batchToolStrip = new System.Windows.Forms.ToolStrip();
			this.batchAddToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.batchRemoveToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.batchChangeFileToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.batchSettingsPanel = new System.Windows.Forms.Panel();
			this.batchDataTypeSettingsUserControl = new Ixretec.ServerForTrackers.Controller.DataTypeSettingsUserControl();
			this.batchProtocolsGroupBox = new System.Windows.Forms.GroupBox();
			this.batchIncludeTcpCheckBox = new System.Windows.Forms.CheckBox();
			this.batchIncludeSmsCheckBox = new System.Windows.Forms.CheckBox();
			this.batchIncludeSbdCheckBox = new System.Windows.Forms.CheckBox();
			this.batchIncludeCallsCheckBox = new System.Windows.Forms.CheckBox();
			this.loggingDirTabPage = new System.Windows.Forms.TabPage();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.loggingDirPanel = new System.Windows.Forms.Panel();
			this.loggingDirDataGridView = new System.Windows.Forms.DataGridView();
			this.loggingDirDirectoryColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.loggingDirFilePrefixColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.loggingDirSeparatorPanel = new System.Windows.Forms.Panel();
			this.loggingDirToolStrip = new System.Windows.Forms.ToolStrip();
			this.loggingDirAddToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.loggingDirRemoveToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.loggingDirChangeDirectoryToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.loggingDirSettingsPanel = new System.Windows.Forms.Panel();
			this.loggingDirDataTypeSettingsUserControl = new Ixretec.ServerForTrackers.Controller.DataTypeSettingsUserControl();
			this.loggingDirSettingsGroupBox = new System.Windows.Forms.GroupBox();
			this.loggingDirFilePrefix_TextBox = new System.Windows.Forms.TextBox();
			this.loggingDirFilePrefix_Label = new System.Windows.Forms.Label();
			this.loggingDirProtocolsGroupBox = new System.Windows.Forms.GroupBox();
			this.loggingDirIncludeTcpCheckBox = new System.Windows.Forms.CheckBox();
			this.loggingDirIncludeSmsCheckBox = new System.Windows.Forms.CheckBox();
			this.loggingDirIncludeSbdCheckBox = new System.Windows.Forms.CheckBox();
			this.loggingDirIncludeCallsCheckBox = new System.Windows.Forms.CheckBox();
			this.logFilePanel = new System.Windows.Forms.Panel();
			this.logFileDataGridView = new System.Windows.Forms.DataGridView();
			this.logFileFileColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.logFileBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.logFileSeparatorPanel = new System.Windows.Forms.Panel();
			this.logFileToolStrip = new System.Windows.Forms.ToolStrip();
			this.logFileAddToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.logFileRemoveToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.logFileChangeFileToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.logFileSettingsPanel = new System.Windows.Forms.Panel();
			this.logFileDataTypeSettingsUserControl = new Ixretec.ServerForTrackers.Controller.DataTypeSettingsUserControl();
			this.logFileProtocolsGroupBox = new System.Windows.Forms.GroupBox();
			this.logFileIncludeTcpCheckBox = new System.Windows.Forms.CheckBox();
			this.logFileIncludeSmsCheckBox = new System.Windows.Forms.CheckBox();
			this.logFileIncludeSbdCheckBox = new System.Windows.Forms.CheckBox();
			this.logFileIncludeCallsCheckBox = new System.Windows.Forms.CheckBox();
			this.logFileTabPage = new System.Windows.Forms.TabPage();
			this.logFileSplitContainer = new System.Windows.Forms.SplitContainer();
			this.encryption_TabPage = new System.Windows.Forms.TabPage();
			this.logInForEncryptionCheckBox = new System.Windows.Forms.CheckBox();
			this.label25 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.encryptionPasswordTextBox = new System.Windows.Forms.TextBox();
			this.encryptionUserTextBox = new System.Windows.Forms.TextBox();
			this.openCryptoOfficer_Button = new System.Windows.Forms.Button();
			this.useEncryptionCheckbox = new System.Windows.Forms.CheckBox();
			this.bindableSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.rudicsAccounts_TabPage = new System.Windows.Forms.TabPage();
			this.rudics_Panel = new System.Windows.Forms.Panel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rudicsPipePort_NumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.rudicsAccountBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.rudicsEnablePipe_CheckBox = new System.Windows.Forms.CheckBox();
			this.rudicsPipeHost_TextBox = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.rudicsSrvDisplayName_Label = new System.Windows.Forms.Label();
			this.rudicsDisplayName_TextBox = new System.Windows.Forms.TextBox();
			this.rudicsForMakingConnections_GroupBox = new System.Windows.Forms.GroupBox();
			this.rudicsClientPortsEnd_NumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.rudicsClientPortsBegin_NumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.rudicsClientCallProtocolComboBox = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.rudicsClientHost_TextBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.rudicsForReceivingConnections_GroupBox = new System.Windows.Forms.GroupBox();
			this.rudicsServerPort_NumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.rudicsServerListen_CheckBox = new System.Windows.Forms.CheckBox();
			this.rudicsSrvPort_Label = new System.Windows.Forms.Label();
			this.rudicsClientHandlerCallProtocolComboBox = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.rudicsRemoveAll_Button = new System.Windows.Forms.Button();
			this.rudicsRemove_Button = new System.Windows.Forms.Button();
			this.rudicsSrvAdd_Button = new System.Windows.Forms.Button();
			this.rudics_ListBox = new System.Windows.Forms.ListBox();
			this.direct_TabPage = new System.Windows.Forms.TabPage();
			this.direct_Panel = new System.Windows.Forms.Panel();
			this.directDisplayName_TextBox = new System.Windows.Forms.TextBox();
			this.sbdDirectIpAccountBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.directClient_GroupBox = new System.Windows.Forms.GroupBox();
			this.directClientPort_NumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.directClientHost_TextBox = new System.Windows.Forms.TextBox();
			this.directDisplayName_Label = new System.Windows.Forms.Label();
			this.directClientHandler_GroupBox = new System.Windows.Forms.GroupBox();
			this.sendMODirectIPAcknowledgement_CheckBox = new System.Windows.Forms.CheckBox();
			this.directServerPort_NumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.directSrvPort_Label = new System.Windows.Forms.Label();
			this.directServerListen_CheckBox = new System.Windows.Forms.CheckBox();
			this.directRemoveAll_Button = new System.Windows.Forms.Button();
			this.directRemove_Button = new System.Windows.Forms.Button();
			this.directAdd_Button = new System.Windows.Forms.Button();
			this.direct_ListBox = new System.Windows.Forms.ListBox();
			this.modems_TabPage = new System.Windows.Forms.TabPage();
			this.modem_Panel = new System.Windows.Forms.Panel();
			this.modemOpenPort_CheckBox = new System.Windows.Forms.CheckBox();
			this.serverModemBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.modemCallProtocol_Label = new System.Windows.Forms.Label();
			this.modemCallProtocolComboBox = new System.Windows.Forms.ComboBox();
			this.modemAutoAnswer_CheckBox = new System.Windows.Forms.CheckBox();
			this.modemManageCnx_CheckBox = new System.Windows.Forms.CheckBox();
			this.modemRcvSms_CheckBox = new System.Windows.Forms.CheckBox();
			this.modemPort_ComboBox = new System.Windows.Forms.ComboBox();
			this.modemPortSettings_GroupBox = new System.Windows.Forms.GroupBox();
			this.modemDataBits_ComboBox = new System.Windows.Forms.ComboBox();
			this.modemParityComboBox = new System.Windows.Forms.ComboBox();
			this.modemStopBitsComboBox = new System.Windows.Forms.ComboBox();
			this.modemBitsPerSec_ComboBox = new System.Windows.Forms.ComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.modemPort_Label = new System.Windows.Forms.Label();
			this.modemRemoveAll_Button = new System.Windows.Forms.Button();
			this.modemRemove_Button = new System.Windows.Forms.Button();
			this.modemAdd_Button = new System.Windows.Forms.Button();
			this.modem_ListBox = new System.Windows.Forms.ListBox();
			this.emailAccnts_TabPage = new System.Windows.Forms.TabPage();
			this.email_Panel = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.emailSendInfo_GroupBox = new System.Windows.Forms.GroupBox();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.emailAccountBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.label19 = new System.Windows.Forms.Label();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.emailFromAddr_TextBox = new System.Windows.Forms.TextBox();
			this.emailSmtpSrv_TextBox = new System.Windows.Forms.TextBox();
			this.emailFromAddr_Label = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.emailRtrvInfo_GroupBox = new System.Windows.Forms.GroupBox();
			this.emailUseSslCheckbox = new System.Windows.Forms.CheckBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.emailAll_RadioButton = new System.Windows.Forms.RadioButton();
			this.emailSbdSmsOnlyRadioButton = new System.Windows.Forms.RadioButton();
			this.emailPassword_TextBox = new System.Windows.Forms.TextBox();
			this.emailUserName_TextBox = new System.Windows.Forms.TextBox();
			this.emailPop3Srv_TextBox = new System.Windows.Forms.TextBox();
			this.emailDelMail_CheckBox = new System.Windows.Forms.CheckBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.emailAutoRetrieveFrequency_NumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.emailDisplayName_TextBox = new System.Windows.Forms.TextBox();
			this.emailDisplayName_Label = new System.Windows.Forms.Label();
			this.emailAutoRtrv_CheckBox = new System.Windows.Forms.CheckBox();
			this.label13 = new System.Windows.Forms.Label();
			this.emailRemoveAll_Button = new System.Windows.Forms.Button();
			this.emailRemove_Button = new System.Windows.Forms.Button();
			this.emailAdd_Button = new System.Windows.Forms.Button();
			this.email_ListBox = new System.Windows.Forms.ListBox();
			this.serviceGeneral_TabPage = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.controlServerPortNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.label27 = new System.Windows.Forms.Label();
			this.controlServerListenCheckBox = new System.Windows.Forms.CheckBox();
			this.configureServiceTabControl = new System.Windows.Forms.TabControl();
			this.tcpTabPage = new System.Windows.Forms.TabPage();
			this.tcpPanel = new System.Windows.Forms.Panel();
			this.tcpPortNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.tcpProtocolServerBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tcpDisplayNameTextBox = new System.Windows.Forms.TextBox();
			this.tcpPortLabel = new System.Windows.Forms.Label();
			this.tcpListenCheckBox = new System.Windows.Forms.CheckBox();
			this.tcpDisplayNameLabel = new System.Windows.Forms.Label();
			this.tcpRemoveAllButton = new System.Windows.Forms.Button();
			this.tcpRemoveButton = new System.Windows.Forms.Button();
			this.tcpAddButton = new System.Windows.Forms.Button();
			this.tcpListBox = new System.Windows.Forms.ListBox();
			this.pluginTabPage = new System.Windows.Forms.TabPage();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.pluginPanel = new System.Windows.Forms.Panel();
			this.pluginDataGridView = new System.Windows.Forms.DataGridView();
			this.pluginFileDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pluginBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.pluginSeparatorPanel = new System.Windows.Forms.Panel();
			this.pluginToolStrip = new System.Windows.Forms.ToolStrip();
			this.pluginAddToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.pluginRemoveToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.pluginChangeFileToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.pluginSettingsPanel = new System.Windows.Forms.Panel();
			this.pluginDataTypeSettingsUserControl = new Ixretec.ServerForTrackers.Controller.DataTypeSettingsUserControl();
			this.pluginProtocolsGroupBox = new System.Windows.Forms.GroupBox();
			this.pluginIncludeTcpCheckBox = new System.Windows.Forms.CheckBox();
			this.pluginIncludeSmsCheckBox = new System.Windows.Forms.CheckBox();
			this.pluginIncludeSbdCheckBox = new System.Windows.Forms.CheckBox();
			this.pluginIncludeCallsCheckBox = new System.Windows.Forms.CheckBox();
			this.pluginOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.dataSrvTabPage.SuspendLayout();
			this.dataSrvSettingsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataSrvPortNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSrvBindingSource)).BeginInit();
			this.dataSrvProtocolsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.loggingDirBindingSource)).BeginInit();
			this.batchTabPage.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.batchPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.batchDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.batchBindingSource)).BeginInit();
			this.batchToolStrip.SuspendLayout();
			this.batchSettingsPanel.SuspendLayout();
			this.batchProtocolsGroupBox.SuspendLayout();
			this.loggingDirTabPage.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.loggingDirPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.loggingDirDataGridView)).BeginInit();
			this.loggingDirToolStrip.SuspendLayout();
			this.loggingDirSettingsPanel.SuspendLayout();
			this.loggingDirSettingsGroupBox.SuspendLayout();
			this.loggingDirProtocolsGroupBox.SuspendLayout();
			this.logFilePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.logFileDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.logFileBindingSource)).BeginInit();
			this.logFileToolStrip.SuspendLayout();
			this.logFileSettingsPanel.SuspendLayout();
			this.logFileProtocolsGroupBox.SuspendLayout();
			this.logFileTabPage.SuspendLayout();
			this.logFileSplitContainer.Panel1.SuspendLayout();
			this.logFileSplitContainer.Panel2.SuspendLayout();
			this.logFileSplitContainer.SuspendLayout();
			this.encryption_TabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindableSettingsBindingSource)).BeginInit();
			this.rudicsAccounts_TabPage.SuspendLayout();
			this.rudics_Panel.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rudicsPipePort_NumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rudicsAccountBindingSource)).BeginInit();
			this.rudicsForMakingConnections_GroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rudicsClientPortsEnd_NumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rudicsClientPortsBegin_NumericUpDown)).BeginInit();
			this.rudicsForReceivingConnections_GroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rudicsServerPort_NumericUpDown)).BeginInit();
			this.direct_TabPage.SuspendLayout();
			this.direct_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sbdDirectIpAccountBindingSource)).BeginInit();
			this.directClient_GroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.directClientPort_NumericUpDown)).BeginInit();
			this.directClientHandler_GroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.directServerPort_NumericUpDown)).BeginInit();
			this.modems_TabPage.SuspendLayout();
			this.modem_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.serverModemBindingSource)).BeginInit();
			this.modemPortSettings_GroupBox.SuspendLayout();
			this.emailAccnts_TabPage.SuspendLayout();
			this.email_Panel.SuspendLayout();
			this.panel1.SuspendLayout();
			this.emailSendInfo_GroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.emailAccountBindingSource)).BeginInit();
			this.emailRtrvInfo_GroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.emailAutoRetrieveFrequency_NumericUpDown)).BeginInit();
			this.serviceGeneral_TabPage.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.controlServerPortNumericUpDown)).BeginInit();
			this.configureServiceTabControl.SuspendLayout();
			this.tcpTabPage.SuspendLayout();
			this.tcpPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tcpPortNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tcpProtocolServerBindingSource)).BeginInit();
			this.pluginTabPage.SuspendLayout();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			this.pluginPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pluginDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pluginBindingSource)).BeginInit();
			this.pluginToolStrip.SuspendLayout();
			this.pluginSettingsPanel.SuspendLayout();
			this.pluginProtocolsGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// saveSettingsButton
			// 
			this.saveSettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.saveSettingsButton.Location = new System.Drawing.Point(597, 453);
			this.saveSettingsButton.Name = "saveSettingsButton";
			this.saveSettingsButton.Size = new System.Drawing.Size(100, 23);
			this.saveSettingsButton.TabIndex = 5;
			this.saveSettingsButton.Text = "Save Settings";
			this.saveSettingsButton.UseVisualStyleBackColor = true;
			this.saveSettingsButton.Click += new System.EventHandler(this.OnSaveSettingsButtonClick);
			// 
			// close_Button
			// 
			this.close_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.close_Button.Location = new System.Drawing.Point(703, 453);
			this.close_Button.Name = "close_Button";
			this.close_Button.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.close_Button.Size = new System.Drawing.Size(75, 23);
			this.close_Button.TabIndex = 6;
			this.close_Button.Text = "Close";
			this.close_Button.UseVisualStyleBackColor = true;
			this.close_Button.Click += new System.EventHandler(this.OnCloseButtonClick);
			// 
			// menuTreeView
			// 
			this.menuTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.menuTreeView.HideSelection = false;
			this.menuTreeView.Location = new System.Drawing.Point(13, 12);
			this.menuTreeView.Name = "menuTreeView";
			treeNode1.Name = "serviceGeneral_Node";
			treeNode1.Text = "General";
			treeNode2.Name = "Service";
			treeNode2.Text = "Service";
			treeNode3.Name = "emailAccnts_Node";
			treeNode3.Text = "E-mail Accounts";
			treeNode4.Name = "Node7";
			treeNode4.Text = "Server Modems";
			treeNode5.Name = "Node10";
			treeNode5.Text = "SBD DirectIP Accounts";
			treeNode6.Name = "Node0";
			treeNode6.Text = "TCP Protocol Servers";
			treeNode7.Name = "Node0";
			treeNode7.Text = "RUDICS Accounts";
			treeNode8.Name = "Node0";
			treeNode8.Text = "Communication Links";
			treeNode9.Name = "Node16";
			treeNode9.Text = "Encryption";
			treeNode10.Name = "Processing";
			treeNode10.Text = "Processing";
			treeNode11.Name = "Node12";
			treeNode11.Text = "Log Files";
			treeNode12.Name = "Node0";
			treeNode12.Text = "Logging Directories";
			treeNode13.Name = "Node15";
			treeNode13.Text = "Batch Files";
			treeNode14.Name = "Node1";
			treeNode14.Text = "Data Server";
			treeNode15.Name = "Node0";
			treeNode15.Text = "Plugins";
			treeNode16.Name = "Node2";
			treeNode16.Text = "Output";
			this.menuTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode8,
            treeNode10,
            treeNode16});
			this.menuTreeView.Size = new System.Drawing.Size(176, 406);
			this.menuTreeView.TabIndex = 0;
			this.menuTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnMenuTreeViewAfterSelect);
			// 
			// loadFromFileOpenFileDialog
			// 
			this.loadFromFileOpenFileDialog.CheckFileExists = false;
			this.loadFromFileOpenFileDialog.Filter = "XML files|*.xml|All files|*.*";
			this.loadFromFileOpenFileDialog.Title = "Load Service Settings From File";
			// 
			// saveToFileSaveFileDialog
			// 
			this.saveToFileSaveFileDialog.DefaultExt = "xml";
			this.saveToFileSaveFileDialog.Filter = "XML files|*.xml|All files|*.*";
			this.saveToFileSaveFileDialog.Title = "Save Service Settings To File";
			// 
			// loadSettings_Button
			// 
			this.loadSettings_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.loadSettings_Button.Location = new System.Drawing.Point(490, 453);
			this.loadSettings_Button.Name = "loadSettings_Button";
			this.loadSettings_Button.Size = new System.Drawing.Size(100, 23);
			this.loadSettings_Button.TabIndex = 4;
			this.loadSettings_Button.Text = "Load Settings";
			this.loadSettings_Button.UseVisualStyleBackColor = true;
			this.loadSettings_Button.Click += new System.EventHandler(this.OnLoadSettingsButtonClick);
			// 
			// saveToCheckBox
			// 
			this.saveToCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.saveToCheckBox.AutoSize = true;
			this.saveToCheckBox.Checked = true;
			this.saveToCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.saveToCheckBox.Location = new System.Drawing.Point(13, 429);
			this.saveToCheckBox.Name = "saveToCheckBox";
			this.saveToCheckBox.Size = new System.Drawing.Size(67, 19);
			this.saveToCheckBox.TabIndex = 2;
			this.saveToCheckBox.Text = "Save to:";
			this.saveToCheckBox.UseVisualStyleBackColor = true;
			// 
			// serviceSettingsFileTextBox
			// 
			this.serviceSettingsFileTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.serviceSettingsFileTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.serviceSettingsFileTextBox.Location = new System.Drawing.Point(97, 429);
			this.serviceSettingsFileTextBox.Name = "serviceSettingsFileTextBox";
			this.serviceSettingsFileTextBox.ReadOnly = true;
			this.serviceSettingsFileTextBox.Size = new System.Drawing.Size(674, 16);
			this.serviceSettingsFileTextBox.TabIndex = 3;
			// 
			// logFileOpenFileDialog
			// 
			this.logFileOpenFileDialog.CheckFileExists = false;
			// 
			// dataSrvTabPage
			// 
			this.dataSrvTabPage.Controls.Add(this.dataSrvDataTypeSettingsUserControl);
			this.dataSrvTabPage.Controls.Add(this.dataSrvSettingsGroupBox);
			this.dataSrvTabPage.Controls.Add(this.dataSrvProtocolsGroupBox);
			this.dataSrvTabPage.Location = new System.Drawing.Point(4, 24);
			this.dataSrvTabPage.Name = "dataSrvTabPage";
			this.dataSrvTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.dataSrvTabPage.Size = new System.Drawing.Size(575, 381);
			this.dataSrvTabPage.TabIndex = 9;
			this.dataSrvTabPage.Text = "Data Server";
			this.dataSrvTabPage.UseVisualStyleBackColor = true;
			// 
			// dataSrvDataTypeSettingsUserControl
			// 
			this.dataSrvDataTypeSettingsUserControl.AllowBinary = true;
			this.dataSrvDataTypeSettingsUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dataSrvDataTypeSettingsUserControl.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.dataSrvDataTypeSettingsUserControl.Location = new System.Drawing.Point(117, 6);
			this.dataSrvDataTypeSettingsUserControl.Name = "dataSrvDataTypeSettingsUserControl";
			this.dataSrvDataTypeSettingsUserControl.Size = new System.Drawing.Size(452, 369);
			this.dataSrvDataTypeSettingsUserControl.TabIndex = 25;
			// 
			// dataSrvSettingsGroupBox
			// 
			this.dataSrvSettingsGroupBox.Controls.Add(this.dataSrvPortNumericUpDown);
			this.dataSrvSettingsGroupBox.Controls.Add(this.dataSrvListenCheckBox);
			this.dataSrvSettingsGroupBox.Controls.Add(this.dataSrvPortLabel);
			this.dataSrvSettingsGroupBox.Location = new System.Drawing.Point(6, 6);
			this.dataSrvSettingsGroupBox.Name = "dataSrvSettingsGroupBox";
			this.dataSrvSettingsGroupBox.Size = new System.Drawing.Size(105, 107);
			this.dataSrvSettingsGroupBox.TabIndex = 4;
			this.dataSrvSettingsGroupBox.TabStop = false;
			this.dataSrvSettingsGroupBox.Text = "Settings";
			// 
			// dataSrvPortNumericUpDown
			// 
			this.dataSrvPortNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dataSrvBindingSource, "Port", true));
			this.dataSrvPortNumericUpDown.Location = new System.Drawing.Point(14, 43);
			this.dataSrvPortNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.dataSrvPortNumericUpDown.Name = "dataSrvPortNumericUpDown";
			this.dataSrvPortNumericUpDown.Size = new System.Drawing.Size(73, 23);
			this.dataSrvPortNumericUpDown.TabIndex = 1;
			this.dataSrvPortNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.OnNumericUpDownValidating);
			// 
			// dataSrvBindingSource
			// 
			this.dataSrvBindingSource.DataSource = typeof(Ixretec.ServerForTrackers.Common.DataServerInfo);
			// 
			// dataSrvListenCheckBox
			// 
			this.dataSrvListenCheckBox.AutoSize = true;
			this.dataSrvListenCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataSrvBindingSource, "Listen", true));
			this.dataSrvListenCheckBox.Location = new System.Drawing.Point(14, 72);
			this.dataSrvListenCheckBox.Name = "dataSrvListenCheckBox";
			this.dataSrvListenCheckBox.Size = new System.Drawing.Size(57, 19);
			this.dataSrvListenCheckBox.TabIndex = 2;
			this.dataSrvListenCheckBox.Text = "Listen";
			this.dataSrvListenCheckBox.UseVisualStyleBackColor = true;
			// 
			// dataSrvPortLabel
			// 
			this.dataSrvPortLabel.AutoSize = true;
			this.dataSrvPortLabel.Location = new System.Drawing.Point(11, 25);
			this.dataSrvPortLabel.Name = "dataSrvPortLabel";
			this.dataSrvPortLabel.Size = new System.Drawing.Size(29, 15);
			this.dataSrvPortLabel.TabIndex = 0;
			this.dataSrvPortLabel.Text = "Port";
			// 
			// dataSrvProtocolsGroupBox
			// 
			this.dataSrvProtocolsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.dataSrvProtocolsGroupBox.Controls.Add(this.dataSrvIncludeTcpCheckBox);
			this.dataSrvProtocolsGroupBox.Controls.Add(this.dataSrvIncludeSmsCheckBox);
			this.dataSrvProtocolsGroupBox.Controls.Add(this.dataSrvIncludeSbdCheckBox);
			this.dataSrvProtocolsGroupBox.Controls.Add(this.dataSrvIncludeCallsCheckBox);
			this.dataSrvProtocolsGroupBox.Location = new System.Drawing.Point(6, 119);
			this.dataSrvProtocolsGroupBox.Name = "dataSrvProtocolsGroupBox";
			this.dataSrvProtocolsGroupBox.Size = new System.Drawing.Size(105, 256);
			this.dataSrvProtocolsGroupBox.TabIndex = 3;
			this.dataSrvProtocolsGroupBox.TabStop = false;
			this.dataSrvProtocolsGroupBox.Text = "Protocols";
			// 
			// dataSrvIncludeTcpCheckBox
			// 
			this.dataSrvIncludeTcpCheckBox.AutoSize = true;
			this.dataSrvIncludeTcpCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataSrvBindingSource, "IncludeTcp", true));
			this.dataSrvIncludeTcpCheckBox.Location = new System.Drawing.Point(15, 103);
			this.dataSrvIncludeTcpCheckBox.Name = "dataSrvIncludeTcpCheckBox";
			this.dataSrvIncludeTcpCheckBox.Size = new System.Drawing.Size(48, 19);
			this.dataSrvIncludeTcpCheckBox.TabIndex = 3;
			this.dataSrvIncludeTcpCheckBox.Text = "TCP";
			this.dataSrvIncludeTcpCheckBox.UseVisualStyleBackColor = true;
			// 
			// dataSrvIncludeSmsCheckBox
			// 
			this.dataSrvIncludeSmsCheckBox.AutoSize = true;
			this.dataSrvIncludeSmsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataSrvBindingSource, "IncludeSms", true));
			this.dataSrvIncludeSmsCheckBox.Location = new System.Drawing.Point(15, 52);
			this.dataSrvIncludeSmsCheckBox.Name = "dataSrvIncludeSmsCheckBox";
			this.dataSrvIncludeSmsCheckBox.Size = new System.Drawing.Size(49, 19);
			this.dataSrvIncludeSmsCheckBox.TabIndex = 1;
			this.dataSrvIncludeSmsCheckBox.Text = "SMS";
			this.dataSrvIncludeSmsCheckBox.UseVisualStyleBackColor = true;
			// 
			// dataSrvIncludeSbdCheckBox
			// 
			this.dataSrvIncludeSbdCheckBox.AutoSize = true;
			this.dataSrvIncludeSbdCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataSrvBindingSource, "IncludeSbd", true));
			this.dataSrvIncludeSbdCheckBox.Location = new System.Drawing.Point(15, 25);
			this.dataSrvIncludeSbdCheckBox.Name = "dataSrvIncludeSbdCheckBox";
			this.dataSrvIncludeSbdCheckBox.Size = new System.Drawing.Size(47, 19);
			this.dataSrvIncludeSbdCheckBox.TabIndex = 0;
			this.dataSrvIncludeSbdCheckBox.Text = "SBD";
			this.dataSrvIncludeSbdCheckBox.UseVisualStyleBackColor = true;
			// 
			// dataSrvIncludeCallsCheckBox
			// 
			this.dataSrvIncludeCallsCheckBox.AutoSize = true;
			this.dataSrvIncludeCallsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataSrvBindingSource, "IncludeCalls", true));
			this.dataSrvIncludeCallsCheckBox.Location = new System.Drawing.Point(15, 78);
			this.dataSrvIncludeCallsCheckBox.Name = "dataSrvIncludeCallsCheckBox";
			this.dataSrvIncludeCallsCheckBox.Size = new System.Drawing.Size(51, 19);
			this.dataSrvIncludeCallsCheckBox.TabIndex = 2;
			this.dataSrvIncludeCallsCheckBox.Text = "Calls";
			this.dataSrvIncludeCallsCheckBox.UseVisualStyleBackColor = true;
			// 
			// loggingDirBindingSource
			// 
			this.loggingDirBindingSource.DataSource = typeof(Ixretec.ServerForTrackers.Common.LoggingDirectory);
			this.loggingDirBindingSource.CurrentChanged += new System.EventHandler(this.OnLoggingDirBindingSourceCurrentChanged);
			// 
			// batchTabPage
			// 
			this.batchTabPage.Controls.Add(this.splitContainer2);
			this.batchTabPage.Location = new System.Drawing.Point(4, 24);
			this.batchTabPage.Name = "batchTabPage";
			this.batchTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.batchTabPage.Size = new System.Drawing.Size(575, 381);
			this.batchTabPage.TabIndex = 8;
			this.batchTabPage.Text = "Batch Files";
			this.batchTabPage.UseVisualStyleBackColor = true;
			// 
			// splitContainer2
			// 
			this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer2.Location = new System.Drawing.Point(6, 6);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.batchPanel);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.batchSettingsPanel);
			this.splitContainer2.Size = new System.Drawing.Size(563, 369);
			this.splitContainer2.SplitterDistance = 111;
			this.splitContainer2.TabIndex = 28;
			// 
			// batchPanel
			// 
			this.batchPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.batchPanel.Controls.Add(this.batchDataGridView);
			this.batchPanel.Controls.Add(this.batchSeparatorPanel);
			this.batchPanel.Controls.Add(this.batchToolStrip);
			this.batchPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.batchPanel.Location = new System.Drawing.Point(0, 0);
			this.batchPanel.Name = "batchPanel";
			this.batchPanel.Size = new System.Drawing.Size(563, 111);
			this.batchPanel.TabIndex = 25;
			// 
			// batchDataGridView
			// 
			this.batchDataGridView.AllowUserToAddRows = false;
			this.batchDataGridView.AllowUserToDeleteRows = false;
			this.batchDataGridView.AllowUserToResizeRows = false;
			this.batchDataGridView.AutoGenerateColumns = false;
			this.batchDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.batchDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.batchDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.batchDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.batchDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.batchFileDataGridViewTextBoxColumn});
			this.batchDataGridView.DataSource = this.batchBindingSource;
			this.batchDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.batchDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.batchDataGridView.Location = new System.Drawing.Point(0, 0);
			this.batchDataGridView.MultiSelect = false;
			this.batchDataGridView.Name = "batchDataGridView";
			this.batchDataGridView.ReadOnly = true;
			this.batchDataGridView.RowHeadersVisible = false;
			this.batchDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.batchDataGridView.Size = new System.Drawing.Size(561, 83);
			this.batchDataGridView.TabIndex = 20;
			// 
			// batchFileDataGridViewTextBoxColumn
			// 
			this.batchFileDataGridViewTextBoxColumn.DataPropertyName = "File";
			this.batchFileDataGridViewTextBoxColumn.HeaderText = "File";
			this.batchFileDataGridViewTextBoxColumn.Name = "batchFileDataGridViewTextBoxColumn";
			this.batchFileDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// batchBindingSource
			// 
			this.batchBindingSource.DataSource = typeof(Ixretec.ServerForTrackers.Common.BatchFile);
			this.batchBindingSource.CurrentChanged += new System.EventHandler(this.OnBatchBindingSourceCurrentChanged);
			// 
			// batchSeparatorPanel
			// 
			this.batchSeparatorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.batchSeparatorPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.batchSeparatorPanel.Location = new System.Drawing.Point(0, 83);
			this.batchSeparatorPanel.Name = "batchSeparatorPanel";
			this.batchSeparatorPanel.Size = new System.Drawing.Size(561, 1);
			this.batchSeparatorPanel.TabIndex = 21;
			// 
			// batchToolStrip
			// 
			this.batchToolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.batchToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.batchToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.batchAddToolStripButton,
            this.batchRemoveToolStripButton,
            this.batchChangeFileToolStripButton});
			this.batchToolStrip.Location = new System.Drawing.Point(0, 84);
			this.batchToolStrip.Name = "batchToolStrip";
			this.batchToolStrip.Padding = new System.Windows.Forms.Padding(0);
			this.batchToolStrip.Size = new System.Drawing.Size(561, 25);
			this.batchToolStrip.TabIndex = 13;
			this.batchToolStrip.Text = "toolStrip2";
			// 
			// batchAddToolStripButton
			// 
			this.batchAddToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.batchAddToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("batchAddToolStripButton.Image")));
			this.batchAddToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.batchAddToolStripButton.Name = "batchAddToolStripButton";
			this.batchAddToolStripButton.Size = new System.Drawing.Size(42, 22);
			this.batchAddToolStripButton.Text = "Add...";
			this.batchAddToolStripButton.Click += new System.EventHandler(this.OnBatchAddToolStripButtonClick);
			// 
			// batchRemoveToolStripButton
			// 
			this.batchRemoveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.batchRemoveToolStripButton.Enabled = false;
			this.batchRemoveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("batchRemoveToolStripButton.Image")));
			this.batchRemoveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.batchRemoveToolStripButton.Name = "batchRemoveToolStripButton";
			this.batchRemoveToolStripButton.Size = new System.Drawing.Size(54, 22);
			this.batchRemoveToolStripButton.Text = "Remove";
			this.batchRemoveToolStripButton.Click += new System.EventHandler(this.OnBatchRemoveToolStripButtonClick);
			// 
			// batchChangeFileToolStripButton
			// 
			this.batchChangeFileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.batchChangeFileToolStripButton.Enabled = false;
			this.batchChangeFileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("batchChangeFileToolStripButton.Image")));
			this.batchChangeFileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.batchChangeFileToolStripButton.Name = "batchChangeFileToolStripButton";
			this.batchChangeFileToolStripButton.Size = new System.Drawing.Size(82, 22);
			this.batchChangeFileToolStripButton.Text = "Change File...";
			this.batchChangeFileToolStripButton.Click += new System.EventHandler(this.OnBatchChangeFileToolStripButtonClick);
			// 
			// batchSettingsPanel
			// 
			this.batchSettingsPanel.Controls.Add(this.batchDataTypeSettingsUserControl);
			this.batchSettingsPanel.Controls.Add(this.batchProtocolsGroupBox);
			this.batchSettingsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.batchSettingsPanel.Location = new System.Drawing.Point(0, 0);
			this.batchSettingsPanel.Name = "batchSettingsPanel";
			this.batchSettingsPanel.Size = new System.Drawing.Size(563, 254);
			this.batchSettingsPanel.TabIndex = 27;
			// 
			// batchDataTypeSettingsUserControl
			// 
			this.batchDataTypeSettingsUserControl.AllowBinary = true;
			this.batchDataTypeSettingsUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.batchDataTypeSettingsUserControl.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.batchDataTypeSettingsUserControl.Location = new System.Drawing.Point(97, 0);
			this.batchDataTypeSettingsUserControl.Name = "batchDataTypeSettingsUserControl";
			this.batchDataTypeSettingsUserControl.Size = new System.Drawing.Size(466, 254);
			this.batchDataTypeSettingsUserControl.TabIndex = 26;
			// 
			// batchProtocolsGroupBox
			// 
			this.batchProtocolsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.batchProtocolsGroupBox.Controls.Add(this.batchIncludeTcpCheckBox);
			this.batchProtocolsGroupBox.Controls.Add(this.batchIncludeSmsCheckBox);
			this.batchProtocolsGroupBox.Controls.Add(this.batchIncludeSbdCheckBox);
			this.batchProtocolsGroupBox.Controls.Add(this.batchIncludeCallsCheckBox);
			this.batchProtocolsGroupBox.Location = new System.Drawing.Point(0, 0);
			this.batchProtocolsGroupBox.Name = "batchProtocolsGroupBox";
			this.batchProtocolsGroupBox.Size = new System.Drawing.Size(91, 254);
			this.batchProtocolsGroupBox.TabIndex = 1;
			this.batchProtocolsGroupBox.TabStop = false;
			this.batchProtocolsGroupBox.Text = "Protocols";
			// 
			// batchIncludeTcpCheckBox
			// 
			this.batchIncludeTcpCheckBox.AutoSize = true;
			this.batchIncludeTcpCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.batchBindingSource, "IncludeTcp", true));
			this.batchIncludeTcpCheckBox.Location = new System.Drawing.Point(15, 103);
			this.batchIncludeTcpCheckBox.Name = "batchIncludeTcpCheckBox";
			this.batchIncludeTcpCheckBox.Size = new System.Drawing.Size(48, 19);
			this.batchIncludeTcpCheckBox.TabIndex = 3;
			this.batchIncludeTcpCheckBox.Text = "TCP";
			this.batchIncludeTcpCheckBox.UseVisualStyleBackColor = true;
			// 
			// batchIncludeSmsCheckBox
			// 
			this.batchIncludeSmsCheckBox.AutoSize = true;
			this.batchIncludeSmsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.batchBindingSource, "IncludeSms", true));
			this.batchIncludeSmsCheckBox.Location = new System.Drawing.Point(15, 52);
			this.batchIncludeSmsCheckBox.Name = "batchIncludeSmsCheckBox";
			this.batchIncludeSmsCheckBox.Size = new System.Drawing.Size(49, 19);
			this.batchIncludeSmsCheckBox.TabIndex = 1;
			this.batchIncludeSmsCheckBox.Text = "SMS";
			this.batchIncludeSmsCheckBox.UseVisualStyleBackColor = true;
			// 
			// batchIncludeSbdCheckBox
			// 
			this.batchIncludeSbdCheckBox.AutoSize = true;
			this.batchIncludeSbdCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.batchBindingSource, "IncludeSbd", true));
			this.batchIncludeSbdCheckBox.Location = new System.Drawing.Point(15, 25);
			this.batchIncludeSbdCheckBox.Name = "batchIncludeSbdCheckBox";
			this.batchIncludeSbdCheckBox.Size = new System.Drawing.Size(47, 19);
			this.batchIncludeSbdCheckBox.TabIndex = 0;
			this.batchIncludeSbdCheckBox.Text = "SBD";
			this.batchIncludeSbdCheckBox.UseVisualStyleBackColor = true;
			// 
			// batchIncludeCallsCheckBox
			// 
			this.batchIncludeCallsCheckBox.AutoSize = true;
			this.batchIncludeCallsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.batchBindingSource, "IncludeCalls", true));
			this.batchIncludeCallsCheckBox.Location = new System.Drawing.Point(15, 78);
			this.batchIncludeCallsCheckBox.Name = "batchIncludeCallsCheckBox";
			this.batchIncludeCallsCheckBox.Size = new System.Drawing.Size(51, 19);
			this.batchIncludeCallsCheckBox.TabIndex = 2;
			this.batchIncludeCallsCheckBox.Text = "Calls";
			this.batchIncludeCallsCheckBox.UseVisualStyleBackColor = true;
			// 
			// loggingDirTabPage
			// 
			this.loggingDirTabPage.Controls.Add(this.splitContainer1);
			this.loggingDirTabPage.Location = new System.Drawing.Point(4, 24);
			this.loggingDirTabPage.Name = "loggingDirTabPage";
			this.loggingDirTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.loggingDirTabPage.Size = new System.Drawing.Size(575, 381);
			this.loggingDirTabPage.TabIndex = 16;
			this.loggingDirTabPage.Text = "Logging Directories";
			this.loggingDirTabPage.UseVisualStyleBackColor = true;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.Location = new System.Drawing.Point(6, 6);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.loggingDirPanel);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.loggingDirSettingsPanel);
			this.splitContainer1.Size = new System.Drawing.Size(563, 369);
			this.splitContainer1.SplitterDistance = 111;
			this.splitContainer1.TabIndex = 28;
			// 
			// loggingDirPanel
			// 
			this.loggingDirPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.loggingDirPanel.Controls.Add(this.loggingDirDataGridView);
			this.loggingDirPanel.Controls.Add(this.loggingDirSeparatorPanel);
			this.loggingDirPanel.Controls.Add(this.loggingDirToolStrip);
			this.loggingDirPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.loggingDirPanel.Location = new System.Drawing.Point(0, 0);
			this.loggingDirPanel.Name = "loggingDirPanel";
			this.loggingDirPanel.Size = new System.Drawing.Size(563, 111);
			this.loggingDirPanel.TabIndex = 23;
			// 
			// loggingDirDataGridView
			// 
			this.loggingDirDataGridView.AllowUserToAddRows = false;
			this.loggingDirDataGridView.AllowUserToDeleteRows = false;
			this.loggingDirDataGridView.AllowUserToResizeRows = false;
			this.loggingDirDataGridView.AutoGenerateColumns = false;
			this.loggingDirDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.loggingDirDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.loggingDirDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.loggingDirDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.loggingDirDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.loggingDirDirectoryColumn,
            this.loggingDirFilePrefixColumn});
			this.loggingDirDataGridView.DataSource = this.loggingDirBindingSource;
			this.loggingDirDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.loggingDirDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.loggingDirDataGridView.Location = new System.Drawing.Point(0, 0);
			this.loggingDirDataGridView.MultiSelect = false;
			this.loggingDirDataGridView.Name = "loggingDirDataGridView";
			this.loggingDirDataGridView.ReadOnly = true;
			this.loggingDirDataGridView.RowHeadersVisible = false;
			this.loggingDirDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.loggingDirDataGridView.Size = new System.Drawing.Size(561, 83);
			this.loggingDirDataGridView.TabIndex = 20;
			// 
			// loggingDirDirectoryColumn
			// 
			this.loggingDirDirectoryColumn.DataPropertyName = "Directory";
			this.loggingDirDirectoryColumn.HeaderText = "Directory";
			this.loggingDirDirectoryColumn.Name = "loggingDirDirectoryColumn";
			this.loggingDirDirectoryColumn.ReadOnly = true;
			// 
			// loggingDirFilePrefixColumn
			// 
			this.loggingDirFilePrefixColumn.DataPropertyName = "FilePrefix";
			this.loggingDirFilePrefixColumn.FillWeight = 40F;
			this.loggingDirFilePrefixColumn.HeaderText = "File Prefix";
			this.loggingDirFilePrefixColumn.Name = "loggingDirFilePrefixColumn";
			this.loggingDirFilePrefixColumn.ReadOnly = true;
			// 
			// loggingDirSeparatorPanel
			// 
			this.loggingDirSeparatorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.loggingDirSeparatorPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.loggingDirSeparatorPanel.Location = new System.Drawing.Point(0, 83);
			this.loggingDirSeparatorPanel.Name = "loggingDirSeparatorPanel";
			this.loggingDirSeparatorPanel.Size = new System.Drawing.Size(561, 1);
			this.loggingDirSeparatorPanel.TabIndex = 21;
			// 
			// loggingDirToolStrip
			// 
			this.loggingDirToolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.loggingDirToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.loggingDirToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loggingDirAddToolStripButton,
            this.loggingDirRemoveToolStripButton,
            this.loggingDirChangeDirectoryToolStripButton});
			this.loggingDirToolStrip.Location = new System.Drawing.Point(0, 84);
			this.loggingDirToolStrip.Name = "loggingDirToolStrip";
			this.loggingDirToolStrip.Padding = new System.Windows.Forms.Padding(0);
			this.loggingDirToolStrip.Size = new System.Drawing.Size(561, 25);
			this.loggingDirToolStrip.TabIndex = 13;
			this.loggingDirToolStrip.Text = "toolStrip1";
			// 
			// loggingDirAddToolStripButton
			// 
			this.loggingDirAddToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.loggingDirAddToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("loggingDirAddToolStripButton.Image")));
			this.loggingDirAddToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.loggingDirAddToolStripButton.Name = "loggingDirAddToolStripButton";
			this.loggingDirAddToolStripButton.Size = new System.Drawing.Size(42, 22);
			this.loggingDirAddToolStripButton.Text = "Add...";
			this.loggingDirAddToolStripButton.Click += new System.EventHandler(this.OnLoggingDirAddToolStripButtonClick);
			// 
			// loggingDirRemoveToolStripButton
			// 
			this.loggingDirRemoveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.loggingDirRemoveToolStripButton.Enabled = false;
			this.loggingDirRemoveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("loggingDirRemoveToolStripButton.Image")));
			this.loggingDirRemoveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.loggingDirRemoveToolStripButton.Name = "loggingDirRemoveToolStripButton";
			this.loggingDirRemoveToolStripButton.Size = new System.Drawing.Size(54, 22);
			this.loggingDirRemoveToolStripButton.Text = "Remove";
			this.loggingDirRemoveToolStripButton.Click += new System.EventHandler(this.OnLoggingDirRemoveToolStripButtonClick);
			// 
			// loggingDirChangeDirectoryToolStripButton
			// 
			this.loggingDirChangeDirectoryToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.loggingDirChangeDirectoryToolStripButton.Enabled = false;
			this.loggingDirChangeDirectoryToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("loggingDirChangeDirectoryToolStripButton.Image")));
			this.loggingDirChangeDirectoryToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.loggingDirChangeDirectoryToolStripButton.Name = "loggingDirChangeDirectoryToolStripButton";
			this.loggingDirChangeDirectoryToolStripButton.Size = new System.Drawing.Size(112, 22);
			this.loggingDirChangeDirectoryToolStripButton.Text = "Change Directory...";
			this.loggingDirChangeDirectoryToolStripButton.Click += new System.EventHandler(this.OnLoggingDirChangeDirectoryToolStripButtonClick);
			// 
			// loggingDirSettingsPanel
			// 
			this.loggingDirSettingsPanel.Controls.Add(this.loggingDirDataTypeSettingsUserControl);
			this.loggingDirSettingsPanel.Controls.Add(this.loggingDirSettingsGroupBox);
			this.loggingDirSettingsPanel.Controls.Add(this.loggingDirProtocolsGroupBox);
			this.loggingDirSettingsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.loggingDirSettingsPanel.Enabled = false;
			this.loggingDirSettingsPanel.Location = new System.Drawing.Point(0, 0);
			this.loggingDirSettingsPanel.Name = "loggingDirSettingsPanel";
			this.loggingDirSettingsPanel.Size = new System.Drawing.Size(563, 254);
			this.loggingDirSettingsPanel.TabIndex = 16;
			// 
			// loggingDirDataTypeSettingsUserControl
			// 
			this.loggingDirDataTypeSettingsUserControl.AllowBinary = true;
			this.loggingDirDataTypeSettingsUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.loggingDirDataTypeSettingsUserControl.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.loggingDirDataTypeSettingsUserControl.Location = new System.Drawing.Point(154, 0);
			this.loggingDirDataTypeSettingsUserControl.Name = "loggingDirDataTypeSettingsUserControl";
			this.loggingDirDataTypeSettingsUserControl.Size = new System.Drawing.Size(409, 254);
			this.loggingDirDataTypeSettingsUserControl.TabIndex = 16;
			// 
			// loggingDirSettingsGroupBox
			// 
			this.loggingDirSettingsGroupBox.Controls.Add(this.loggingDirFilePrefix_TextBox);
			this.loggingDirSettingsGroupBox.Controls.Add(this.loggingDirFilePrefix_Label);
			this.loggingDirSettingsGroupBox.Location = new System.Drawing.Point(0, 0);
			this.loggingDirSettingsGroupBox.Name = "loggingDirSettingsGroupBox";
			this.loggingDirSettingsGroupBox.Size = new System.Drawing.Size(148, 88);
			this.loggingDirSettingsGroupBox.TabIndex = 15;
			this.loggingDirSettingsGroupBox.TabStop = false;
			this.loggingDirSettingsGroupBox.Text = "Settings";
			// 
			// loggingDirFilePrefix_TextBox
			// 
			this.loggingDirFilePrefix_TextBox.AcceptsTab = true;
			this.loggingDirFilePrefix_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.loggingDirBindingSource, "FilePrefix", true));
			this.loggingDirFilePrefix_TextBox.Location = new System.Drawing.Point(6, 41);
			this.loggingDirFilePrefix_TextBox.Name = "loggingDirFilePrefix_TextBox";
			this.loggingDirFilePrefix_TextBox.Size = new System.Drawing.Size(136, 23);
			this.loggingDirFilePrefix_TextBox.TabIndex = 5;
			// 
			// loggingDirFilePrefix_Label
			// 
			this.loggingDirFilePrefix_Label.AutoSize = true;
			this.loggingDirFilePrefix_Label.Location = new System.Drawing.Point(6, 23);
			this.loggingDirFilePrefix_Label.Name = "loggingDirFilePrefix_Label";
			this.loggingDirFilePrefix_Label.Size = new System.Drawing.Size(57, 15);
			this.loggingDirFilePrefix_Label.TabIndex = 4;
			this.loggingDirFilePrefix_Label.Text = "File Prefix";
			// 
			// loggingDirProtocolsGroupBox
			// 
			this.loggingDirProtocolsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.loggingDirProtocolsGroupBox.Controls.Add(this.loggingDirIncludeTcpCheckBox);
			this.loggingDirProtocolsGroupBox.Controls.Add(this.loggingDirIncludeSmsCheckBox);
			this.loggingDirProtocolsGroupBox.Controls.Add(this.loggingDirIncludeSbdCheckBox);
			this.loggingDirProtocolsGroupBox.Controls.Add(this.loggingDirIncludeCallsCheckBox);
			this.loggingDirProtocolsGroupBox.Location = new System.Drawing.Point(0, 94);
			this.loggingDirProtocolsGroupBox.Name = "loggingDirProtocolsGroupBox";
			this.loggingDirProtocolsGroupBox.Size = new System.Drawing.Size(148, 160);
			this.loggingDirProtocolsGroupBox.TabIndex = 2;
			this.loggingDirProtocolsGroupBox.TabStop = false;
			this.loggingDirProtocolsGroupBox.Text = "Protocols";
			// 
			// loggingDirIncludeTcpCheckBox
			// 
			this.loggingDirIncludeTcpCheckBox.AutoSize = true;
			this.loggingDirIncludeTcpCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.loggingDirBindingSource, "IncludeTcp", true));
			this.loggingDirIncludeTcpCheckBox.Location = new System.Drawing.Point(15, 97);
			this.loggingDirIncludeTcpCheckBox.Name = "loggingDirIncludeTcpCheckBox";
			this.loggingDirIncludeTcpCheckBox.Size = new System.Drawing.Size(48, 19);
			this.loggingDirIncludeTcpCheckBox.TabIndex = 3;
			this.loggingDirIncludeTcpCheckBox.Text = "TCP";
			this.loggingDirIncludeTcpCheckBox.UseVisualStyleBackColor = true;
			// 
			// loggingDirIncludeSmsCheckBox
			// 
			this.loggingDirIncludeSmsCheckBox.AutoSize = true;
			this.loggingDirIncludeSmsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.loggingDirBindingSource, "IncludeSms", true));
			this.loggingDirIncludeSmsCheckBox.Location = new System.Drawing.Point(15, 47);
			this.loggingDirIncludeSmsCheckBox.Name = "loggingDirIncludeSmsCheckBox";
			this.loggingDirIncludeSmsCheckBox.Size = new System.Drawing.Size(49, 19);
			this.loggingDirIncludeSmsCheckBox.TabIndex = 1;
			this.loggingDirIncludeSmsCheckBox.Text = "SMS";
			this.loggingDirIncludeSmsCheckBox.UseVisualStyleBackColor = true;
			// 
			// loggingDirIncludeSbdCheckBox
			// 
			this.loggingDirIncludeSbdCheckBox.AutoSize = true;
			this.loggingDirIncludeSbdCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.loggingDirBindingSource, "IncludeSbd", true));
			this.loggingDirIncludeSbdCheckBox.Location = new System.Drawing.Point(15, 22);
			this.loggingDirIncludeSbdCheckBox.Name = "loggingDirIncludeSbdCheckBox";
			this.loggingDirIncludeSbdCheckBox.Size = new System.Drawing.Size(47, 19);
			this.loggingDirIncludeSbdCheckBox.TabIndex = 0;
			this.loggingDirIncludeSbdCheckBox.Text = "SBD";
			this.loggingDirIncludeSbdCheckBox.UseVisualStyleBackColor = true;
			// 
			// loggingDirIncludeCallsCheckBox
			// 
			this.loggingDirIncludeCallsCheckBox.AutoSize = true;
			this.loggingDirIncludeCallsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.loggingDirBindingSource, "IncludeCalls", true));
			this.loggingDirIncludeCallsCheckBox.Location = new System.Drawing.Point(15, 72);
			this.loggingDirIncludeCallsCheckBox.Name = "loggingDirIncludeCallsCheckBox";
			this.loggingDirIncludeCallsCheckBox.Size = new System.Drawing.Size(51, 19);
			this.loggingDirIncludeCallsCheckBox.TabIndex = 2;
			this.loggingDirIncludeCallsCheckBox.Text = "Calls";
			this.loggingDirIncludeCallsCheckBox.UseVisualStyleBackColor = true;
			// 
			// logFilePanel
			// 
			this.logFilePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.logFilePanel.Controls.Add(this.logFileDataGridView);
			this.logFilePanel.Controls.Add(this.logFileSeparatorPanel);
			this.logFilePanel.Controls.Add(this.logFileToolStrip);
			this.logFilePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.logFilePanel.Location = new System.Drawing.Point(0, 0);
			this.logFilePanel.Name = "logFilePanel";
			this.logFilePanel.Size = new System.Drawing.Size(563, 111);
			this.logFilePanel.TabIndex = 24;
			// 
			// logFileDataGridView
			// 
			this.logFileDataGridView.AllowUserToAddRows = false;
			this.logFileDataGridView.AllowUserToDeleteRows = false;
			this.logFileDataGridView.AllowUserToResizeRows = false;
			this.logFileDataGridView.AutoGenerateColumns = false;
			this.logFileDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.logFileDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.logFileDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.logFileDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.logFileDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.logFileFileColumn});
			this.logFileDataGridView.DataSource = this.logFileBindingSource;
			this.logFileDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.logFileDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.logFileDataGridView.Location = new System.Drawing.Point(0, 0);
			this.logFileDataGridView.MultiSelect = false;
			this.logFileDataGridView.Name = "logFileDataGridView";
			this.logFileDataGridView.ReadOnly = true;
			this.logFileDataGridView.RowHeadersVisible = false;
			this.logFileDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.logFileDataGridView.Size = new System.Drawing.Size(561, 83);
			this.logFileDataGridView.TabIndex = 20;
			// 
			// logFileFileColumn
			// 
			this.logFileFileColumn.DataPropertyName = "File";
			this.logFileFileColumn.HeaderText = "File";
			this.logFileFileColumn.Name = "logFileFileColumn";
			this.logFileFileColumn.ReadOnly = true;
			// 
			// logFileBindingSource
			// 
			this.logFileBindingSource.DataSource = typeof(Ixretec.ServerForTrackers.Common.LogFile);
			this.logFileBindingSource.CurrentChanged += new System.EventHandler(this.OnLogFileBindingSourceCurrentChanged);
			// 
			// logFileSeparatorPanel
			// 
			this.logFileSeparatorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.logFileSeparatorPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.logFileSeparatorPanel.Location = new System.Drawing.Point(0, 83);
			this.logFileSeparatorPanel.Name = "logFileSeparatorPanel";
			this.logFileSeparatorPanel.Size = new System.Drawing.Size(561, 1);
			this.logFileSeparatorPanel.TabIndex = 21;
			// 
			// logFileToolStrip
			// 
			this.logFileToolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.logFileToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.logFileToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logFileAddToolStripButton,
            this.logFileRemoveToolStripButton,
            this.logFileChangeFileToolStripButton});
			this.logFileToolStrip.Location = new System.Drawing.Point(0, 84);
			this.logFileToolStrip.Name = "logFileToolStrip";
			this.logFileToolStrip.Padding = new System.Windows.Forms.Padding(0);
			this.logFileToolStrip.Size = new System.Drawing.Size(561, 25);
			this.logFileToolStrip.TabIndex = 13;
			this.logFileToolStrip.Text = "toolStrip1";
			// 
			// logFileAddToolStripButton
			// 
			this.logFileAddToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.logFileAddToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("logFileAddToolStripButton.Image")));
			this.logFileAddToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.logFileAddToolStripButton.Name = "logFileAddToolStripButton";
			this.logFileAddToolStripButton.Size = new System.Drawing.Size(42, 22);
			this.logFileAddToolStripButton.Text = "Add...";
			this.logFileAddToolStripButton.Click += new System.EventHandler(this.OnLogFileAddToolStripButtonClick);
			// 
			// logFileRemoveToolStripButton
			// 
			this.logFileRemoveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.logFileRemoveToolStripButton.Enabled = false;
			this.logFileRemoveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("logFileRemoveToolStripButton.Image")));
			this.logFileRemoveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.logFileRemoveToolStripButton.Name = "logFileRemoveToolStripButton";
			this.logFileRemoveToolStripButton.Size = new System.Drawing.Size(54, 22);
			this.logFileRemoveToolStripButton.Text = "Remove";
			this.logFileRemoveToolStripButton.Click += new System.EventHandler(this.OnLogFileRemoveToolStripButtonClick);
			// 
			// logFileChangeFileToolStripButton
			// 
			this.logFileChangeFileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.logFileChangeFileToolStripButton.Enabled = false;
			this.logFileChangeFileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("logFileChangeFileToolStripButton.Image")));
			this.logFileChangeFileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.logFileChangeFileToolStripButton.Name = "logFileChangeFileToolStripButton";
			this.logFileChangeFileToolStripButton.Size = new System.Drawing.Size(82, 22);
			this.logFileChangeFileToolStripButton.Text = "Change File...";
			this.logFileChangeFileToolStripButton.Click += new System.EventHandler(this.OnLogFileChangeFileToolStripButtonClick);
			// 
			// logFileSettingsPanel
			// 
			this.logFileSettingsPanel.Controls.Add(this.logFileDataTypeSettingsUserControl);
			this.logFileSettingsPanel.Controls.Add(this.logFileProtocolsGroupBox);
			this.logFileSettingsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.logFileSettingsPanel.Location = new System.Drawing.Point(0, 0);
			this.logFileSettingsPanel.Name = "logFileSettingsPanel";
			this.logFileSettingsPanel.Size = new System.Drawing.Size(563, 254);
			this.logFileSettingsPanel.TabIndex = 26;
			// 
			// logFileDataTypeSettingsUserControl
			// 
			this.logFileDataTypeSettingsUserControl.AllowBinary = true;
			this.logFileDataTypeSettingsUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.logFileDataTypeSettingsUserControl.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.logFileDataTypeSettingsUserControl.Location = new System.Drawing.Point(97, 0);
			this.logFileDataTypeSettingsUserControl.Name = "logFileDataTypeSettingsUserControl";
			this.logFileDataTypeSettingsUserControl.Size = new System.Drawing.Size(466, 254);
			this.logFileDataTypeSettingsUserControl.TabIndex = 25;
			// 
			// logFileProtocolsGroupBox
			// 
			this.logFileProtocolsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.logFileProtocolsGroupBox.Controls.Add(this.logFileIncludeTcpCheckBox);
			this.logFileProtocolsGroupBox.Controls.Add(this.logFileIncludeSmsCheckBox);
			this.logFileProtocolsGroupBox.Controls.Add(this.logFileIncludeSbdCheckBox);
			this.logFileProtocolsGroupBox.Controls.Add(this.logFileIncludeCallsCheckBox);
			this.logFileProtocolsGroupBox.Location = new System.Drawing.Point(0, 0);
			this.logFileProtocolsGroupBox.Name = "logFileProtocolsGroupBox";
			this.logFileProtocolsGroupBox.Size = new System.Drawing.Size(91, 254);
			this.logFileProtocolsGroupBox.TabIndex = 0;
			this.logFileProtocolsGroupBox.TabStop = false;
			this.logFileProtocolsGroupBox.Text = "Protocols";
			// 
			// logFileIncludeTcpCheckBox
			// 
			this.logFileIncludeTcpCheckBox.AutoSize = true;
			this.logFileIncludeTcpCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.logFileBindingSource, "IncludeTcp", true));
			this.logFileIncludeTcpCheckBox.Location = new System.Drawing.Point(15, 103);
			this.logFileIncludeTcpCheckBox.Name = "logFileIncludeTcpCheckBox";
			this.logFileIncludeTcpCheckBox.Size = new System.Drawing.Size(48, 19);
			this.logFileIncludeTcpCheckBox.TabIndex = 3;
			this.logFileIncludeTcpCheckBox.Text = "TCP";
			this.logFileIncludeTcpCheckBox.UseVisualStyleBackColor = true;
			// 
			// logFileIncludeSmsCheckBox
			// 
			this.logFileIncludeSmsCheckBox.AutoSize = true;
			this.logFileIncludeSmsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.logFileBindingSource, "IncludeSms", true));
			this.logFileIncludeSmsCheckBox.Location = new System.Drawing.Point(15, 52);
			this.logFileIncludeSmsCheckBox.Name = "logFileIncludeSmsCheckBox";
			this.logFileIncludeSmsCheckBox.Size = new System.Drawing.Size(49, 19);
			this.logFileIncludeSmsCheckBox.TabIndex = 1;
			this.logFileIncludeSmsCheckBox.Text = "SMS";
			this.logFileIncludeSmsCheckBox.UseVisualStyleBackColor = true;
			// 
			// logFileIncludeSbdCheckBox
			// 
			this.logFileIncludeSbdCheckBox.AutoSize = true;
			this.logFileIncludeSbdCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.logFileBindingSource, "IncludeSbd", true));
			this.logFileIncludeSbdCheckBox.Location = new System.Drawing.Point(15, 25);
			this.logFileIncludeSbdCheckBox.Name = "logFileIncludeSbdCheckBox";
			this.logFileIncludeSbdCheckBox.Size = new System.Drawing.Size(47, 19);
			this.logFileIncludeSbdCheckBox.TabIndex = 0;
			this.logFileIncludeSbdCheckBox.Text = "SBD";
			this.logFileIncludeSbdCheckBox.UseVisualStyleBackColor = true;
			// 
			// logFileIncludeCallsCheckBox
			// 
			this.logFileIncludeCallsCheckBox.AutoSize = true;
			this.logFileIncludeCallsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.logFileBindingSource, "IncludeCalls", true));
			this.logFileIncludeCallsCheckBox.Location = new System.Drawing.Point(15, 78);
			this.logFileIncludeCallsCheckBox.Name = "logFileIncludeCallsCheckBox";
			this.logFileIncludeCallsCheckBox.Size = new System.Drawing.Size(51, 19);
			this.logFileIncludeCallsCheckBox.TabIndex = 2;
			this.logFileIncludeCallsCheckBox.Text = "Calls";
			this.logFileIncludeCallsCheckBox.UseVisualStyleBackColor = true;
			// 
			// logFileTabPage
			// 
			this.logFileTabPage.Controls.Add(this.logFileSplitContainer);
			this.logFileTabPage.Location = new System.Drawing.Point(4, 24);
			this.logFileTabPage.Name = "logFileTabPage";
			this.logFileTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.logFileTabPage.Size = new System.Drawing.Size(575, 381);
			this.logFileTabPage.TabIndex = 1;
			this.logFileTabPage.Text = "Log Files";
			this.logFileTabPage.UseVisualStyleBackColor = true;
			// 
			// logFileSplitContainer
			// 
			this.logFileSplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.logFileSplitContainer.Location = new System.Drawing.Point(6, 6);
			this.logFileSplitContainer.Name = "logFileSplitContainer";
			this.logFileSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// logFileSplitContainer.Panel1
			// 
			this.logFileSplitContainer.Panel1.Controls.Add(this.logFilePanel);
			// 
			// logFileSplitContainer.Panel2
			// 
			this.logFileSplitContainer.Panel2.Controls.Add(this.logFileSettingsPanel);
			this.logFileSplitContainer.Size = new System.Drawing.Size(563, 369);
			this.logFileSplitContainer.SplitterDistance = 111;
			this.logFileSplitContainer.TabIndex = 27;
			// 
			// encryption_TabPage
			// 
			this.encryption_TabPage.Controls.Add(this.logInForEncryptionCheckBox);
			this.encryption_TabPage.Controls.Add(this.label25);
			this.encryption_TabPage.Controls.Add(this.label14);
			this.encryption_TabPage.Controls.Add(this.label9);
			this.encryption_TabPage.Controls.Add(this.encryptionPasswordTextBox);
			this.encryption_TabPage.Controls.Add(this.encryptionUserTextBox);
			this.encryption_TabPage.Controls.Add(this.openCryptoOfficer_Button);
			this.encryption_TabPage.Controls.Add(this.useEncryptionCheckbox);
			this.encryption_TabPage.Location = new System.Drawing.Point(4, 24);
			this.encryption_TabPage.Name = "encryption_TabPage";
			this.encryption_TabPage.Size = new System.Drawing.Size(575, 381);
			this.encryption_TabPage.TabIndex = 10;
			this.encryption_TabPage.Text = "Encryption";
			this.encryption_TabPage.UseVisualStyleBackColor = true;
			// 
			// logInForEncryptionCheckBox
			// 
			this.logInForEncryptionCheckBox.AutoSize = true;
			this.logInForEncryptionCheckBox.Location = new System.Drawing.Point(24, 157);
			this.logInForEncryptionCheckBox.Name = "logInForEncryptionCheckBox";
			this.logInForEncryptionCheckBox.Size = new System.Drawing.Size(137, 19);
			this.logInForEncryptionCheckBox.TabIndex = 2;
			this.logInForEncryptionCheckBox.Text = "Log in for encryption";
			this.logInForEncryptionCheckBox.UseVisualStyleBackColor = true;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.ForeColor = System.Drawing.SystemColors.GrayText;
			this.label25.Location = new System.Drawing.Point(251, 195);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(224, 15);
			this.label25.TabIndex = 5;
			this.label25.Text = "The user and password will be encrypted.";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(44, 225);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(57, 15);
			this.label14.TabIndex = 6;
			this.label14.Text = "Password";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(72, 195);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(30, 15);
			this.label9.TabIndex = 3;
			this.label9.Text = "User";
			// 
			// encryptionPasswordTextBox
			// 
			this.encryptionPasswordTextBox.Location = new System.Drawing.Point(113, 222);
			this.encryptionPasswordTextBox.Name = "encryptionPasswordTextBox";
			this.encryptionPasswordTextBox.PasswordChar = '*';
			this.encryptionPasswordTextBox.Size = new System.Drawing.Size(130, 23);
			this.encryptionPasswordTextBox.TabIndex = 7;
			// 
			// encryptionUserTextBox
			// 
			this.encryptionUserTextBox.Location = new System.Drawing.Point(113, 192);
			this.encryptionUserTextBox.Name = "encryptionUserTextBox";
			this.encryptionUserTextBox.Size = new System.Drawing.Size(130, 23);
			this.encryptionUserTextBox.TabIndex = 4;
			// 
			// openCryptoOfficer_Button
			// 
			this.openCryptoOfficer_Button.Location = new System.Drawing.Point(24, 76);
			this.openCryptoOfficer_Button.Name = "openCryptoOfficer_Button";
			this.openCryptoOfficer_Button.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.openCryptoOfficer_Button.Size = new System.Drawing.Size(149, 27);
			this.openCryptoOfficer_Button.TabIndex = 0;
			this.openCryptoOfficer_Button.Text = "Open Crypto Officer...";
			this.openCryptoOfficer_Button.UseVisualStyleBackColor = true;
			this.openCryptoOfficer_Button.Click += new System.EventHandler(this.OnEditCryptoOfficerPropertiesButtonClick);
			// 
			// useEncryptionCheckbox
			// 
			this.useEncryptionCheckbox.AutoSize = true;
			this.useEncryptionCheckbox.Location = new System.Drawing.Point(24, 130);
			this.useEncryptionCheckbox.Name = "useEncryptionCheckbox";
			this.useEncryptionCheckbox.Size = new System.Drawing.Size(105, 19);
			this.useEncryptionCheckbox.TabIndex = 1;
			this.useEncryptionCheckbox.Text = "Use encryption";
			this.useEncryptionCheckbox.UseVisualStyleBackColor = true;
			// 
			// rudicsAccounts_TabPage
			// 
			this.rudicsAccounts_TabPage.Controls.Add(this.rudics_Panel);
			this.rudicsAccounts_TabPage.Controls.Add(this.rudicsRemoveAll_Button);
			this.rudicsAccounts_TabPage.Controls.Add(this.rudicsRemove_Button);
			this.rudicsAccounts_TabPage.Controls.Add(this.rudicsSrvAdd_Button);
			this.rudicsAccounts_TabPage.Controls.Add(this.rudics_ListBox);
			this.rudicsAccounts_TabPage.Location = new System.Drawing.Point(4, 24);
			this.rudicsAccounts_TabPage.Name = "rudicsAccounts_TabPage";
			this.rudicsAccounts_TabPage.Padding = new System.Windows.Forms.Padding(3);
			this.rudicsAccounts_TabPage.Size = new System.Drawing.Size(575, 381);
			this.rudicsAccounts_TabPage.TabIndex = 5;
			this.rudicsAccounts_TabPage.Text = "RUDICS Accounts";
			this.rudicsAccounts_TabPage.UseVisualStyleBackColor = true;
			// 
			// rudics_Panel
			// 
			this.rudics_Panel.Controls.Add(this.groupBox2);
			this.rudics_Panel.Controls.Add(this.rudicsSrvDisplayName_Label);
			this.rudics_Panel.Controls.Add(this.rudicsDisplayName_TextBox);
			this.rudics_Panel.Controls.Add(this.rudicsForMakingConnections_GroupBox);
			this.rudics_Panel.Controls.Add(this.rudicsForReceivingConnections_GroupBox);
			this.rudics_Panel.Enabled = false;
			this.rudics_Panel.Location = new System.Drawing.Point(148, 0);
			this.rudics_Panel.Name = "rudics_Panel";
			this.rudics_Panel.Padding = new System.Windows.Forms.Padding(3);
			this.rudics_Panel.Size = new System.Drawing.Size(427, 381);
			this.rudics_Panel.TabIndex = 4;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.rudicsPipePort_NumericUpDown);
			this.groupBox2.Controls.Add(this.rudicsEnablePipe_CheckBox);
			this.groupBox2.Controls.Add(this.rudicsPipeHost_TextBox);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.label18);
			this.groupBox2.Location = new System.Drawing.Point(6, 47);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(415, 83);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Connection pipe";
			// 
			// rudicsPipePort_NumericUpDown
			// 
			this.rudicsPipePort_NumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.rudicsPipePort_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.rudicsAccountBindingSource, "PipePort", true));
			this.rudicsPipePort_NumericUpDown.Location = new System.Drawing.Point(331, 45);
			this.rudicsPipePort_NumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.rudicsPipePort_NumericUpDown.Name = "rudicsPipePort_NumericUpDown";
			this.rudicsPipePort_NumericUpDown.Size = new System.Drawing.Size(73, 23);
			this.rudicsPipePort_NumericUpDown.TabIndex = 4;
			this.rudicsPipePort_NumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.OnNumericUpDownValidating);
			// 
			// rudicsAccountBindingSource
			// 
			this.rudicsAccountBindingSource.DataSource = typeof(Ixretec.ServerForTrackers.Common.RudicsAccountInfo);
			this.rudicsAccountBindingSource.CurrentChanged += new System.EventHandler(this.OnRudicsAccountBindingSourceCurrentChanged);
			// 
			// rudicsEnablePipe_CheckBox
			// 
			this.rudicsEnablePipe_CheckBox.AutoSize = true;
			this.rudicsEnablePipe_CheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rudicsAccountBindingSource, "EnablePipe", true));
			this.rudicsEnablePipe_CheckBox.Location = new System.Drawing.Point(10, 46);
			this.rudicsEnablePipe_CheckBox.Name = "rudicsEnablePipe_CheckBox";
			this.rudicsEnablePipe_CheckBox.Size = new System.Drawing.Size(61, 19);
			this.rudicsEnablePipe_CheckBox.TabIndex = 0;
			this.rudicsEnablePipe_CheckBox.Text = "Enable";
			this.rudicsEnablePipe_CheckBox.UseVisualStyleBackColor = true;
			// 
			// rudicsPipeHost_TextBox
			// 
			this.rudicsPipeHost_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rudicsPipeHost_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rudicsAccountBindingSource, "PipeHost", true));
			this.rudicsPipeHost_TextBox.Location = new System.Drawing.Point(89, 44);
			this.rudicsPipeHost_TextBox.Name = "rudicsPipeHost_TextBox";
			this.rudicsPipeHost_TextBox.Size = new System.Drawing.Size(236, 23);
			this.rudicsPipeHost_TextBox.TabIndex = 2;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(86, 25);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(32, 15);
			this.label10.TabIndex = 1;
			this.label10.Text = "Host";
			// 
			// label18
			// 
			this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(328, 25);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(29, 15);
			this.label18.TabIndex = 3;
			this.label18.Text = "Port";
			// 
			// rudicsSrvDisplayName_Label
			// 
			this.rudicsSrvDisplayName_Label.AutoSize = true;
			this.rudicsSrvDisplayName_Label.Location = new System.Drawing.Point(3, 16);
			this.rudicsSrvDisplayName_Label.Name = "rudicsSrvDisplayName_Label";
			this.rudicsSrvDisplayName_Label.Size = new System.Drawing.Size(78, 15);
			this.rudicsSrvDisplayName_Label.TabIndex = 0;
			this.rudicsSrvDisplayName_Label.Text = "Display name";
			// 
			// rudicsDisplayName_TextBox
			// 
			this.rudicsDisplayName_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rudicsAccountBindingSource, "DisplayName", true));
			this.rudicsDisplayName_TextBox.Location = new System.Drawing.Point(87, 13);
			this.rudicsDisplayName_TextBox.Name = "rudicsDisplayName_TextBox";
			this.rudicsDisplayName_TextBox.Size = new System.Drawing.Size(143, 23);
			this.rudicsDisplayName_TextBox.TabIndex = 1;
			// 
			// rudicsForMakingConnections_GroupBox
			// 
			this.rudicsForMakingConnections_GroupBox.Controls.Add(this.rudicsClientPortsEnd_NumericUpDown);
			this.rudicsForMakingConnections_GroupBox.Controls.Add(this.rudicsClientPortsBegin_NumericUpDown);
			this.rudicsForMakingConnections_GroupBox.Controls.Add(this.rudicsClientCallProtocolComboBox);
			this.rudicsForMakingConnections_GroupBox.Controls.Add(this.label7);
			this.rudicsForMakingConnections_GroupBox.Controls.Add(this.rudicsClientHost_TextBox);
			this.rudicsForMakingConnections_GroupBox.Controls.Add(this.label2);
			this.rudicsForMakingConnections_GroupBox.Controls.Add(this.label1);
			this.rudicsForMakingConnections_GroupBox.Controls.Add(this.label12);
			this.rudicsForMakingConnections_GroupBox.Location = new System.Drawing.Point(6, 239);
			this.rudicsForMakingConnections_GroupBox.Name = "rudicsForMakingConnections_GroupBox";
			this.rudicsForMakingConnections_GroupBox.Size = new System.Drawing.Size(415, 122);
			this.rudicsForMakingConnections_GroupBox.TabIndex = 4;
			this.rudicsForMakingConnections_GroupBox.TabStop = false;
			this.rudicsForMakingConnections_GroupBox.Text = "For making connections";
			// 
			// rudicsClientPortsEnd_NumericUpDown
			// 
			this.rudicsClientPortsEnd_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.rudicsAccountBindingSource, "ClientPortsEnd", true));
			this.rudicsClientPortsEnd_NumericUpDown.Location = new System.Drawing.Point(189, 54);
			this.rudicsClientPortsEnd_NumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.rudicsClientPortsEnd_NumericUpDown.Name = "rudicsClientPortsEnd_NumericUpDown";
			this.rudicsClientPortsEnd_NumericUpDown.Size = new System.Drawing.Size(73, 23);
			this.rudicsClientPortsEnd_NumericUpDown.TabIndex = 5;
			this.rudicsClientPortsEnd_NumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.OnNumericUpDownValidating);
			// 
			// rudicsClientPortsBegin_NumericUpDown
			// 
			this.rudicsClientPortsBegin_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.rudicsAccountBindingSource, "ClientPortsBegin", true));
			this.rudicsClientPortsBegin_NumericUpDown.Location = new System.Drawing.Point(90, 54);
			this.rudicsClientPortsBegin_NumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.rudicsClientPortsBegin_NumericUpDown.Name = "rudicsClientPortsBegin_NumericUpDown";
			this.rudicsClientPortsBegin_NumericUpDown.Size = new System.Drawing.Size(73, 23);
			this.rudicsClientPortsBegin_NumericUpDown.TabIndex = 3;
			this.rudicsClientPortsBegin_NumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.OnNumericUpDownValidating);
			// 
			// rudicsClientCallProtocolComboBox
			// 
			this.rudicsClientCallProtocolComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rudicsAccountBindingSource, "ClientCallProtocol", true));
			this.rudicsClientCallProtocolComboBox.FormattingEnabled = true;
			this.rudicsClientCallProtocolComboBox.Items.AddRange(new object[] {
            "None",
            "Packets"});
			this.rudicsClientCallProtocolComboBox.Location = new System.Drawing.Point(90, 84);
			this.rudicsClientCallProtocolComboBox.Name = "rudicsClientCallProtocolComboBox";
			this.rudicsClientCallProtocolComboBox.Size = new System.Drawing.Size(131, 23);
			this.rudicsClientCallProtocolComboBox.TabIndex = 7;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(7, 88);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(75, 15);
			this.label7.TabIndex = 6;
			this.label7.Text = "Call protocol";
			// 
			// rudicsClientHost_TextBox
			// 
			this.rudicsClientHost_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rudicsClientHost_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rudicsAccountBindingSource, "ClientHost", true));
			this.rudicsClientHost_TextBox.Location = new System.Drawing.Point(90, 24);
			this.rudicsClientHost_TextBox.Name = "rudicsClientHost_TextBox";
			this.rudicsClientHost_TextBox.Size = new System.Drawing.Size(314, 23);
			this.rudicsClientHost_TextBox.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 58);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(34, 15);
			this.label2.TabIndex = 2;
			this.label2.Text = "Ports";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "Host";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(170, 57);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(12, 15);
			this.label12.TabIndex = 4;
			this.label12.Text = "-";
			// 
			// rudicsForReceivingConnections_GroupBox
			// 
			this.rudicsForReceivingConnections_GroupBox.Controls.Add(this.rudicsServerPort_NumericUpDown);
			this.rudicsForReceivingConnections_GroupBox.Controls.Add(this.rudicsServerListen_CheckBox);
			this.rudicsForReceivingConnections_GroupBox.Controls.Add(this.rudicsSrvPort_Label);
			this.rudicsForReceivingConnections_GroupBox.Controls.Add(this.rudicsClientHandlerCallProtocolComboBox);
			this.rudicsForReceivingConnections_GroupBox.Controls.Add(this.label6);
			this.rudicsForReceivingConnections_GroupBox.Location = new System.Drawing.Point(6, 136);
			this.rudicsForReceivingConnections_GroupBox.Name = "rudicsForReceivingConnections_GroupBox";
			this.rudicsForReceivingConnections_GroupBox.Size = new System.Drawing.Size(415, 97);
			this.rudicsForReceivingConnections_GroupBox.TabIndex = 3;
			this.rudicsForReceivingConnections_GroupBox.TabStop = false;
			this.rudicsForReceivingConnections_GroupBox.Text = "For receiving connections";
			// 
			// rudicsServerPort_NumericUpDown
			// 
			this.rudicsServerPort_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.rudicsAccountBindingSource, "ServerPort", true));
			this.rudicsServerPort_NumericUpDown.Location = new System.Drawing.Point(90, 27);
			this.rudicsServerPort_NumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.rudicsServerPort_NumericUpDown.Name = "rudicsServerPort_NumericUpDown";
			this.rudicsServerPort_NumericUpDown.Size = new System.Drawing.Size(73, 23);
			this.rudicsServerPort_NumericUpDown.TabIndex = 1;
			this.rudicsServerPort_NumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.OnNumericUpDownValidating);
			// 
			// rudicsServerListen_CheckBox
			// 
			this.rudicsServerListen_CheckBox.AutoSize = true;
			this.rudicsServerListen_CheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.rudicsAccountBindingSource, "ServerListen", true));
			this.rudicsServerListen_CheckBox.Location = new System.Drawing.Point(176, 28);
			this.rudicsServerListen_CheckBox.Name = "rudicsServerListen_CheckBox";
			this.rudicsServerListen_CheckBox.Size = new System.Drawing.Size(57, 19);
			this.rudicsServerListen_CheckBox.TabIndex = 2;
			this.rudicsServerListen_CheckBox.Text = "Listen";
			this.rudicsServerListen_CheckBox.UseVisualStyleBackColor = true;
			// 
			// rudicsSrvPort_Label
			// 
			this.rudicsSrvPort_Label.AutoSize = true;
			this.rudicsSrvPort_Label.Location = new System.Drawing.Point(7, 29);
			this.rudicsSrvPort_Label.Name = "rudicsSrvPort_Label";
			this.rudicsSrvPort_Label.Size = new System.Drawing.Size(29, 15);
			this.rudicsSrvPort_Label.TabIndex = 0;
			this.rudicsSrvPort_Label.Text = "Port";
			// 
			// rudicsClientHandlerCallProtocolComboBox
			// 
			this.rudicsClientHandlerCallProtocolComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rudicsClientHandlerCallProtocolComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rudicsAccountBindingSource, "ClientHandlerCallProtocol", true));
			this.rudicsClientHandlerCallProtocolComboBox.FormattingEnabled = true;
			this.rudicsClientHandlerCallProtocolComboBox.Items.AddRange(new object[] {
            "None",
            "Packets"});
			this.rudicsClientHandlerCallProtocolComboBox.Location = new System.Drawing.Point(90, 57);
			this.rudicsClientHandlerCallProtocolComboBox.Name = "rudicsClientHandlerCallProtocolComboBox";
			this.rudicsClientHandlerCallProtocolComboBox.Size = new System.Drawing.Size(131, 23);
			this.rudicsClientHandlerCallProtocolComboBox.TabIndex = 4;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(7, 60);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(75, 15);
			this.label6.TabIndex = 3;
			this.label6.Text = "Call protocol";
			// 
			// rudicsRemoveAll_Button
			// 
			this.rudicsRemoveAll_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.rudicsRemoveAll_Button.Enabled = false;
			this.rudicsRemoveAll_Button.Location = new System.Drawing.Point(6, 352);
			this.rudicsRemoveAll_Button.Name = "rudicsRemoveAll_Button";
			this.rudicsRemoveAll_Button.Size = new System.Drawing.Size(136, 23);
			this.rudicsRemoveAll_Button.TabIndex = 3;
			this.rudicsRemoveAll_Button.Text = "Remove All";
			this.rudicsRemoveAll_Button.UseVisualStyleBackColor = true;
			this.rudicsRemoveAll_Button.Click += new System.EventHandler(this.OnRudicsRemoveAllButtonClick);
			// 
			// rudicsRemove_Button
			// 
			this.rudicsRemove_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.rudicsRemove_Button.Enabled = false;
			this.rudicsRemove_Button.Location = new System.Drawing.Point(6, 323);
			this.rudicsRemove_Button.Name = "rudicsRemove_Button";
			this.rudicsRemove_Button.Size = new System.Drawing.Size(136, 23);
			this.rudicsRemove_Button.TabIndex = 2;
			this.rudicsRemove_Button.Text = "Remove";
			this.rudicsRemove_Button.UseVisualStyleBackColor = true;
			this.rudicsRemove_Button.Click += new System.EventHandler(this.OnRudicsRemoveButtonClick);
			// 
			// rudicsSrvAdd_Button
			// 
			this.rudicsSrvAdd_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.rudicsSrvAdd_Button.Location = new System.Drawing.Point(6, 294);
			this.rudicsSrvAdd_Button.Name = "rudicsSrvAdd_Button";
			this.rudicsSrvAdd_Button.Size = new System.Drawing.Size(136, 23);
			this.rudicsSrvAdd_Button.TabIndex = 1;
			this.rudicsSrvAdd_Button.Text = "Add";
			this.rudicsSrvAdd_Button.UseVisualStyleBackColor = true;
			this.rudicsSrvAdd_Button.Click += new System.EventHandler(this.OnRudicsAddButtonClick);
			// 
			// rudics_ListBox
			// 
			this.rudics_ListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.rudics_ListBox.DataSource = this.rudicsAccountBindingSource;
			this.rudics_ListBox.DisplayMember = "DisplayName";
			this.rudics_ListBox.FormattingEnabled = true;
			this.rudics_ListBox.IntegralHeight = false;
			this.rudics_ListBox.ItemHeight = 15;
			this.rudics_ListBox.Location = new System.Drawing.Point(6, 6);
			this.rudics_ListBox.Name = "rudics_ListBox";
			this.rudics_ListBox.Size = new System.Drawing.Size(136, 282);
			this.rudics_ListBox.TabIndex = 0;
			// 
			// direct_TabPage
			// 
			this.direct_TabPage.Controls.Add(this.direct_Panel);
			this.direct_TabPage.Controls.Add(this.directRemoveAll_Button);
			this.direct_TabPage.Controls.Add(this.directRemove_Button);
			this.direct_TabPage.Controls.Add(this.directAdd_Button);
			this.direct_TabPage.Controls.Add(this.direct_ListBox);
			this.direct_TabPage.Location = new System.Drawing.Point(4, 24);
			this.direct_TabPage.Name = "direct_TabPage";
			this.direct_TabPage.Padding = new System.Windows.Forms.Padding(3);
			this.direct_TabPage.Size = new System.Drawing.Size(575, 381);
			this.direct_TabPage.TabIndex = 15;
			this.direct_TabPage.Text = "SBD DirectIP Accounts";
			this.direct_TabPage.UseVisualStyleBackColor = true;
			// 
			// direct_Panel
			// 
			this.direct_Panel.Controls.Add(this.directDisplayName_TextBox);
			this.direct_Panel.Controls.Add(this.directClient_GroupBox);
			this.direct_Panel.Controls.Add(this.directDisplayName_Label);
			this.direct_Panel.Controls.Add(this.directClientHandler_GroupBox);
			this.direct_Panel.Enabled = false;
			this.direct_Panel.Location = new System.Drawing.Point(148, 0);
			this.direct_Panel.Name = "direct_Panel";
			this.direct_Panel.Padding = new System.Windows.Forms.Padding(3);
			this.direct_Panel.Size = new System.Drawing.Size(427, 381);
			this.direct_Panel.TabIndex = 4;
			// 
			// directDisplayName_TextBox
			// 
			this.directDisplayName_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sbdDirectIpAccountBindingSource, "DisplayName", true));
			this.directDisplayName_TextBox.Location = new System.Drawing.Point(90, 16);
			this.directDisplayName_TextBox.Name = "directDisplayName_TextBox";
			this.directDisplayName_TextBox.Size = new System.Drawing.Size(136, 23);
			this.directDisplayName_TextBox.TabIndex = 1;
			// 
			// sbdDirectIpAccountBindingSource
			// 
			this.sbdDirectIpAccountBindingSource.DataSource = typeof(Ixretec.ServerForTrackers.Common.SbdDirectIPAccountInfo);
			this.sbdDirectIpAccountBindingSource.CurrentChanged += new System.EventHandler(this.OnSbdDirectIPAccountBindingSourceCurrentChanged);
			// 
			// directClient_GroupBox
			// 
			this.directClient_GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.directClient_GroupBox.Controls.Add(this.directClientPort_NumericUpDown);
			this.directClient_GroupBox.Controls.Add(this.label4);
			this.directClient_GroupBox.Controls.Add(this.label3);
			this.directClient_GroupBox.Controls.Add(this.directClientHost_TextBox);
			this.directClient_GroupBox.Location = new System.Drawing.Point(6, 168);
			this.directClient_GroupBox.Name = "directClient_GroupBox";
			this.directClient_GroupBox.Size = new System.Drawing.Size(415, 105);
			this.directClient_GroupBox.TabIndex = 3;
			this.directClient_GroupBox.TabStop = false;
			this.directClient_GroupBox.Text = "For sending";
			// 
			// directClientPort_NumericUpDown
			// 
			this.directClientPort_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.sbdDirectIpAccountBindingSource, "ClientPort", true));
			this.directClientPort_NumericUpDown.Location = new System.Drawing.Point(50, 59);
			this.directClientPort_NumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.directClientPort_NumericUpDown.Name = "directClientPort_NumericUpDown";
			this.directClientPort_NumericUpDown.Size = new System.Drawing.Size(73, 23);
			this.directClientPort_NumericUpDown.TabIndex = 3;
			this.directClientPort_NumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.OnNumericUpDownValidating);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(9, 32);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(32, 15);
			this.label4.TabIndex = 0;
			this.label4.Text = "Host";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(9, 62);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 15);
			this.label3.TabIndex = 2;
			this.label3.Text = "Port";
			// 
			// directClientHost_TextBox
			// 
			this.directClientHost_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.directClientHost_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sbdDirectIpAccountBindingSource, "ClientHost", true));
			this.directClientHost_TextBox.Location = new System.Drawing.Point(50, 29);
			this.directClientHost_TextBox.Name = "directClientHost_TextBox";
			this.directClientHost_TextBox.Size = new System.Drawing.Size(349, 23);
			this.directClientHost_TextBox.TabIndex = 1;
			// 
			// directDisplayName_Label
			// 
			this.directDisplayName_Label.AutoSize = true;
			this.directDisplayName_Label.Location = new System.Drawing.Point(6, 19);
			this.directDisplayName_Label.Name = "directDisplayName_Label";
			this.directDisplayName_Label.Size = new System.Drawing.Size(78, 15);
			this.directDisplayName_Label.TabIndex = 0;
			this.directDisplayName_Label.Text = "Display name";
			// 
			// directClientHandler_GroupBox
			// 
			this.directClientHandler_GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.directClientHandler_GroupBox.Controls.Add(this.sendMODirectIPAcknowledgement_CheckBox);
			this.directClientHandler_GroupBox.Controls.Add(this.directServerPort_NumericUpDown);
			this.directClientHandler_GroupBox.Controls.Add(this.directSrvPort_Label);
			this.directClientHandler_GroupBox.Controls.Add(this.directServerListen_CheckBox);
			this.directClientHandler_GroupBox.Location = new System.Drawing.Point(6, 45);
			this.directClientHandler_GroupBox.Name = "directClientHandler_GroupBox";
			this.directClientHandler_GroupBox.Size = new System.Drawing.Size(415, 105);
			this.directClientHandler_GroupBox.TabIndex = 2;
			this.directClientHandler_GroupBox.TabStop = false;
			this.directClientHandler_GroupBox.Text = "For receiving";
			// 
			// sendMODirectIPAcknowledgement_CheckBox
			// 
			this.sendMODirectIPAcknowledgement_CheckBox.AutoSize = true;
			this.sendMODirectIPAcknowledgement_CheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.sbdDirectIpAccountBindingSource, "SendMODirectIPAcknowledgement", true));
			this.sendMODirectIPAcknowledgement_CheckBox.Location = new System.Drawing.Point(12, 60);
			this.sendMODirectIPAcknowledgement_CheckBox.Name = "sendMODirectIPAcknowledgement_CheckBox";
			this.sendMODirectIPAcknowledgement_CheckBox.Size = new System.Drawing.Size(225, 19);
			this.sendMODirectIPAcknowledgement_CheckBox.TabIndex = 3;
			this.sendMODirectIPAcknowledgement_CheckBox.Text = "Send MO Direct IP Acknowledgement";
			this.sendMODirectIPAcknowledgement_CheckBox.UseVisualStyleBackColor = true;
			// 
			// directServerPort_NumericUpDown
			// 
			this.directServerPort_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.sbdDirectIpAccountBindingSource, "ServerPort", true));
			this.directServerPort_NumericUpDown.Location = new System.Drawing.Point(50, 31);
			this.directServerPort_NumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.directServerPort_NumericUpDown.Name = "directServerPort_NumericUpDown";
			this.directServerPort_NumericUpDown.Size = new System.Drawing.Size(73, 23);
			this.directServerPort_NumericUpDown.TabIndex = 1;
			this.directServerPort_NumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.OnNumericUpDownValidating);
			// 
			// directSrvPort_Label
			// 
			this.directSrvPort_Label.AutoSize = true;
			this.directSrvPort_Label.Location = new System.Drawing.Point(9, 33);
			this.directSrvPort_Label.Name = "directSrvPort_Label";
			this.directSrvPort_Label.Size = new System.Drawing.Size(29, 15);
			this.directSrvPort_Label.TabIndex = 0;
			this.directSrvPort_Label.Text = "Port";
			// 
			// directServerListen_CheckBox
			// 
			this.directServerListen_CheckBox.AutoSize = true;
			this.directServerListen_CheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.sbdDirectIpAccountBindingSource, "ServerListen", true));
			this.directServerListen_CheckBox.Location = new System.Drawing.Point(131, 32);
			this.directServerListen_CheckBox.Name = "directServerListen_CheckBox";
			this.directServerListen_CheckBox.Size = new System.Drawing.Size(57, 19);
			this.directServerListen_CheckBox.TabIndex = 2;
			this.directServerListen_CheckBox.Text = "Listen";
			this.directServerListen_CheckBox.UseVisualStyleBackColor = true;
			// 
			// directRemoveAll_Button
			// 
			this.directRemoveAll_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.directRemoveAll_Button.Enabled = false;
			this.directRemoveAll_Button.Location = new System.Drawing.Point(6, 352);
			this.directRemoveAll_Button.Name = "directRemoveAll_Button";
			this.directRemoveAll_Button.Size = new System.Drawing.Size(136, 23);
			this.directRemoveAll_Button.TabIndex = 3;
			this.directRemoveAll_Button.Text = "Remove All";
			this.directRemoveAll_Button.UseVisualStyleBackColor = true;
			this.directRemoveAll_Button.Click += new System.EventHandler(this.OnDirectRemoveAllButtonClick);
			// 
			// directRemove_Button
			// 
			this.directRemove_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.directRemove_Button.Enabled = false;
			this.directRemove_Button.Location = new System.Drawing.Point(6, 323);
			this.directRemove_Button.Name = "directRemove_Button";
			this.directRemove_Button.Size = new System.Drawing.Size(136, 23);
			this.directRemove_Button.TabIndex = 2;
			this.directRemove_Button.Text = "Remove";
			this.directRemove_Button.UseVisualStyleBackColor = true;
			this.directRemove_Button.Click += new System.EventHandler(this.OnDirectRemoveButtonClick);
			// 
			// directAdd_Button
			// 
			this.directAdd_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.directAdd_Button.Location = new System.Drawing.Point(6, 294);
			this.directAdd_Button.Name = "directAdd_Button";
			this.directAdd_Button.Size = new System.Drawing.Size(136, 23);
			this.directAdd_Button.TabIndex = 1;
			this.directAdd_Button.Text = "Add";
			this.directAdd_Button.UseVisualStyleBackColor = true;
			this.directAdd_Button.Click += new System.EventHandler(this.OnDirectAddButtonClick);
			// 
			// direct_ListBox
			// 
			this.direct_ListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.direct_ListBox.DataSource = this.sbdDirectIpAccountBindingSource;
			this.direct_ListBox.DisplayMember = "DisplayName";
			this.direct_ListBox.FormattingEnabled = true;
			this.direct_ListBox.IntegralHeight = false;
			this.direct_ListBox.ItemHeight = 15;
			this.direct_ListBox.Location = new System.Drawing.Point(6, 6);
			this.direct_ListBox.Name = "direct_ListBox";
			this.direct_ListBox.Size = new System.Drawing.Size(136, 282);
			this.direct_ListBox.TabIndex = 0;
			// 
			// modems_TabPage
			// 
			this.modems_TabPage.Controls.Add(this.modem_Panel);
			this.modems_TabPage.Controls.Add(this.modemRemoveAll_Button);
			this.modems_TabPage.Controls.Add(this.modemRemove_Button);
			this.modems_TabPage.Controls.Add(this.modemAdd_Button);
			this.modems_TabPage.Controls.Add(this.modem_ListBox);
			this.modems_TabPage.Location = new System.Drawing.Point(4, 24);
			this.modems_TabPage.Name = "modems_TabPage";
			this.modems_TabPage.Padding = new System.Windows.Forms.Padding(3);
			this.modems_TabPage.Size = new System.Drawing.Size(575, 381);
			this.modems_TabPage.TabIndex = 3;
			this.modems_TabPage.Text = "Server Modems";
			this.modems_TabPage.UseVisualStyleBackColor = true;
			// 
			// modem_Panel
			// 
			this.modem_Panel.Controls.Add(this.modemOpenPort_CheckBox);
			this.modem_Panel.Controls.Add(this.modemCallProtocol_Label);
			this.modem_Panel.Controls.Add(this.modemCallProtocolComboBox);
			this.modem_Panel.Controls.Add(this.modemAutoAnswer_CheckBox);
			this.modem_Panel.Controls.Add(this.modemManageCnx_CheckBox);
			this.modem_Panel.Controls.Add(this.modemRcvSms_CheckBox);
			this.modem_Panel.Controls.Add(this.modemPort_ComboBox);
			this.modem_Panel.Controls.Add(this.modemPortSettings_GroupBox);
			this.modem_Panel.Controls.Add(this.modemPort_Label);
			this.modem_Panel.Enabled = false;
			this.modem_Panel.Location = new System.Drawing.Point(148, 0);
			this.modem_Panel.Name = "modem_Panel";
			this.modem_Panel.Padding = new System.Windows.Forms.Padding(3);
			this.modem_Panel.Size = new System.Drawing.Size(427, 381);
			this.modem_Panel.TabIndex = 4;
			// 
			// modemOpenPort_CheckBox
			// 
			this.modemOpenPort_CheckBox.AutoSize = true;
			this.modemOpenPort_CheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.serverModemBindingSource, "OpenPort", true));
			this.modemOpenPort_CheckBox.Location = new System.Drawing.Point(214, 20);
			this.modemOpenPort_CheckBox.Name = "modemOpenPort_CheckBox";
			this.modemOpenPort_CheckBox.Size = new System.Drawing.Size(55, 19);
			this.modemOpenPort_CheckBox.TabIndex = 2;
			this.modemOpenPort_CheckBox.Text = "Open";
			this.modemOpenPort_CheckBox.UseVisualStyleBackColor = true;
			// 
			// serverModemBindingSource
			// 
			this.serverModemBindingSource.DataSource = typeof(Ixretec.ServerForTrackers.Common.ServerModemInfo);
			this.serverModemBindingSource.CurrentChanged += new System.EventHandler(this.OnServerModemBindingSourceCurrentChanged);
			// 
			// modemCallProtocol_Label
			// 
			this.modemCallProtocol_Label.AutoSize = true;
			this.modemCallProtocol_Label.Location = new System.Drawing.Point(6, 300);
			this.modemCallProtocol_Label.Name = "modemCallProtocol_Label";
			this.modemCallProtocol_Label.Size = new System.Drawing.Size(75, 15);
			this.modemCallProtocol_Label.TabIndex = 9;
			this.modemCallProtocol_Label.Text = "Call protocol";
			// 
			// modemCallProtocolComboBox
			// 
			this.modemCallProtocolComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.serverModemBindingSource, "CallProtocol", true));
			this.modemCallProtocolComboBox.FormattingEnabled = true;
			this.modemCallProtocolComboBox.Items.AddRange(new object[] {
            "None",
            "Packets"});
			this.modemCallProtocolComboBox.Location = new System.Drawing.Point(87, 297);
			this.modemCallProtocolComboBox.Name = "modemCallProtocolComboBox";
			this.modemCallProtocolComboBox.Size = new System.Drawing.Size(120, 23);
			this.modemCallProtocolComboBox.TabIndex = 10;
			// 
			// modemAutoAnswer_CheckBox
			// 
			this.modemAutoAnswer_CheckBox.AutoSize = true;
			this.modemAutoAnswer_CheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.serverModemBindingSource, "AutoAnswer", true));
			this.modemAutoAnswer_CheckBox.Location = new System.Drawing.Point(9, 272);
			this.modemAutoAnswer_CheckBox.Name = "modemAutoAnswer_CheckBox";
			this.modemAutoAnswer_CheckBox.Size = new System.Drawing.Size(239, 19);
			this.modemAutoAnswer_CheckBox.TabIndex = 6;
			this.modemAutoAnswer_CheckBox.Text = "Automatically answer calls with ATSO=1";
			this.modemAutoAnswer_CheckBox.UseVisualStyleBackColor = true;
			// 
			// modemManageCnx_CheckBox
			// 
			this.modemManageCnx_CheckBox.AutoSize = true;
			this.modemManageCnx_CheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.serverModemBindingSource, "ManageConn", true));
			this.modemManageCnx_CheckBox.Location = new System.Drawing.Point(9, 245);
			this.modemManageCnx_CheckBox.Name = "modemManageCnx_CheckBox";
			this.modemManageCnx_CheckBox.Size = new System.Drawing.Size(243, 19);
			this.modemManageCnx_CheckBox.TabIndex = 5;
			this.modemManageCnx_CheckBox.Text = "Manage connection for satellite modems";
			this.modemManageCnx_CheckBox.UseVisualStyleBackColor = true;
			// 
			// modemRcvSms_CheckBox
			// 
			this.modemRcvSms_CheckBox.AutoSize = true;
			this.modemRcvSms_CheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.serverModemBindingSource, "RecvSms", true));
			this.modemRcvSms_CheckBox.Location = new System.Drawing.Point(9, 219);
			this.modemRcvSms_CheckBox.Name = "modemRcvSms_CheckBox";
			this.modemRcvSms_CheckBox.Size = new System.Drawing.Size(146, 19);
			this.modemRcvSms_CheckBox.TabIndex = 4;
			this.modemRcvSms_CheckBox.Text = "Receive SMS messages";
			this.modemRcvSms_CheckBox.UseVisualStyleBackColor = true;
			// 
			// modemPort_ComboBox
			// 
			this.modemPort_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.serverModemBindingSource, "Port", true));
			this.modemPort_ComboBox.FormattingEnabled = true;
			this.modemPort_ComboBox.Location = new System.Drawing.Point(37, 15);
			this.modemPort_ComboBox.Name = "modemPort_ComboBox";
			this.modemPort_ComboBox.Size = new System.Drawing.Size(166, 23);
			this.modemPort_ComboBox.TabIndex = 1;
			// 
			// modemPortSettings_GroupBox
			// 
			this.modemPortSettings_GroupBox.Controls.Add(this.modemDataBits_ComboBox);
			this.modemPortSettings_GroupBox.Controls.Add(this.modemParityComboBox);
			this.modemPortSettings_GroupBox.Controls.Add(this.modemStopBitsComboBox);
			this.modemPortSettings_GroupBox.Controls.Add(this.modemBitsPerSec_ComboBox);
			this.modemPortSettings_GroupBox.Controls.Add(this.label21);
			this.modemPortSettings_GroupBox.Controls.Add(this.label22);
			this.modemPortSettings_GroupBox.Controls.Add(this.label23);
			this.modemPortSettings_GroupBox.Controls.Add(this.label24);
			this.modemPortSettings_GroupBox.Location = new System.Drawing.Point(6, 54);
			this.modemPortSettings_GroupBox.Name = "modemPortSettings_GroupBox";
			this.modemPortSettings_GroupBox.Size = new System.Drawing.Size(295, 156);
			this.modemPortSettings_GroupBox.TabIndex = 3;
			this.modemPortSettings_GroupBox.TabStop = false;
			this.modemPortSettings_GroupBox.Text = "Port settings";
			// 
			// modemDataBits_ComboBox
			// 
			this.modemDataBits_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.modemDataBits_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.serverModemBindingSource, "PortDataBits", true));
			this.modemDataBits_ComboBox.FormattingEnabled = true;
			this.modemDataBits_ComboBox.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
			this.modemDataBits_ComboBox.Location = new System.Drawing.Point(107, 115);
			this.modemDataBits_ComboBox.Name = "modemDataBits_ComboBox";
			this.modemDataBits_ComboBox.Size = new System.Drawing.Size(176, 23);
			this.modemDataBits_ComboBox.TabIndex = 7;
			// 
			// modemParityComboBox
			// 
			this.modemParityComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.modemParityComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.serverModemBindingSource, "PortParity", true));
			this.modemParityComboBox.FormattingEnabled = true;
			this.modemParityComboBox.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
			this.modemParityComboBox.Location = new System.Drawing.Point(107, 84);
			this.modemParityComboBox.Name = "modemParityComboBox";
			this.modemParityComboBox.Size = new System.Drawing.Size(176, 23);
			this.modemParityComboBox.TabIndex = 5;
			// 
			// modemStopBitsComboBox
			// 
			this.modemStopBitsComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.modemStopBitsComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.serverModemBindingSource, "PortStopBits", true));
			this.modemStopBitsComboBox.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
			this.modemStopBitsComboBox.Location = new System.Drawing.Point(107, 53);
			this.modemStopBitsComboBox.Name = "modemStopBitsComboBox";
			this.modemStopBitsComboBox.Size = new System.Drawing.Size(176, 23);
			this.modemStopBitsComboBox.TabIndex = 3;
			// 
			// modemBitsPerSec_ComboBox
			// 
			this.modemBitsPerSec_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.modemBitsPerSec_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.serverModemBindingSource, "PortBitsPerSec", true));
			this.modemBitsPerSec_ComboBox.FormattingEnabled = true;
			this.modemBitsPerSec_ComboBox.Items.AddRange(new object[] {
            "110",
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "28800",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
			this.modemBitsPerSec_ComboBox.Location = new System.Drawing.Point(107, 22);
			this.modemBitsPerSec_ComboBox.Name = "modemBitsPerSec_ComboBox";
			this.modemBitsPerSec_ComboBox.Size = new System.Drawing.Size(176, 23);
			this.modemBitsPerSec_ComboBox.TabIndex = 1;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(7, 119);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(53, 15);
			this.label21.TabIndex = 6;
			this.label21.Text = "Data bits";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(7, 88);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(37, 15);
			this.label22.TabIndex = 4;
			this.label22.Text = "Parity";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(7, 57);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(53, 15);
			this.label23.TabIndex = 2;
			this.label23.Text = "Stop bits";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(7, 25);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(87, 15);
			this.label24.TabIndex = 0;
			this.label24.Text = "Bits per second";
			// 
			// modemPort_Label
			// 
			this.modemPort_Label.AutoSize = true;
			this.modemPort_Label.Location = new System.Drawing.Point(3, 21);
			this.modemPort_Label.Name = "modemPort_Label";
			this.modemPort_Label.Size = new System.Drawing.Size(29, 15);
			this.modemPort_Label.TabIndex = 0;
			this.modemPort_Label.Text = "Port";
			// 
			// modemRemoveAll_Button
			// 
			this.modemRemoveAll_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.modemRemoveAll_Button.Location = new System.Drawing.Point(6, 352);
			this.modemRemoveAll_Button.Name = "modemRemoveAll_Button";
			this.modemRemoveAll_Button.Size = new System.Drawing.Size(136, 23);
			this.modemRemoveAll_Button.TabIndex = 3;
			this.modemRemoveAll_Button.Text = "Remove All";
			this.modemRemoveAll_Button.UseVisualStyleBackColor = true;
			this.modemRemoveAll_Button.Click += new System.EventHandler(this.OnModemRemoveAllButtonClick);
			// 
			// modemRemove_Button
			// 
			this.modemRemove_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.modemRemove_Button.Location = new System.Drawing.Point(6, 323);
			this.modemRemove_Button.Name = "modemRemove_Button";
			this.modemRemove_Button.Size = new System.Drawing.Size(136, 23);
			this.modemRemove_Button.TabIndex = 2;
			this.modemRemove_Button.Text = "Remove";
			this.modemRemove_Button.UseVisualStyleBackColor = true;
			this.modemRemove_Button.Click += new System.EventHandler(this.OnModemRemoveButtonClick);
			// 
			// modemAdd_Button
			// 
			this.modemAdd_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.modemAdd_Button.Location = new System.Drawing.Point(6, 294);
			this.modemAdd_Button.Name = "modemAdd_Button";
			this.modemAdd_Button.Size = new System.Drawing.Size(136, 23);
			this.modemAdd_Button.TabIndex = 1;
			this.modemAdd_Button.Text = "Add";
			this.modemAdd_Button.UseVisualStyleBackColor = true;
			this.modemAdd_Button.Click += new System.EventHandler(this.OnModemAddButtonClick);
			// 
			// modem_ListBox
			// 
			this.modem_ListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.modem_ListBox.DataSource = this.serverModemBindingSource;
			this.modem_ListBox.DisplayMember = "Port";
			this.modem_ListBox.FormattingEnabled = true;
			this.modem_ListBox.IntegralHeight = false;
			this.modem_ListBox.ItemHeight = 15;
			this.modem_ListBox.Location = new System.Drawing.Point(6, 6);
			this.modem_ListBox.Name = "modem_ListBox";
			this.modem_ListBox.Size = new System.Drawing.Size(136, 282);
			this.modem_ListBox.TabIndex = 0;
			// 
			// emailAccnts_TabPage
			// 
			this.emailAccnts_TabPage.Controls.Add(this.email_Panel);
			this.emailAccnts_TabPage.Controls.Add(this.emailRemoveAll_Button);
			this.emailAccnts_TabPage.Controls.Add(this.emailRemove_Button);
			this.emailAccnts_TabPage.Controls.Add(this.emailAdd_Button);
			this.emailAccnts_TabPage.Controls.Add(this.email_ListBox);
			this.emailAccnts_TabPage.Location = new System.Drawing.Point(4, 24);
			this.emailAccnts_TabPage.Name = "emailAccnts_TabPage";
			this.emailAccnts_TabPage.Padding = new System.Windows.Forms.Padding(3);
			this.emailAccnts_TabPage.Size = new System.Drawing.Size(575, 381);
			this.emailAccnts_TabPage.TabIndex = 0;
			this.emailAccnts_TabPage.Text = "E-mail Accounts";
			this.emailAccnts_TabPage.UseVisualStyleBackColor = true;
			// 
			// email_Panel
			// 
			this.email_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.email_Panel.Controls.Add(this.panel1);
			this.email_Panel.Enabled = false;
			this.email_Panel.Location = new System.Drawing.Point(149, 0);
			this.email_Panel.Name = "email_Panel";
			this.email_Panel.Padding = new System.Windows.Forms.Padding(3);
			this.email_Panel.Size = new System.Drawing.Size(426, 381);
			this.email_Panel.TabIndex = 4;
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.emailSendInfo_GroupBox);
			this.panel1.Controls.Add(this.emailRtrvInfo_GroupBox);
			this.panel1.Controls.Add(this.emailAutoRetrieveFrequency_NumericUpDown);
			this.panel1.Controls.Add(this.emailDisplayName_TextBox);
			this.panel1.Controls.Add(this.emailDisplayName_Label);
			this.panel1.Controls.Add(this.emailAutoRtrv_CheckBox);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Location = new System.Drawing.Point(0, 6);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(3);
			this.panel1.Size = new System.Drawing.Size(420, 369);
			this.panel1.TabIndex = 0;
			// 
			// emailSendInfo_GroupBox
			// 
			this.emailSendInfo_GroupBox.Controls.Add(this.textBox4);
			this.emailSendInfo_GroupBox.Controls.Add(this.label19);
			this.emailSendInfo_GroupBox.Controls.Add(this.checkBox2);
			this.emailSendInfo_GroupBox.Controls.Add(this.checkBox1);
			this.emailSendInfo_GroupBox.Controls.Add(this.textBox1);
			this.emailSendInfo_GroupBox.Controls.Add(this.textBox2);
			this.emailSendInfo_GroupBox.Controls.Add(this.label5);
			this.emailSendInfo_GroupBox.Controls.Add(this.label8);
			this.emailSendInfo_GroupBox.Controls.Add(this.emailFromAddr_TextBox);
			this.emailSendInfo_GroupBox.Controls.Add(this.emailSmtpSrv_TextBox);
			this.emailSendInfo_GroupBox.Controls.Add(this.emailFromAddr_Label);
			this.emailSendInfo_GroupBox.Controls.Add(this.label20);
			this.emailSendInfo_GroupBox.Location = new System.Drawing.Point(6, 292);
			this.emailSendInfo_GroupBox.Name = "emailSendInfo_GroupBox";
			this.emailSendInfo_GroupBox.Size = new System.Drawing.Size(391, 228);
			this.emailSendInfo_GroupBox.TabIndex = 6;
			this.emailSendInfo_GroupBox.TabStop = false;
			this.emailSendInfo_GroupBox.Text = "Outgoing Mail Server (SMTP)";
			// 
			// textBox4
			// 
			this.textBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.emailAccountBindingSource, "SmtpPort", true));
			this.textBox4.Location = new System.Drawing.Point(96, 53);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(91, 23);
			this.textBox4.TabIndex = 3;
			// 
			// emailAccountBindingSource
			// 
			this.emailAccountBindingSource.DataSource = typeof(Ixretec.ServerForTrackers.Common.EmailAccountInfo);
			this.emailAccountBindingSource.CurrentChanged += new System.EventHandler(this.OnEmailAccountBindingSourceCurrentChanged);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(6, 56);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(29, 15);
			this.label19.TabIndex = 2;
			this.label19.Text = "Port";
			// 
			// checkBox2
			// 
			this.checkBox2.AutoSize = true;
			this.checkBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.emailAccountBindingSource, "SmtpUsePop3Credentials", true));
			this.checkBox2.Location = new System.Drawing.Point(29, 136);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(183, 19);
			this.checkBox2.TabIndex = 7;
			this.checkBox2.Text = "Same as incoming mail server";
			this.checkBox2.UseVisualStyleBackColor = true;
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.emailAccountBindingSource, "SmtpRequiresAuthentication", true));
			this.checkBox1.Location = new System.Drawing.Point(9, 111);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(183, 19);
			this.checkBox1.TabIndex = 6;
			this.checkBox1.Text = "Server requires authentication";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// textBox1
			// 
			this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.emailAccountBindingSource, "SmtpPassword", true));
			this.textBox1.Location = new System.Drawing.Point(96, 190);
			this.textBox1.Name = "textBox1";
			this.textBox1.PasswordChar = '*';
			this.textBox1.Size = new System.Drawing.Size(289, 23);
			this.textBox1.TabIndex = 11;
			// 
			// textBox2
			// 
			this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.emailAccountBindingSource, "SmtpUserName", true));
			this.textBox2.Location = new System.Drawing.Point(96, 161);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(289, 23);
			this.textBox2.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(26, 193);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(57, 15);
			this.label5.TabIndex = 10;
			this.label5.Text = "Password";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(26, 164);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(63, 15);
			this.label8.TabIndex = 8;
			this.label8.Text = "User name";
			// 
			// emailFromAddr_TextBox
			// 
			this.emailFromAddr_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.emailFromAddr_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.emailAccountBindingSource, "FromAddress", true));
			this.emailFromAddr_TextBox.Location = new System.Drawing.Point(96, 82);
			this.emailFromAddr_TextBox.Name = "emailFromAddr_TextBox";
			this.emailFromAddr_TextBox.Size = new System.Drawing.Size(289, 23);
			this.emailFromAddr_TextBox.TabIndex = 5;
			// 
			// emailSmtpSrv_TextBox
			// 
			this.emailSmtpSrv_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.emailSmtpSrv_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.emailAccountBindingSource, "SmtpServer", true));
			this.emailSmtpSrv_TextBox.Location = new System.Drawing.Point(96, 24);
			this.emailSmtpSrv_TextBox.Name = "emailSmtpSrv_TextBox";
			this.emailSmtpSrv_TextBox.Size = new System.Drawing.Size(289, 23);
			this.emailSmtpSrv_TextBox.TabIndex = 1;
			// 
			// emailFromAddr_Label
			// 
			this.emailFromAddr_Label.AutoSize = true;
			this.emailFromAddr_Label.Location = new System.Drawing.Point(6, 85);
			this.emailFromAddr_Label.Name = "emailFromAddr_Label";
			this.emailFromAddr_Label.Size = new System.Drawing.Size(78, 15);
			this.emailFromAddr_Label.TabIndex = 4;
			this.emailFromAddr_Label.Text = "From address";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(6, 27);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(39, 15);
			this.label20.TabIndex = 0;
			this.label20.Text = "Server";
			// 
			// emailRtrvInfo_GroupBox
			// 
			this.emailRtrvInfo_GroupBox.Controls.Add(this.emailUseSslCheckbox);
			this.emailRtrvInfo_GroupBox.Controls.Add(this.textBox3);
			this.emailRtrvInfo_GroupBox.Controls.Add(this.label11);
			this.emailRtrvInfo_GroupBox.Controls.Add(this.emailAll_RadioButton);
			this.emailRtrvInfo_GroupBox.Controls.Add(this.emailSbdSmsOnlyRadioButton);
			this.emailRtrvInfo_GroupBox.Controls.Add(this.emailPassword_TextBox);
			this.emailRtrvInfo_GroupBox.Controls.Add(this.emailUserName_TextBox);
			this.emailRtrvInfo_GroupBox.Controls.Add(this.emailPop3Srv_TextBox);
			this.emailRtrvInfo_GroupBox.Controls.Add(this.emailDelMail_CheckBox);
			this.emailRtrvInfo_GroupBox.Controls.Add(this.label17);
			this.emailRtrvInfo_GroupBox.Controls.Add(this.label16);
			this.emailRtrvInfo_GroupBox.Controls.Add(this.label15);
			this.emailRtrvInfo_GroupBox.Location = new System.Drawing.Point(6, 66);
			this.emailRtrvInfo_GroupBox.Name = "emailRtrvInfo_GroupBox";
			this.emailRtrvInfo_GroupBox.Size = new System.Drawing.Size(391, 220);
			this.emailRtrvInfo_GroupBox.TabIndex = 5;
			this.emailRtrvInfo_GroupBox.TabStop = false;
			this.emailRtrvInfo_GroupBox.Text = "Incoming Mail Server (POP3)";
			// 
			// emailUseSslCheckbox
			// 
			this.emailUseSslCheckbox.AutoSize = true;
			this.emailUseSslCheckbox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.emailAccountBindingSource, "Pop3UseSsl", true));
			this.emailUseSslCheckbox.Location = new System.Drawing.Point(9, 142);
			this.emailUseSslCheckbox.Name = "emailUseSslCheckbox";
			this.emailUseSslCheckbox.Size = new System.Drawing.Size(66, 19);
			this.emailUseSslCheckbox.TabIndex = 11;
			this.emailUseSslCheckbox.Text = "Use SSL";
			this.emailUseSslCheckbox.UseVisualStyleBackColor = true;
			// 
			// textBox3
			// 
			this.textBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.emailAccountBindingSource, "Pop3Port", true));
			this.textBox3.Location = new System.Drawing.Point(75, 55);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(91, 23);
			this.textBox3.TabIndex = 3;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 58);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(29, 15);
			this.label11.TabIndex = 2;
			this.label11.Text = "Port";
			// 
			// emailAll_RadioButton
			// 
			this.emailAll_RadioButton.AutoSize = true;
			this.emailAll_RadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.emailAccountBindingSource, "DeleteAll", true));
			this.emailAll_RadioButton.Location = new System.Drawing.Point(31, 192);
			this.emailAll_RadioButton.Name = "emailAll_RadioButton";
			this.emailAll_RadioButton.Size = new System.Drawing.Size(39, 19);
			this.emailAll_RadioButton.TabIndex = 9;
			this.emailAll_RadioButton.TabStop = true;
			this.emailAll_RadioButton.Text = "All";
			this.emailAll_RadioButton.UseVisualStyleBackColor = true;
			// 
			// emailSbdSmsOnlyRadioButton
			// 
			this.emailSbdSmsOnlyRadioButton.AutoSize = true;
			this.emailSbdSmsOnlyRadioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.emailAccountBindingSource, "DeleteAll", true));
			this.emailSbdSmsOnlyRadioButton.Location = new System.Drawing.Point(76, 192);
			this.emailSbdSmsOnlyRadioButton.Name = "emailSbdSmsOnlyRadioButton";
			this.emailSbdSmsOnlyRadioButton.Size = new System.Drawing.Size(106, 19);
			this.emailSbdSmsOnlyRadioButton.TabIndex = 10;
			this.emailSbdSmsOnlyRadioButton.Text = "SBD / SMS only";
			this.emailSbdSmsOnlyRadioButton.UseVisualStyleBackColor = true;
			// 
			// emailPassword_TextBox
			// 
			this.emailPassword_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.emailPassword_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.emailAccountBindingSource, "Pop3Password", true));
			this.emailPassword_TextBox.Location = new System.Drawing.Point(75, 113);
			this.emailPassword_TextBox.Name = "emailPassword_TextBox";
			this.emailPassword_TextBox.PasswordChar = '*';
			this.emailPassword_TextBox.Size = new System.Drawing.Size(310, 23);
			this.emailPassword_TextBox.TabIndex = 7;
			// 
			// emailUserName_TextBox
			// 
			this.emailUserName_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.emailUserName_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.emailAccountBindingSource, "Pop3UserName", true));
			this.emailUserName_TextBox.Location = new System.Drawing.Point(75, 84);
			this.emailUserName_TextBox.Name = "emailUserName_TextBox";
			this.emailUserName_TextBox.Size = new System.Drawing.Size(310, 23);
			this.emailUserName_TextBox.TabIndex = 5;
			// 
			// emailPop3Srv_TextBox
			// 
			this.emailPop3Srv_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.emailPop3Srv_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.emailAccountBindingSource, "Pop3Server", true));
			this.emailPop3Srv_TextBox.Location = new System.Drawing.Point(75, 26);
			this.emailPop3Srv_TextBox.Name = "emailPop3Srv_TextBox";
			this.emailPop3Srv_TextBox.Size = new System.Drawing.Size(310, 23);
			this.emailPop3Srv_TextBox.TabIndex = 1;
			// 
			// emailDelMail_CheckBox
			// 
			this.emailDelMail_CheckBox.AutoSize = true;
			this.emailDelMail_CheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.emailAccountBindingSource, "DeleteMailOnServer", true));
			this.emailDelMail_CheckBox.Location = new System.Drawing.Point(9, 167);
			this.emailDelMail_CheckBox.Name = "emailDelMail_CheckBox";
			this.emailDelMail_CheckBox.Size = new System.Drawing.Size(198, 19);
			this.emailDelMail_CheckBox.TabIndex = 8;
			this.emailDelMail_CheckBox.Text = "Delete from server upon retrieval";
			this.emailDelMail_CheckBox.UseVisualStyleBackColor = true;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(6, 116);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(57, 15);
			this.label17.TabIndex = 6;
			this.label17.Text = "Password";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(6, 87);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(63, 15);
			this.label16.TabIndex = 4;
			this.label16.Text = "User name";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(6, 29);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(39, 15);
			this.label15.TabIndex = 0;
			this.label15.Text = "Server";
			// 
			// emailAutoRetrieveFrequency_NumericUpDown
			// 
			this.emailAutoRetrieveFrequency_NumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.emailAccountBindingSource, "AutoRetrieveFrequency", true));
			this.emailAutoRetrieveFrequency_NumericUpDown.Location = new System.Drawing.Point(140, 34);
			this.emailAutoRetrieveFrequency_NumericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.emailAutoRetrieveFrequency_NumericUpDown.Name = "emailAutoRetrieveFrequency_NumericUpDown";
			this.emailAutoRetrieveFrequency_NumericUpDown.Size = new System.Drawing.Size(52, 23);
			this.emailAutoRetrieveFrequency_NumericUpDown.TabIndex = 3;
			// 
			// emailDisplayName_TextBox
			// 
			this.emailDisplayName_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.emailAccountBindingSource, "DisplayName", true));
			this.emailDisplayName_TextBox.Location = new System.Drawing.Point(87, 6);
			this.emailDisplayName_TextBox.Name = "emailDisplayName_TextBox";
			this.emailDisplayName_TextBox.Size = new System.Drawing.Size(143, 23);
			this.emailDisplayName_TextBox.TabIndex = 1;
			// 
			// emailDisplayName_Label
			// 
			this.emailDisplayName_Label.AutoSize = true;
			this.emailDisplayName_Label.Location = new System.Drawing.Point(3, 9);
			this.emailDisplayName_Label.Name = "emailDisplayName_Label";
			this.emailDisplayName_Label.Size = new System.Drawing.Size(78, 15);
			this.emailDisplayName_Label.TabIndex = 0;
			this.emailDisplayName_Label.Text = "Display name";
			// 
			// emailAutoRtrv_CheckBox
			// 
			this.emailAutoRtrv_CheckBox.AutoSize = true;
			this.emailAutoRtrv_CheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.emailAccountBindingSource, "AutoRetrieve", true));
			this.emailAutoRtrv_CheckBox.Location = new System.Drawing.Point(12, 38);
			this.emailAutoRtrv_CheckBox.Name = "emailAutoRtrv_CheckBox";
			this.emailAutoRtrv_CheckBox.Size = new System.Drawing.Size(125, 19);
			this.emailAutoRtrv_CheckBox.TabIndex = 2;
			this.emailAutoRtrv_CheckBox.Text = "Auto retrieve every";
			this.emailAutoRtrv_CheckBox.UseVisualStyleBackColor = true;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(201, 39);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(50, 15);
			this.label13.TabIndex = 4;
			this.label13.Text = "minutes";
			// 
			// emailRemoveAll_Button
			// 
			this.emailRemoveAll_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.emailRemoveAll_Button.Enabled = false;
			this.emailRemoveAll_Button.Location = new System.Drawing.Point(6, 352);
			this.emailRemoveAll_Button.Name = "emailRemoveAll_Button";
			this.emailRemoveAll_Button.Size = new System.Drawing.Size(136, 23);
			this.emailRemoveAll_Button.TabIndex = 3;
			this.emailRemoveAll_Button.Text = "Remove All";
			this.emailRemoveAll_Button.UseVisualStyleBackColor = true;
			this.emailRemoveAll_Button.Click += new System.EventHandler(this.OnEmailRemoveAllButtonClick);
			// 
			// emailRemove_Button
			// 
			this.emailRemove_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.emailRemove_Button.Enabled = false;
			this.emailRemove_Button.Location = new System.Drawing.Point(6, 323);
			this.emailRemove_Button.Name = "emailRemove_Button";
			this.emailRemove_Button.Size = new System.Drawing.Size(136, 23);
			this.emailRemove_Button.TabIndex = 2;
			this.emailRemove_Button.Text = "Remove";
			this.emailRemove_Button.UseVisualStyleBackColor = true;
			this.emailRemove_Button.Click += new System.EventHandler(this.OnEmailRemoveButtonClick);
			// 
			// emailAdd_Button
			// 
			this.emailAdd_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.emailAdd_Button.Location = new System.Drawing.Point(6, 294);
			this.emailAdd_Button.Name = "emailAdd_Button";
			this.emailAdd_Button.Size = new System.Drawing.Size(136, 23);
			this.emailAdd_Button.TabIndex = 1;
			this.emailAdd_Button.Text = "Add";
			this.emailAdd_Button.UseVisualStyleBackColor = true;
			this.emailAdd_Button.Click += new System.EventHandler(this.OnEmailAddButtonClick);
			// 
			// email_ListBox
			// 
			this.email_ListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.email_ListBox.DataSource = this.emailAccountBindingSource;
			this.email_ListBox.DisplayMember = "DisplayName";
			this.email_ListBox.FormattingEnabled = true;
			this.email_ListBox.IntegralHeight = false;
			this.email_ListBox.ItemHeight = 15;
			this.email_ListBox.Location = new System.Drawing.Point(6, 6);
			this.email_ListBox.Name = "email_ListBox";
			this.email_ListBox.Size = new System.Drawing.Size(136, 282);
			this.email_ListBox.TabIndex = 0;
			// 
			// serviceGeneral_TabPage
			// 
			this.serviceGeneral_TabPage.Controls.Add(this.groupBox1);
			this.serviceGeneral_TabPage.Location = new System.Drawing.Point(4, 24);
			this.serviceGeneral_TabPage.Name = "serviceGeneral_TabPage";
			this.serviceGeneral_TabPage.Padding = new System.Windows.Forms.Padding(3);
			this.serviceGeneral_TabPage.Size = new System.Drawing.Size(575, 381);
			this.serviceGeneral_TabPage.TabIndex = 13;
			this.serviceGeneral_TabPage.Text = "General";
			this.serviceGeneral_TabPage.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.controlServerPortNumericUpDown);
			this.groupBox1.Controls.Add(this.label27);
			this.groupBox1.Controls.Add(this.controlServerListenCheckBox);
			this.groupBox1.Location = new System.Drawing.Point(80, 130);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(366, 76);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Control Server";
			// 
			// controlServerPortNumericUpDown
			// 
			this.controlServerPortNumericUpDown.Location = new System.Drawing.Point(69, 31);
			this.controlServerPortNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.controlServerPortNumericUpDown.Name = "controlServerPortNumericUpDown";
			this.controlServerPortNumericUpDown.Size = new System.Drawing.Size(73, 23);
			this.controlServerPortNumericUpDown.TabIndex = 1;
			this.controlServerPortNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.OnNumericUpDownValidating);
			// 
			// label27
			// 
			this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(31, 33);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(29, 15);
			this.label27.TabIndex = 0;
			this.label27.Text = "Port";
			// 
			// controlServerListenCheckBox
			// 
			this.controlServerListenCheckBox.AutoSize = true;
			this.controlServerListenCheckBox.Location = new System.Drawing.Point(149, 32);
			this.controlServerListenCheckBox.Name = "controlServerListenCheckBox";
			this.controlServerListenCheckBox.Size = new System.Drawing.Size(57, 19);
			this.controlServerListenCheckBox.TabIndex = 2;
			this.controlServerListenCheckBox.Text = "Listen";
			this.controlServerListenCheckBox.UseVisualStyleBackColor = true;
			// 
			// configureServiceTabControl
			// 
			this.configureServiceTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.configureServiceTabControl.Controls.Add(this.serviceGeneral_TabPage);
			this.configureServiceTabControl.Controls.Add(this.emailAccnts_TabPage);
			this.configureServiceTabControl.Controls.Add(this.modems_TabPage);
			this.configureServiceTabControl.Controls.Add(this.direct_TabPage);
			this.configureServiceTabControl.Controls.Add(this.tcpTabPage);
			this.configureServiceTabControl.Controls.Add(this.rudicsAccounts_TabPage);
			this.configureServiceTabControl.Controls.Add(this.encryption_TabPage);
			this.configureServiceTabControl.Controls.Add(this.logFileTabPage);
			this.configureServiceTabControl.Controls.Add(this.loggingDirTabPage);
			this.configureServiceTabControl.Controls.Add(this.batchTabPage);
			this.configureServiceTabControl.Controls.Add(this.dataSrvTabPage);
			this.configureServiceTabControl.Controls.Add(this.pluginTabPage);
			this.configureServiceTabControl.Location = new System.Drawing.Point(195, 12);
			this.configureServiceTabControl.Name = "configureServiceTabControl";
			this.configureServiceTabControl.SelectedIndex = 0;
			this.configureServiceTabControl.Size = new System.Drawing.Size(583, 409);
			this.configureServiceTabControl.TabIndex = 1;
			// 
			// tcpTabPage
			// 
			this.tcpTabPage.Controls.Add(this.tcpPanel);
			this.tcpTabPage.Controls.Add(this.tcpRemoveAllButton);
			this.tcpTabPage.Controls.Add(this.tcpRemoveButton);
			this.tcpTabPage.Controls.Add(this.tcpAddButton);
			this.tcpTabPage.Controls.Add(this.tcpListBox);
			this.tcpTabPage.Location = new System.Drawing.Point(4, 24);
			this.tcpTabPage.Name = "tcpTabPage";
			this.tcpTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.tcpTabPage.Size = new System.Drawing.Size(575, 381);
			this.tcpTabPage.TabIndex = 19;
			this.tcpTabPage.Text = "TCP Protocol Servers";
			this.tcpTabPage.UseVisualStyleBackColor = true;
			// 
			// tcpPanel
			// 
			this.tcpPanel.Controls.Add(this.tcpPortNumericUpDown);
			this.tcpPanel.Controls.Add(this.tcpDisplayNameTextBox);
			this.tcpPanel.Controls.Add(this.tcpPortLabel);
			this.tcpPanel.Controls.Add(this.tcpListenCheckBox);
			this.tcpPanel.Controls.Add(this.tcpDisplayNameLabel);
			this.tcpPanel.Enabled = false;
			this.tcpPanel.Location = new System.Drawing.Point(148, 0);
			this.tcpPanel.Name = "tcpPanel";
			this.tcpPanel.Padding = new System.Windows.Forms.Padding(3);
			this.tcpPanel.Size = new System.Drawing.Size(427, 381);
			this.tcpPanel.TabIndex = 9;
			// 
			// tcpPortNumericUpDown
			// 
			this.tcpPortNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tcpProtocolServerBindingSource, "ServerPort", true));
			this.tcpPortNumericUpDown.Location = new System.Drawing.Point(47, 89);
			this.tcpPortNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.tcpPortNumericUpDown.Name = "tcpPortNumericUpDown";
			this.tcpPortNumericUpDown.Size = new System.Drawing.Size(73, 23);
			this.tcpPortNumericUpDown.TabIndex = 1;
			// 
			// tcpProtocolServerBindingSource
			// 
			this.tcpProtocolServerBindingSource.DataSource = typeof(Ixretec.ServerForTrackers.Common.TcpProtocolServerInfo);
			this.tcpProtocolServerBindingSource.CurrentChanged += new System.EventHandler(this.OnTcpProtocolServerBindingSourceCurrentChanged);
			// 
			// tcpDisplayNameTextBox
			// 
			this.tcpDisplayNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tcpProtocolServerBindingSource, "DisplayName", true));
			this.tcpDisplayNameTextBox.Location = new System.Drawing.Point(90, 16);
			this.tcpDisplayNameTextBox.Name = "tcpDisplayNameTextBox";
			this.tcpDisplayNameTextBox.Size = new System.Drawing.Size(136, 23);
			this.tcpDisplayNameTextBox.TabIndex = 1;
			// 
			// tcpPortLabel
			// 
			this.tcpPortLabel.AutoSize = true;
			this.tcpPortLabel.Location = new System.Drawing.Point(6, 91);
			this.tcpPortLabel.Name = "tcpPortLabel";
			this.tcpPortLabel.Size = new System.Drawing.Size(29, 15);
			this.tcpPortLabel.TabIndex = 0;
			this.tcpPortLabel.Text = "Port";
			// 
			// tcpListenCheckBox
			// 
			this.tcpListenCheckBox.AutoSize = true;
			this.tcpListenCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tcpProtocolServerBindingSource, "ServerListen", true));
			this.tcpListenCheckBox.Location = new System.Drawing.Point(128, 90);
			this.tcpListenCheckBox.Name = "tcpListenCheckBox";
			this.tcpListenCheckBox.Size = new System.Drawing.Size(57, 19);
			this.tcpListenCheckBox.TabIndex = 2;
			this.tcpListenCheckBox.Text = "Listen";
			this.tcpListenCheckBox.UseVisualStyleBackColor = true;
			// 
			// tcpDisplayNameLabel
			// 
			this.tcpDisplayNameLabel.AutoSize = true;
			this.tcpDisplayNameLabel.Location = new System.Drawing.Point(6, 19);
			this.tcpDisplayNameLabel.Name = "tcpDisplayNameLabel";
			this.tcpDisplayNameLabel.Size = new System.Drawing.Size(78, 15);
			this.tcpDisplayNameLabel.TabIndex = 0;
			this.tcpDisplayNameLabel.Text = "Display name";
			// 
			// tcpRemoveAllButton
			// 
			this.tcpRemoveAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tcpRemoveAllButton.Enabled = false;
			this.tcpRemoveAllButton.Location = new System.Drawing.Point(6, 352);
			this.tcpRemoveAllButton.Name = "tcpRemoveAllButton";
			this.tcpRemoveAllButton.Size = new System.Drawing.Size(136, 23);
			this.tcpRemoveAllButton.TabIndex = 8;
			this.tcpRemoveAllButton.Text = "Remove All";
			this.tcpRemoveAllButton.UseVisualStyleBackColor = true;
			this.tcpRemoveAllButton.Click += new System.EventHandler(this.OnTcpRemoveAllButtonClick);
			// 
			// tcpRemoveButton
			// 
			this.tcpRemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tcpRemoveButton.Enabled = false;
			this.tcpRemoveButton.Location = new System.Drawing.Point(6, 323);
			this.tcpRemoveButton.Name = "tcpRemoveButton";
			this.tcpRemoveButton.Size = new System.Drawing.Size(136, 23);
			this.tcpRemoveButton.TabIndex = 7;
			this.tcpRemoveButton.Text = "Remove";
			this.tcpRemoveButton.UseVisualStyleBackColor = true;
			this.tcpRemoveButton.Click += new System.EventHandler(this.OnTcpRemoveButtonClick);
			// 
			// tcpAddButton
			// 
			this.tcpAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tcpAddButton.Location = new System.Drawing.Point(6, 294);
			this.tcpAddButton.Name = "tcpAddButton";
			this.tcpAddButton.Size = new System.Drawing.Size(136, 23);
			this.tcpAddButton.TabIndex = 6;
			this.tcpAddButton.Text = "Add";
			this.tcpAddButton.UseVisualStyleBackColor = true;
			this.tcpAddButton.Click += new System.EventHandler(this.OnTcpAddButtonClick);
			// 
			// tcpListBox
			// 
			this.tcpListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.tcpListBox.DataSource = this.tcpProtocolServerBindingSource;
			this.tcpListBox.DisplayMember = "DisplayName";
			this.tcpListBox.FormattingEnabled = true;
			this.tcpListBox.IntegralHeight = false;
			this.tcpListBox.ItemHeight = 15;
			this.tcpListBox.Location = new System.Drawing.Point(6, 6);
			this.tcpListBox.Name = "tcpListBox";
			this.tcpListBox.Size = new System.Drawing.Size(136, 282);
			this.tcpListBox.TabIndex = 5;
			// 
			// pluginTabPage
			// 
			this.pluginTabPage.Controls.Add(this.splitContainer3);
			this.pluginTabPage.Location = new System.Drawing.Point(4, 24);
			this.pluginTabPage.Name = "pluginTabPage";
			this.pluginTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.pluginTabPage.Size = new System.Drawing.Size(575, 381);
			this.pluginTabPage.TabIndex = 18;
			this.pluginTabPage.Text = "Plugins";
			this.pluginTabPage.UseVisualStyleBackColor = true;
			// 
			// splitContainer3
			// 
			this.splitContainer3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer3.Location = new System.Drawing.Point(6, 6);
			this.splitContainer3.Name = "splitContainer3";
			this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer3.Panel1
			// 
			this.splitContainer3.Panel1.Controls.Add(this.pluginPanel);
			// 
			// splitContainer3.Panel2
			// 
			this.splitContainer3.Panel2.Controls.Add(this.pluginSettingsPanel);
			this.splitContainer3.Size = new System.Drawing.Size(563, 369);
			this.splitContainer3.SplitterDistance = 111;
			this.splitContainer3.TabIndex = 28;
			// 
			// pluginPanel
			// 
			this.pluginPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pluginPanel.Controls.Add(this.pluginDataGridView);
			this.pluginPanel.Controls.Add(this.pluginSeparatorPanel);
			this.pluginPanel.Controls.Add(this.pluginToolStrip);
			this.pluginPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pluginPanel.Location = new System.Drawing.Point(0, 0);
			this.pluginPanel.Name = "pluginPanel";
			this.pluginPanel.Size = new System.Drawing.Size(563, 111);
			this.pluginPanel.TabIndex = 24;
			// 
			// pluginDataGridView
			// 
			this.pluginDataGridView.AllowUserToAddRows = false;
			this.pluginDataGridView.AllowUserToDeleteRows = false;
			this.pluginDataGridView.AllowUserToResizeRows = false;
			this.pluginDataGridView.AutoGenerateColumns = false;
			this.pluginDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.pluginDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.pluginDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.pluginDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.pluginDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pluginFileDataGridViewTextBoxColumn});
			this.pluginDataGridView.DataSource = this.pluginBindingSource;
			this.pluginDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pluginDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.pluginDataGridView.Location = new System.Drawing.Point(0, 0);
			this.pluginDataGridView.MultiSelect = false;
			this.pluginDataGridView.Name = "pluginDataGridView";
			this.pluginDataGridView.ReadOnly = true;
			this.pluginDataGridView.RowHeadersVisible = false;
			this.pluginDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.pluginDataGridView.Size = new System.Drawing.Size(561, 83);
			this.pluginDataGridView.TabIndex = 20;
			// 
			// pluginFileDataGridViewTextBoxColumn
			// 
			this.pluginFileDataGridViewTextBoxColumn.DataPropertyName = "File";
			this.pluginFileDataGridViewTextBoxColumn.HeaderText = "File";
			this.pluginFileDataGridViewTextBoxColumn.Name = "pluginFileDataGridViewTextBoxColumn";
			this.pluginFileDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// pluginBindingSource
			// 
			this.pluginBindingSource.DataSource = typeof(Ixretec.ServerForTrackers.Common.Plugin);
			this.pluginBindingSource.CurrentChanged += new System.EventHandler(this.OnPluginBindingSourceCurrentChanged);
			// 
			// pluginSeparatorPanel
			// 
			this.pluginSeparatorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pluginSeparatorPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pluginSeparatorPanel.Location = new System.Drawing.Point(0, 83);
			this.pluginSeparatorPanel.Name = "pluginSeparatorPanel";
			this.pluginSeparatorPanel.Size = new System.Drawing.Size(561, 1);
			this.pluginSeparatorPanel.TabIndex = 21;
			// 
			// pluginToolStrip
			// 
			this.pluginToolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pluginToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.pluginToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pluginAddToolStripButton,
            this.pluginRemoveToolStripButton,
            this.pluginChangeFileToolStripButton});
			this.pluginToolStrip.Location = new System.Drawing.Point(0, 84);
			this.pluginToolStrip.Name = "pluginToolStrip";
			this.pluginToolStrip.Padding = new System.Windows.Forms.Padding(0);
			this.pluginToolStrip.Size = new System.Drawing.Size(561, 25);
			this.pluginToolStrip.TabIndex = 13;
			this.pluginToolStrip.Text = "toolStrip1";
			// 
			// pluginAddToolStripButton
			// 
			this.pluginAddToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.pluginAddToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pluginAddToolStripButton.Image")));
			this.pluginAddToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pluginAddToolStripButton.Name = "pluginAddToolStripButton";
			this.pluginAddToolStripButton.Size = new System.Drawing.Size(42, 22);
			this.pluginAddToolStripButton.Text = "Add...";
			this.pluginAddToolStripButton.Click += new System.EventHandler(this.OnPluginAddToolStripButtonClick);
			// 
			// pluginRemoveToolStripButton
			// 
			this.pluginRemoveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.pluginRemoveToolStripButton.Enabled = false;
			this.pluginRemoveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pluginRemoveToolStripButton.Image")));
			this.pluginRemoveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pluginRemoveToolStripButton.Name = "pluginRemoveToolStripButton";
			this.pluginRemoveToolStripButton.Size = new System.Drawing.Size(54, 22);
			this.pluginRemoveToolStripButton.Text = "Remove";
			this.pluginRemoveToolStripButton.Click += new System.EventHandler(this.OnPluginRemoveToolStripButtonClick);
			// 
			// pluginChangeFileToolStripButton
			// 
			this.pluginChangeFileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.pluginChangeFileToolStripButton.Enabled = false;
			this.pluginChangeFileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pluginChangeFileToolStripButton.Image")));
			this.pluginChangeFileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pluginChangeFileToolStripButton.Name = "pluginChangeFileToolStripButton";
			this.pluginChangeFileToolStripButton.Size = new System.Drawing.Size(82, 22);
			this.pluginChangeFileToolStripButton.Text = "Change File...";
			this.pluginChangeFileToolStripButton.Click += new System.EventHandler(this.OnPluginChangeFileToolStripButtonClick);
			// 
			// pluginSettingsPanel
			// 
			this.pluginSettingsPanel.Controls.Add(this.pluginDataTypeSettingsUserControl);
			this.pluginSettingsPanel.Controls.Add(this.pluginProtocolsGroupBox);
			this.pluginSettingsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pluginSettingsPanel.Location = new System.Drawing.Point(0, 0);
			this.pluginSettingsPanel.Name = "pluginSettingsPanel";
			this.pluginSettingsPanel.Size = new System.Drawing.Size(563, 254);
			this.pluginSettingsPanel.TabIndex = 25;
			// 
			// pluginDataTypeSettingsUserControl
			// 
			this.pluginDataTypeSettingsUserControl.AllowBinary = true;
			this.pluginDataTypeSettingsUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pluginDataTypeSettingsUserControl.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.pluginDataTypeSettingsUserControl.Location = new System.Drawing.Point(97, 0);
			this.pluginDataTypeSettingsUserControl.Name = "pluginDataTypeSettingsUserControl";
			this.pluginDataTypeSettingsUserControl.Size = new System.Drawing.Size(466, 254);
			this.pluginDataTypeSettingsUserControl.TabIndex = 1;
			// 
			// pluginProtocolsGroupBox
			// 
			this.pluginProtocolsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.pluginProtocolsGroupBox.Controls.Add(this.pluginIncludeTcpCheckBox);
			this.pluginProtocolsGroupBox.Controls.Add(this.pluginIncludeSmsCheckBox);
			this.pluginProtocolsGroupBox.Controls.Add(this.pluginIncludeSbdCheckBox);
			this.pluginProtocolsGroupBox.Controls.Add(this.pluginIncludeCallsCheckBox);
			this.pluginProtocolsGroupBox.Location = new System.Drawing.Point(0, 0);
			this.pluginProtocolsGroupBox.Name = "pluginProtocolsGroupBox";
			this.pluginProtocolsGroupBox.Size = new System.Drawing.Size(91, 254);
			this.pluginProtocolsGroupBox.TabIndex = 0;
			this.pluginProtocolsGroupBox.TabStop = false;
			this.pluginProtocolsGroupBox.Text = "Protocols";
			// 
			// pluginIncludeTcpCheckBox
			// 
			this.pluginIncludeTcpCheckBox.AutoSize = true;
			this.pluginIncludeTcpCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.pluginBindingSource, "IncludeTcp", true));
			this.pluginIncludeTcpCheckBox.Location = new System.Drawing.Point(15, 103);
			this.pluginIncludeTcpCheckBox.Name = "pluginIncludeTcpCheckBox";
			this.pluginIncludeTcpCheckBox.Size = new System.Drawing.Size(48, 19);
			this.pluginIncludeTcpCheckBox.TabIndex = 3;
			this.pluginIncludeTcpCheckBox.Text = "TCP";
			this.pluginIncludeTcpCheckBox.UseVisualStyleBackColor = true;
			// 
			// pluginIncludeSmsCheckBox
			// 
			this.pluginIncludeSmsCheckBox.AutoSize = true;
			this.pluginIncludeSmsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.pluginBindingSource, "IncludeSms", true));
			this.pluginIncludeSmsCheckBox.Location = new System.Drawing.Point(15, 52);
			this.pluginIncludeSmsCheckBox.Name = "pluginIncludeSmsCheckBox";
			this.pluginIncludeSmsCheckBox.Size = new System.Drawing.Size(49, 19);
			this.pluginIncludeSmsCheckBox.TabIndex = 1;
			this.pluginIncludeSmsCheckBox.Text = "SMS";
			this.pluginIncludeSmsCheckBox.UseVisualStyleBackColor = true;
			// 
			// pluginIncludeSbdCheckBox
			// 
			this.pluginIncludeSbdCheckBox.AutoSize = true;
			this.pluginIncludeSbdCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.pluginBindingSource, "IncludeSbd", true));
			this.pluginIncludeSbdCheckBox.Location = new System.Drawing.Point(15, 25);
			this.pluginIncludeSbdCheckBox.Name = "pluginIncludeSbdCheckBox";
			this.pluginIncludeSbdCheckBox.Size = new System.Drawing.Size(47, 19);
			this.pluginIncludeSbdCheckBox.TabIndex = 0;
			this.pluginIncludeSbdCheckBox.Text = "SBD";
			this.pluginIncludeSbdCheckBox.UseVisualStyleBackColor = true;
			// 
			// pluginIncludeCallsCheckBox
			// 
			this.pluginIncludeCallsCheckBox.AutoSize = true;
			this.pluginIncludeCallsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.pluginBindingSource, "IncludeCalls", true));
			this.pluginIncludeCallsCheckBox.Location = new System.Drawing.Point(15, 78);
			this.pluginIncludeCallsCheckBox.Name = "pluginIncludeCallsCheckBox";
			this.pluginIncludeCallsCheckBox.Size = new System.Drawing.Size(51, 19);
			this.pluginIncludeCallsCheckBox.TabIndex = 2;
			this.pluginIncludeCallsCheckBox.Text = "Calls";
			this.pluginIncludeCallsCheckBox.UseVisualStyleBackColor = true;
			// 
			// pluginOpenFileDialog
			// 
			this.pluginOpenFileDialog.CheckFileExists = false;
			// 
			// ConfigureServiceForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(790, 488);
			this.Controls.Add(this.serviceSettingsFileTextBox);
			this.Controls.Add(this.saveToCheckBox);
			this.Controls.Add(this.loadSettings_Button);
			this.Controls.Add(this.menuTreeView);
			this.Controls.Add(this.close_Button);
			this.Controls.Add(this.configureServiceTabControl);
			this.Controls.Add(this.saveSettingsButton);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(806, 524);
			this.Name = "ConfigureServiceForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Configure Service";
			this.Load += new System.EventHandler(this.OnConfigureServiceFormLoad);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnConfigureServiceFormClosing);
			this.dataSrvTabPage.ResumeLayout(false);
			this.dataSrvSettingsGroupBox.ResumeLayout(false);
			this.dataSrvSettingsGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataSrvPortNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSrvBindingSource)).EndInit();
			this.dataSrvProtocolsGroupBox.ResumeLayout(false);
			this.dataSrvProtocolsGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.loggingDirBindingSource)).EndInit();
			this.batchTabPage.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.batchPanel.ResumeLayout(false);
			this.batchPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.batchDataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.batchBindingSource)).EndInit();
			this.batchToolStrip.ResumeLayout(false);
			this.batchToolStrip.PerformLayout();
			this.batchSettingsPanel.ResumeLayout(false);
			this.batchProtocolsGroupBox.ResumeLayout(false);
			this.batchProtocolsGroupBox.PerformLayout();
			this.loggingDirTabPage.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.loggingDirPanel.ResumeLayout(false);
			this.loggingDirPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.loggingDirDataGridView)).EndInit();
			this.loggingDirToolStrip.ResumeLayout(false);
			this.loggingDirToolStrip.PerformLayout();
			this.loggingDirSettingsPanel.ResumeLayout(false);
			this.loggingDirSettingsGroupBox.ResumeLayout(false);
			this.loggingDirSettingsGroupBox.PerformLayout();
			this.loggingDirProtocolsGroupBox.ResumeLayout(false);
			this.loggingDirProtocolsGroupBox.PerformLayout();
			this.logFilePanel.ResumeLayout(false);
			this.logFilePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.logFileDataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.logFileBindingSource)).EndInit();
			this.logFileToolStrip.ResumeLayout(false);
			this.logFileToolStrip.PerformLayout();
			this.logFileSettingsPanel.ResumeLayout(false);
			this.logFileProtocolsGroupBox.ResumeLayout(false);
			this.logFileProtocolsGroupBox.PerformLayout();
			this.logFileTabPage.ResumeLayout(false);
			this.logFileSplitContainer.Panel1.ResumeLayout(false);
			this.logFileSplitContainer.Panel2.ResumeLayout(false);
			this.logFileSplitContainer.ResumeLayout(false);
			this.encryption_TabPage.ResumeLayout(false);
			this.encryption_TabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindableSettingsBindingSource)).EndInit();
			this.rudicsAccounts_TabPage.ResumeLayout(false);
			this.rudics_Panel.ResumeLayout(false);
			this.rudics_Panel.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.rudicsPipePort_NumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rudicsAccountBindingSource)).EndInit();
			this.rudicsForMakingConnections_GroupBox.ResumeLayout(false);
			this.rudicsForMakingConnections_GroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.rudicsClientPortsEnd_NumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rudicsClientPortsBegin_NumericUpDown)).EndInit();
			this.rudicsForReceivingConnections_GroupBox.ResumeLayout(false);
			this.rudicsForReceivingConnections_GroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.rudicsServerPort_NumericUpDown)).EndInit();
			this.direct_TabPage.ResumeLayout(false);
			this.direct_Panel.ResumeLayout(false);
			this.direct_Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sbdDirectIpAccountBindingSource)).EndInit();
			this.directClient_GroupBox.ResumeLayout(false);
			this.directClient_GroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.directClientPort_NumericUpDown)).EndInit();
			this.directClientHandler_GroupBox.ResumeLayout(false);
			this.directClientHandler_GroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.directServerPort_NumericUpDown)).EndInit();
			this.modems_TabPage.ResumeLayout(false);
			this.modem_Panel.ResumeLayout(false);
			this.modem_Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.serverModemBindingSource)).EndInit();
			this.modemPortSettings_GroupBox.ResumeLayout(false);
			this.modemPortSettings_GroupBox.PerformLayout();
			this.emailAccnts_TabPage.ResumeLayout(false);
			this.email_Panel.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.emailSendInfo_GroupBox.ResumeLayout(false);
			this.emailSendInfo_GroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.emailAccountBindingSource)).EndInit();
			this.emailRtrvInfo_GroupBox.ResumeLayout(false);
			this.emailRtrvInfo_GroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.emailAutoRetrieveFrequency_NumericUpDown)).EndInit();
			this.serviceGeneral_TabPage.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.controlServerPortNumericUpDown)).EndInit();
			this.configureServiceTabControl.ResumeLayout(false);
			this.tcpTabPage.ResumeLayout(false);
			this.tcpPanel.ResumeLayout(false);
			this.tcpPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tcpPortNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tcpProtocolServerBindingSource)).EndInit();
			this.pluginTabPage.ResumeLayout(false);
			this.splitContainer3.Panel1.ResumeLayout(false);
			this.splitContainer3.Panel2.ResumeLayout(false);
			this.splitContainer3.ResumeLayout(false);
			this.pluginPanel.ResumeLayout(false);
			this.pluginPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pluginDataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pluginBindingSource)).EndInit();
			this.pluginToolStrip.ResumeLayout(false);
			this.pluginToolStrip.PerformLayout();
			this.pluginSettingsPanel.ResumeLayout(false);
			this.pluginProtocolsGroupBox.ResumeLayout(false);
			this.pluginProtocolsGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#endregion
	}
}
