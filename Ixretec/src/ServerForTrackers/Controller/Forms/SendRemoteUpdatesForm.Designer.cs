namespace Ixretec.ServerForTrackers.Controller.Forms
{
    partial class SendRemoteUpdatesForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendRemoteUpdatesForm));
            this.closeButton = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.sendButton = new System.Windows.Forms.Button();
            this.sbdRadioButton = new System.Windows.Forms.RadioButton();
            this.remoteModemInfoTextBox = new System.Windows.Forms.TextBox();
            this.smsRadioButton = new System.Windows.Forms.RadioButton();
            this.remoteModemInfoLabel = new System.Windows.Forms.Label();
            this.protocolLabel = new System.Windows.Forms.Label();
            this.sendingInformationGroupBox = new System.Windows.Forms.GroupBox();
            this.tcpRadioButton = new System.Windows.Forms.RadioButton();
            this.numberListButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.commLinksComboBox = new System.Windows.Forms.ComboBox();
            this.getSmsStringButton = new System.Windows.Forms.Button();
            this.smsStringTextBox = new System.Windows.Forms.TextBox();
            this.remoteUpdateUserControl = new Ixretec.RemoteUpdateEditor.RemoteUpdateEditor();
            this.modemContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m9601Dgs100To301MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m9601DgsLPMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m9601DgsLP100MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m9601DgsLP110To125MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m9602GsmMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m9602Gsm100MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m9602Gsm120MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m9602Gsm130To134MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m9602LPMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m9602LP100To120MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m9602LP130To144MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.a3laXgs100MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shoutGsmMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shoutGsm100MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shoutGsm110To111MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shoutGsm112To115MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shoutTSMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shoutTS100To125MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shoutTS200MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shoutTS210MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shoutNanoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shoutNano101To119MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shoutNano120To145MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modemAndPasswordFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.modemLabel = new System.Windows.Forms.Label();
            this.modemTextBox = new System.Windows.Forms.TextBox();
            this.selectModemButton = new System.Windows.Forms.Button();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.sendingInformationGroupBox.SuspendLayout();
            this.modemContextMenuStrip.SuspendLayout();
            this.modemAndPasswordFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.Location = new System.Drawing.Point(745, 487);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 9;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.OnCloseButtonClick);
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.statusLabel.Location = new System.Drawing.Point(98, 102);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(704, 15);
            this.statusLabel.TabIndex = 8;
            // 
            // sendButton
            // 
            this.sendButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sendButton.Enabled = false;
            this.sendButton.Location = new System.Drawing.Point(664, 487);
            this.sendButton.Name = "sendButton";
            this.sendButton.Size = new System.Drawing.Size(75, 23);
            this.sendButton.TabIndex = 7;
            this.sendButton.Text = "Send";
            this.sendButton.UseVisualStyleBackColor = true;
            this.sendButton.Click += new System.EventHandler(this.OnSendButtonClick);
            // 
            // sbdRadioButton
            // 
            this.sbdRadioButton.AutoSize = true;
            this.sbdRadioButton.Location = new System.Drawing.Point(101, 22);
            this.sbdRadioButton.Name = "sbdRadioButton";
            this.sbdRadioButton.Size = new System.Drawing.Size(46, 19);
            this.sbdRadioButton.TabIndex = 15;
            this.sbdRadioButton.Text = "SBD";
            this.sbdRadioButton.UseVisualStyleBackColor = true;
            this.sbdRadioButton.CheckedChanged += new System.EventHandler(this.OnProtocolRadioButtonCheckedChanged);
            // 
            // remoteModemInfoTextBox
            // 
            this.remoteModemInfoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.remoteModemInfoTextBox.Location = new System.Drawing.Point(101, 47);
            this.remoteModemInfoTextBox.Name = "remoteModemInfoTextBox";
            this.remoteModemInfoTextBox.Size = new System.Drawing.Size(590, 23);
            this.remoteModemInfoTextBox.TabIndex = 12;
            // 
            // smsRadioButton
            // 
            this.smsRadioButton.AutoSize = true;
            this.smsRadioButton.Checked = true;
            this.smsRadioButton.Location = new System.Drawing.Point(153, 22);
            this.smsRadioButton.Name = "smsRadioButton";
            this.smsRadioButton.Size = new System.Drawing.Size(48, 19);
            this.smsRadioButton.TabIndex = 16;
            this.smsRadioButton.TabStop = true;
            this.smsRadioButton.Text = "SMS";
            this.smsRadioButton.UseVisualStyleBackColor = true;
            this.smsRadioButton.CheckedChanged += new System.EventHandler(this.OnProtocolRadioButtonCheckedChanged);
            // 
            // remoteModemInfoLabel
            // 
            this.remoteModemInfoLabel.AutoSize = true;
            this.remoteModemInfoLabel.Location = new System.Drawing.Point(9, 50);
            this.remoteModemInfoLabel.Name = "remoteModemInfoLabel";
            this.remoteModemInfoLabel.Size = new System.Drawing.Size(86, 15);
            this.remoteModemInfoLabel.TabIndex = 13;
            this.remoteModemInfoLabel.Text = "Phone number";
            // 
            // protocolLabel
            // 
            this.protocolLabel.AutoSize = true;
            this.protocolLabel.Location = new System.Drawing.Point(9, 24);
            this.protocolLabel.Name = "protocolLabel";
            this.protocolLabel.Size = new System.Drawing.Size(52, 15);
            this.protocolLabel.TabIndex = 14;
            this.protocolLabel.Text = "Protocol";
            // 
            // sendingInformationGroupBox
            // 
            this.sendingInformationGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sendingInformationGroupBox.Controls.Add(this.tcpRadioButton);
            this.sendingInformationGroupBox.Controls.Add(this.numberListButton);
            this.sendingInformationGroupBox.Controls.Add(this.label1);
            this.sendingInformationGroupBox.Controls.Add(this.sbdRadioButton);
            this.sendingInformationGroupBox.Controls.Add(this.remoteModemInfoTextBox);
            this.sendingInformationGroupBox.Controls.Add(this.commLinksComboBox);
            this.sendingInformationGroupBox.Controls.Add(this.smsRadioButton);
            this.sendingInformationGroupBox.Controls.Add(this.remoteModemInfoLabel);
            this.sendingInformationGroupBox.Controls.Add(this.protocolLabel);
            this.sendingInformationGroupBox.Controls.Add(this.statusLabel);
            this.sendingInformationGroupBox.Location = new System.Drawing.Point(12, 347);
            this.sendingInformationGroupBox.Name = "sendingInformationGroupBox";
            this.sendingInformationGroupBox.Size = new System.Drawing.Size(808, 131);
            this.sendingInformationGroupBox.TabIndex = 20;
            this.sendingInformationGroupBox.TabStop = false;
            this.sendingInformationGroupBox.Text = "Sending information";
            // 
            // tcpRadioButton
            // 
            this.tcpRadioButton.AutoSize = true;
            this.tcpRadioButton.Location = new System.Drawing.Point(207, 22);
            this.tcpRadioButton.Name = "tcpRadioButton";
            this.tcpRadioButton.Size = new System.Drawing.Size(47, 19);
            this.tcpRadioButton.TabIndex = 19;
            this.tcpRadioButton.Text = "TCP";
            this.tcpRadioButton.UseVisualStyleBackColor = true;
            this.tcpRadioButton.CheckedChanged += new System.EventHandler(this.OnProtocolRadioButtonCheckedChanged);
            // 
            // numberListButton
            // 
            this.numberListButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numberListButton.Location = new System.Drawing.Point(697, 47);
            this.numberListButton.Name = "numberListButton";
            this.numberListButton.Size = new System.Drawing.Size(105, 23);
            this.numberListButton.TabIndex = 18;
            this.numberListButton.Text = "Number list...";
            this.numberListButton.UseVisualStyleBackColor = true;
            this.numberListButton.Click += new System.EventHandler(this.OnNumberListButtonClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 15);
            this.label1.TabIndex = 17;
            this.label1.Text = "Comm link";
            // 
            // commLinksComboBox
            // 
            this.commLinksComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.commLinksComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.commLinksComboBox.FormattingEnabled = true;
            this.commLinksComboBox.Items.AddRange(new object[] {
            "Test 1",
            "Test 2"});
            this.commLinksComboBox.Location = new System.Drawing.Point(101, 76);
            this.commLinksComboBox.Name = "commLinksComboBox";
            this.commLinksComboBox.Size = new System.Drawing.Size(701, 23);
            this.commLinksComboBox.TabIndex = 11;
            // 
            // getSmsStringButton
            // 
            this.getSmsStringButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.getSmsStringButton.Location = new System.Drawing.Point(12, 488);
            this.getSmsStringButton.Name = "getSmsStringButton";
            this.getSmsStringButton.Size = new System.Drawing.Size(95, 23);
            this.getSmsStringButton.TabIndex = 23;
            this.getSmsStringButton.Text = "Get SMS String";
            this.getSmsStringButton.UseVisualStyleBackColor = true;
            this.getSmsStringButton.Click += new System.EventHandler(this.OnGetSmsPduButtonClick);
            // 
            // smsStringTextBox
            // 
            this.smsStringTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.smsStringTextBox.Location = new System.Drawing.Point(113, 488);
            this.smsStringTextBox.Name = "smsStringTextBox";
            this.smsStringTextBox.Size = new System.Drawing.Size(545, 23);
            this.smsStringTextBox.TabIndex = 24;
            // 
            // remoteUpdateUserControl
            // 
            this.remoteUpdateUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.remoteUpdateUserControl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.remoteUpdateUserControl.Location = new System.Drawing.Point(12, 39);
            this.remoteUpdateUserControl.Name = "remoteUpdateUserControl";
            this.remoteUpdateUserControl.Size = new System.Drawing.Size(808, 302);
            this.remoteUpdateUserControl.TabIndex = 25;
            // 
            // modemContextMenuStrip
            // 
            this.modemContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m9601Dgs100To301MenuItem,
            this.m9601DgsLPMenuItem,
            this.m9602GsmMenuItem,
            this.m9602LPMenuItem,
            this.a3laXgs100MenuItem,
            this.shoutGsmMenuItem,
            this.shoutTSMenuItem,
            this.shoutNanoMenuItem});
            this.modemContextMenuStrip.Name = "modemContextMenuStrip";
            this.modemContextMenuStrip.Size = new System.Drawing.Size(188, 180);
            // 
            // m9601Dgs100To301MenuItem
            // 
            this.m9601Dgs100To301MenuItem.Name = "m9601Dgs100To301MenuItem";
            this.m9601Dgs100To301MenuItem.Size = new System.Drawing.Size(187, 22);
            this.m9601Dgs100To301MenuItem.Text = "9601-DGS 1.0.0 - 3.0.1";
            this.m9601Dgs100To301MenuItem.Click += new System.EventHandler(this.OnModemModelToolStripMenuItemClick);
            // 
            // m9601DgsLPMenuItem
            // 
            this.m9601DgsLPMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m9601DgsLP100MenuItem,
            this.m9601DgsLP110To125MenuItem});
            this.m9601DgsLPMenuItem.Name = "m9601DgsLPMenuItem";
            this.m9601DgsLPMenuItem.Size = new System.Drawing.Size(187, 22);
            this.m9601DgsLPMenuItem.Text = "9601-DGS-LP";
            // 
            // m9601DgsLP100MenuItem
            // 
            this.m9601DgsLP100MenuItem.Name = "m9601DgsLP100MenuItem";
            this.m9601DgsLP100MenuItem.Size = new System.Drawing.Size(152, 22);
            this.m9601DgsLP100MenuItem.Text = "1.0.0";
            this.m9601DgsLP100MenuItem.Click += new System.EventHandler(this.OnModemModelToolStripMenuItemClick);
            // 
            // m9601DgsLP110To125MenuItem
            // 
            this.m9601DgsLP110To125MenuItem.Name = "m9601DgsLP110To125MenuItem";
            this.m9601DgsLP110To125MenuItem.Size = new System.Drawing.Size(152, 22);
            this.m9601DgsLP110To125MenuItem.Text = "1.1.0 - 1.2.5";
            this.m9601DgsLP110To125MenuItem.Click += new System.EventHandler(this.OnModemModelToolStripMenuItemClick);
            // 
            // m9602GsmMenuItem
            // 
            this.m9602GsmMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m9602Gsm100MenuItem,
            this.m9602Gsm120MenuItem,
            this.m9602Gsm130To134MenuItem});
            this.m9602GsmMenuItem.Name = "m9602GsmMenuItem";
            this.m9602GsmMenuItem.Size = new System.Drawing.Size(187, 22);
            this.m9602GsmMenuItem.Text = "9602-GSM";
            // 
            // m9602Gsm100MenuItem
            // 
            this.m9602Gsm100MenuItem.Name = "m9602Gsm100MenuItem";
            this.m9602Gsm100MenuItem.Size = new System.Drawing.Size(152, 22);
            this.m9602Gsm100MenuItem.Text = "1.0.0";
            this.m9602Gsm100MenuItem.Click += new System.EventHandler(this.OnModemModelToolStripMenuItemClick);
            // 
            // m9602Gsm120MenuItem
            // 
            this.m9602Gsm120MenuItem.Name = "m9602Gsm120MenuItem";
            this.m9602Gsm120MenuItem.Size = new System.Drawing.Size(152, 22);
            this.m9602Gsm120MenuItem.Text = "1.2.0";
            this.m9602Gsm120MenuItem.Click += new System.EventHandler(this.OnModemModelToolStripMenuItemClick);
            // 
            // m9602Gsm130To134MenuItem
            // 
            this.m9602Gsm130To134MenuItem.Name = "m9602Gsm130To134MenuItem";
            this.m9602Gsm130To134MenuItem.Size = new System.Drawing.Size(152, 22);
            this.m9602Gsm130To134MenuItem.Text = "1.3.0 - 1.3.4";
            this.m9602Gsm130To134MenuItem.Click += new System.EventHandler(this.OnModemModelToolStripMenuItemClick);
            // 
            // m9602LPMenuItem
            // 
            this.m9602LPMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m9602LP100To120MenuItem,
            this.m9602LP130To144MenuItem});
            this.m9602LPMenuItem.Name = "m9602LPMenuItem";
            this.m9602LPMenuItem.Size = new System.Drawing.Size(187, 22);
            this.m9602LPMenuItem.Text = "9602-LP";
            // 
            // m9602LP100To120MenuItem
            // 
            this.m9602LP100To120MenuItem.Name = "m9602LP100To120MenuItem";
            this.m9602LP100To120MenuItem.Size = new System.Drawing.Size(152, 22);
            this.m9602LP100To120MenuItem.Text = "1.0.0 - 1.2.0";
            this.m9602LP100To120MenuItem.Click += new System.EventHandler(this.OnModemModelToolStripMenuItemClick);
            // 
            // m9602LP130To144MenuItem
            // 
            this.m9602LP130To144MenuItem.Name = "m9602LP130To144MenuItem";
            this.m9602LP130To144MenuItem.Size = new System.Drawing.Size(152, 22);
            this.m9602LP130To144MenuItem.Text = "1.3.0 - 1.4.4";
            this.m9602LP130To144MenuItem.Click += new System.EventHandler(this.OnModemModelToolStripMenuItemClick);
            // 
            // a3laXgs100MenuItem
            // 
            this.a3laXgs100MenuItem.Name = "a3laXgs100MenuItem";
            this.a3laXgs100MenuItem.Size = new System.Drawing.Size(187, 22);
            this.a3laXgs100MenuItem.Text = "A3LA-XGS 1.0.0";
            this.a3laXgs100MenuItem.Click += new System.EventHandler(this.OnModemModelToolStripMenuItemClick);
            // 
            // shoutGsmMenuItem
            // 
            this.shoutGsmMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shoutGsm100MenuItem,
            this.shoutGsm110To111MenuItem,
            this.shoutGsm112To115MenuItem});
            this.shoutGsmMenuItem.Name = "shoutGsmMenuItem";
            this.shoutGsmMenuItem.Size = new System.Drawing.Size(187, 22);
            this.shoutGsmMenuItem.Text = "SHOUT gsm";
            // 
            // shoutGsm100MenuItem
            // 
            this.shoutGsm100MenuItem.Name = "shoutGsm100MenuItem";
            this.shoutGsm100MenuItem.Size = new System.Drawing.Size(152, 22);
            this.shoutGsm100MenuItem.Text = "1.0.0";
            this.shoutGsm100MenuItem.Click += new System.EventHandler(this.OnModemModelToolStripMenuItemClick);
            // 
            // shoutGsm110To111MenuItem
            // 
            this.shoutGsm110To111MenuItem.Name = "shoutGsm110To111MenuItem";
            this.shoutGsm110To111MenuItem.Size = new System.Drawing.Size(152, 22);
            this.shoutGsm110To111MenuItem.Text = "1.1.0 - 1.1.1";
            this.shoutGsm110To111MenuItem.Click += new System.EventHandler(this.OnModemModelToolStripMenuItemClick);
            // 
            // shoutGsm112To115MenuItem
            // 
            this.shoutGsm112To115MenuItem.Name = "shoutGsm112To115MenuItem";
            this.shoutGsm112To115MenuItem.Size = new System.Drawing.Size(152, 22);
            this.shoutGsm112To115MenuItem.Text = "1.1.2 - 1.1.5";
            this.shoutGsm112To115MenuItem.Click += new System.EventHandler(this.OnModemModelToolStripMenuItemClick);
            // 
            // shoutTSMenuItem
            // 
            this.shoutTSMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shoutTS100To125MenuItem,
            this.shoutTS200MenuItem,
            this.shoutTS210MenuItem});
            this.shoutTSMenuItem.Name = "shoutTSMenuItem";
            this.shoutTSMenuItem.Size = new System.Drawing.Size(187, 22);
            this.shoutTSMenuItem.Text = "SHOUT ts";
            // 
            // shoutTS100To125MenuItem
            // 
            this.shoutTS100To125MenuItem.Name = "shoutTS100To125MenuItem";
            this.shoutTS100To125MenuItem.Size = new System.Drawing.Size(152, 22);
            this.shoutTS100To125MenuItem.Text = "1.0.0 - 1.2.5";
            this.shoutTS100To125MenuItem.Click += new System.EventHandler(this.OnModemModelToolStripMenuItemClick);
            // 
            // shoutTS200MenuItem
            // 
            this.shoutTS200MenuItem.Name = "shoutTS200MenuItem";
            this.shoutTS200MenuItem.Size = new System.Drawing.Size(152, 22);
            this.shoutTS200MenuItem.Text = "2.0.0";
            this.shoutTS200MenuItem.Click += new System.EventHandler(this.OnModemModelToolStripMenuItemClick);
            // 
            // shoutTS210MenuItem
            // 
            this.shoutTS210MenuItem.Name = "shoutTS210MenuItem";
            this.shoutTS210MenuItem.Size = new System.Drawing.Size(152, 22);
            this.shoutTS210MenuItem.Text = "2.1.0";
            this.shoutTS210MenuItem.Click += new System.EventHandler(this.OnModemModelToolStripMenuItemClick);
            // 
            // shoutNanoMenuItem
            // 
            this.shoutNanoMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shoutNano101To119MenuItem,
            this.shoutNano120To145MenuItem});
            this.shoutNanoMenuItem.Name = "shoutNanoMenuItem";
            this.shoutNanoMenuItem.Size = new System.Drawing.Size(187, 22);
            this.shoutNanoMenuItem.Text = "SHOUT nano";
            // 
            // shoutNano101To119MenuItem
            // 
            this.shoutNano101To119MenuItem.Name = "shoutNano101To119MenuItem";
            this.shoutNano101To119MenuItem.Size = new System.Drawing.Size(152, 22);
            this.shoutNano101To119MenuItem.Text = "1.0.1 - 1.1.9";
            this.shoutNano101To119MenuItem.Click += new System.EventHandler(this.OnModemModelToolStripMenuItemClick);
            // 
            // shoutNano120To145MenuItem
            // 
            this.shoutNano120To145MenuItem.Name = "shoutNano120To145MenuItem";
            this.shoutNano120To145MenuItem.Size = new System.Drawing.Size(152, 22);
            this.shoutNano120To145MenuItem.Text = "1.2.0 - 1.4.5";
            this.shoutNano120To145MenuItem.Click += new System.EventHandler(this.OnModemModelToolStripMenuItemClick);
            // 
            // modemAndPasswordFlowLayoutPanel
            // 
            this.modemAndPasswordFlowLayoutPanel.AutoSize = true;
            this.modemAndPasswordFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.modemAndPasswordFlowLayoutPanel.Controls.Add(this.modemLabel);
            this.modemAndPasswordFlowLayoutPanel.Controls.Add(this.modemTextBox);
            this.modemAndPasswordFlowLayoutPanel.Controls.Add(this.selectModemButton);
            this.modemAndPasswordFlowLayoutPanel.Controls.Add(this.passwordLabel);
            this.modemAndPasswordFlowLayoutPanel.Controls.Add(this.passwordTextBox);
            this.modemAndPasswordFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.modemAndPasswordFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.modemAndPasswordFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.modemAndPasswordFlowLayoutPanel.Name = "modemAndPasswordFlowLayoutPanel";
            this.modemAndPasswordFlowLayoutPanel.Padding = new System.Windows.Forms.Padding(12, 10, 0, 0);
            this.modemAndPasswordFlowLayoutPanel.Size = new System.Drawing.Size(832, 35);
            this.modemAndPasswordFlowLayoutPanel.TabIndex = 27;
            this.modemAndPasswordFlowLayoutPanel.WrapContents = false;
            // 
            // modemLabel
            // 
            this.modemLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.modemLabel.AutoSize = true;
            this.modemLabel.Location = new System.Drawing.Point(12, 14);
            this.modemLabel.Margin = new System.Windows.Forms.Padding(0, 0, 6, 2);
            this.modemLabel.Name = "modemLabel";
            this.modemLabel.Size = new System.Drawing.Size(49, 15);
            this.modemLabel.TabIndex = 0;
            this.modemLabel.Text = "Modem";
            // 
            // modemTextBox
            // 
            this.modemTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.modemTextBox.Location = new System.Drawing.Point(67, 11);
            this.modemTextBox.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.modemTextBox.Name = "modemTextBox";
            this.modemTextBox.ReadOnly = true;
            this.modemTextBox.Size = new System.Drawing.Size(119, 23);
            this.modemTextBox.TabIndex = 1;
            this.modemTextBox.TextChanged += new System.EventHandler(this.OnModemTextBoxTextChanged);
            // 
            // selectModemButton
            // 
            this.selectModemButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.selectModemButton.AutoSize = true;
            this.selectModemButton.Location = new System.Drawing.Point(192, 10);
            this.selectModemButton.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.selectModemButton.Name = "selectModemButton";
            this.selectModemButton.Size = new System.Drawing.Size(30, 25);
            this.selectModemButton.TabIndex = 2;
            this.selectModemButton.Text = "...";
            this.selectModemButton.UseVisualStyleBackColor = true;
            this.selectModemButton.Click += new System.EventHandler(this.OnSelectModemButtonClick);
            // 
            // passwordLabel
            // 
            this.passwordLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(228, 14);
            this.passwordLabel.Margin = new System.Windows.Forms.Padding(0, 0, 6, 2);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(57, 15);
            this.passwordLabel.TabIndex = 3;
            this.passwordLabel.Text = "Password";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.passwordTextBox.Location = new System.Drawing.Point(291, 11);
            this.passwordTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.passwordTextBox.MaxLength = 8;
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(142, 23);
            this.passwordTextBox.TabIndex = 4;
            // 
            // SendRemoteUpdatesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 516);
            this.Controls.Add(this.modemAndPasswordFlowLayoutPanel);
            this.Controls.Add(this.remoteUpdateUserControl);
            this.Controls.Add(this.smsStringTextBox);
            this.Controls.Add(this.getSmsStringButton);
            this.Controls.Add(this.sendingInformationGroupBox);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.sendButton);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "SendRemoteUpdatesForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "Send Remote Updates";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.sendingInformationGroupBox.ResumeLayout(false);
            this.sendingInformationGroupBox.PerformLayout();
            this.modemContextMenuStrip.ResumeLayout(false);
            this.modemAndPasswordFlowLayoutPanel.ResumeLayout(false);
            this.modemAndPasswordFlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Button sendButton;
        private System.Windows.Forms.RadioButton sbdRadioButton;
        private System.Windows.Forms.TextBox remoteModemInfoTextBox;
        private System.Windows.Forms.RadioButton smsRadioButton;
        private System.Windows.Forms.Label remoteModemInfoLabel;
        private System.Windows.Forms.Label protocolLabel;
        private System.Windows.Forms.GroupBox sendingInformationGroupBox;
        private System.Windows.Forms.ComboBox commLinksComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button numberListButton;
        private System.Windows.Forms.Button getSmsStringButton;
        private System.Windows.Forms.TextBox smsStringTextBox;
        private Ixretec.RemoteUpdateEditor.RemoteUpdateEditor remoteUpdateUserControl;
        private System.Windows.Forms.RadioButton tcpRadioButton;
        private System.Windows.Forms.ContextMenuStrip modemContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem m9601Dgs100To301MenuItem;
        private System.Windows.Forms.ToolStripMenuItem m9601DgsLPMenuItem;
        private System.Windows.Forms.ToolStripMenuItem m9601DgsLP100MenuItem;
        private System.Windows.Forms.ToolStripMenuItem m9601DgsLP110To125MenuItem;
        private System.Windows.Forms.ToolStripMenuItem m9602GsmMenuItem;
        private System.Windows.Forms.ToolStripMenuItem m9602Gsm100MenuItem;
        private System.Windows.Forms.ToolStripMenuItem m9602Gsm120MenuItem;
        private System.Windows.Forms.ToolStripMenuItem m9602Gsm130To134MenuItem;
        private System.Windows.Forms.ToolStripMenuItem m9602LPMenuItem;
        private System.Windows.Forms.ToolStripMenuItem m9602LP100To120MenuItem;
        private System.Windows.Forms.ToolStripMenuItem m9602LP130To144MenuItem;
        private System.Windows.Forms.ToolStripMenuItem a3laXgs100MenuItem;
        private System.Windows.Forms.ToolStripMenuItem shoutGsmMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shoutGsm100MenuItem;
        private System.Windows.Forms.ToolStripMenuItem shoutGsm110To111MenuItem;
        private System.Windows.Forms.ToolStripMenuItem shoutGsm112To115MenuItem;
        private System.Windows.Forms.ToolStripMenuItem shoutTSMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shoutTS100To125MenuItem;
        private System.Windows.Forms.ToolStripMenuItem shoutTS200MenuItem;
        private System.Windows.Forms.ToolStripMenuItem shoutTS210MenuItem;
        private System.Windows.Forms.ToolStripMenuItem shoutNanoMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shoutNano101To119MenuItem;
        private System.Windows.Forms.ToolStripMenuItem shoutNano120To145MenuItem;
        private System.Windows.Forms.FlowLayoutPanel modemAndPasswordFlowLayoutPanel;
        private System.Windows.Forms.Label modemLabel;
        private System.Windows.Forms.TextBox modemTextBox;
        private System.Windows.Forms.Button selectModemButton;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox passwordTextBox;
    }
}
