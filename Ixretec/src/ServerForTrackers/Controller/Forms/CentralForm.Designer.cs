namespace Ixretec.ServerForTrackers.Controller.Forms
{
    partial class CentralForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.serviceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configureServiceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendRemoteUpdatesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activityTextBox = new System.Windows.Forms.TextBox();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serviceMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(784, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // serviceMenuItem
            // 
            this.serviceMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configureServiceMenuItem,
            this.sendRemoteUpdatesMenuItem,
            this.menuSeparator,
            this.exitMenuItem});
            this.serviceMenuItem.Name = "serviceMenuItem";
            this.serviceMenuItem.Size = new System.Drawing.Size(56, 20);
            this.serviceMenuItem.Text = "&Service";
            // 
            // configureServiceMenuItem
            // 
            this.configureServiceMenuItem.Name = "configureServiceMenuItem";
            this.configureServiceMenuItem.Size = new System.Drawing.Size(200, 22);
            this.configureServiceMenuItem.Text = "&Configure Service...";
            this.configureServiceMenuItem.Click += new System.EventHandler(this.OnConfigureServiceMenuItemClick);
            // 
            // sendRemoteUpdatesMenuItem
            // 
            this.sendRemoteUpdatesMenuItem.Name = "sendRemoteUpdatesMenuItem";
            this.sendRemoteUpdatesMenuItem.Size = new System.Drawing.Size(200, 22);
            this.sendRemoteUpdatesMenuItem.Text = "Send &Remote Updates...";
            this.sendRemoteUpdatesMenuItem.Click += new System.EventHandler(this.OnSendRemoteUpdatesMenuItemClick);
            // 
            // menuSeparator
            // 
            this.menuSeparator.Name = "menuSeparator";
            this.menuSeparator.Size = new System.Drawing.Size(197, 6);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Size = new System.Drawing.Size(200, 22);
            this.exitMenuItem.Text = "E&xit";
            this.exitMenuItem.Click += new System.EventHandler(this.OnExitMenuItemClick);
            // 
            // activityTextBox
            // 
            this.activityTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activityTextBox.Location = new System.Drawing.Point(0, 24);
            this.activityTextBox.Multiline = true;
            this.activityTextBox.Name = "activityTextBox";
            this.activityTextBox.ReadOnly = true;
            this.activityTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.activityTextBox.Size = new System.Drawing.Size(784, 437);
            this.activityTextBox.TabIndex = 1;
            this.activityTextBox.WordWrap = false;
            // 
            // CentralForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.activityTextBox);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "CentralForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Server for Trackers Controller";
            this.Load += new System.EventHandler(this.OnCentralFormLoad);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnCentralFormClosed);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem serviceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configureServiceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendRemoteUpdatesMenuItem;
        private System.Windows.Forms.ToolStripSeparator menuSeparator;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.TextBox activityTextBox;
    }
}
