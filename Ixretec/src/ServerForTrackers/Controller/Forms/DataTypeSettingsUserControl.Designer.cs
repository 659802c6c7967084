namespace Ixretec.ServerForTrackers.Controller
{
    partial class DataTypeSettingsUserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataTypeSettingsUserControl));
            this.loggingDirectoriesDataTypesGroupBox = new System.Windows.Forms.GroupBox();
            this.settingsPanel = new System.Windows.Forms.Panel();
            this.stylesheetPanel = new System.Windows.Forms.Panel();
            this.stylesheetButton = new System.Windows.Forms.Button();
            this.loggingDirectoriesStylesheetLabel = new System.Windows.Forms.Label();
            this.stylesheetTextBox = new System.Windows.Forms.TextBox();
            this.loggingDirectoriesFormatLabel = new System.Windows.Forms.Label();
            this.formatComboBox = new System.Windows.Forms.ComboBox();
            this.loggingDirectoriesDataTypesPanel = new System.Windows.Forms.Panel();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.dataTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loggingDirectoriesDataTypesSeparatorPanel = new System.Windows.Forms.Panel();
            this.dataTypeToolStrip = new System.Windows.Forms.ToolStrip();
            this.dataTypeToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.addToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.removeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.stylesheetOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.dataTypeSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.formatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stylesheetDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loggingDirectoriesDataTypesGroupBox.SuspendLayout();
            this.settingsPanel.SuspendLayout();
            this.stylesheetPanel.SuspendLayout();
            this.loggingDirectoriesDataTypesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.dataTypeToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTypeSettingsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // loggingDirectoriesDataTypesGroupBox
            // 
            this.loggingDirectoriesDataTypesGroupBox.Controls.Add(this.settingsPanel);
            this.loggingDirectoriesDataTypesGroupBox.Controls.Add(this.loggingDirectoriesDataTypesPanel);
            this.loggingDirectoriesDataTypesGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loggingDirectoriesDataTypesGroupBox.Location = new System.Drawing.Point(0, 0);
            this.loggingDirectoriesDataTypesGroupBox.Name = "loggingDirectoriesDataTypesGroupBox";
            this.loggingDirectoriesDataTypesGroupBox.Size = new System.Drawing.Size(520, 313);
            this.loggingDirectoriesDataTypesGroupBox.TabIndex = 15;
            this.loggingDirectoriesDataTypesGroupBox.TabStop = false;
            this.loggingDirectoriesDataTypesGroupBox.Text = "Data Type Settings";
            // 
            // settingsPanel
            // 
            this.settingsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.settingsPanel.Controls.Add(this.stylesheetPanel);
            this.settingsPanel.Controls.Add(this.loggingDirectoriesFormatLabel);
            this.settingsPanel.Controls.Add(this.formatComboBox);
            this.settingsPanel.Enabled = false;
            this.settingsPanel.Location = new System.Drawing.Point(6, 246);
            this.settingsPanel.Name = "settingsPanel";
            this.settingsPanel.Size = new System.Drawing.Size(508, 60);
            this.settingsPanel.TabIndex = 23;
            // 
            // stylesheetPanel
            // 
            this.stylesheetPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stylesheetPanel.Controls.Add(this.stylesheetButton);
            this.stylesheetPanel.Controls.Add(this.loggingDirectoriesStylesheetLabel);
            this.stylesheetPanel.Controls.Add(this.stylesheetTextBox);
            this.stylesheetPanel.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.dataTypeSettingsBindingSource, "Format", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.stylesheetPanel.Location = new System.Drawing.Point(0, 29);
            this.stylesheetPanel.Name = "stylesheetPanel";
            this.stylesheetPanel.Size = new System.Drawing.Size(508, 27);
            this.stylesheetPanel.TabIndex = 13;
            // 
            // stylesheetButton
            // 
            this.stylesheetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stylesheetButton.Location = new System.Drawing.Point(478, 1);
            this.stylesheetButton.Name = "stylesheetButton";
            this.stylesheetButton.Size = new System.Drawing.Size(30, 23);
            this.stylesheetButton.TabIndex = 11;
            this.stylesheetButton.Text = "...";
            this.stylesheetButton.UseVisualStyleBackColor = true;
            this.stylesheetButton.Click += new System.EventHandler(this.OnStylesheetButtonClick);
            // 
            // loggingDirectoriesStylesheetLabel
            // 
            this.loggingDirectoriesStylesheetLabel.AutoSize = true;
            this.loggingDirectoriesStylesheetLabel.Location = new System.Drawing.Point(-3, 6);
            this.loggingDirectoriesStylesheetLabel.Name = "loggingDirectoriesStylesheetLabel";
            this.loggingDirectoriesStylesheetLabel.Size = new System.Drawing.Size(82, 15);
            this.loggingDirectoriesStylesheetLabel.TabIndex = 12;
            this.loggingDirectoriesStylesheetLabel.Text = "XSL Stylesheet";
            // 
            // stylesheetTextBox
            // 
            this.stylesheetTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stylesheetTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataTypeSettingsBindingSource, "Stylesheet", true));
            this.stylesheetTextBox.Location = new System.Drawing.Point(85, 2);
            this.stylesheetTextBox.Name = "stylesheetTextBox";
            this.stylesheetTextBox.Size = new System.Drawing.Size(387, 23);
            this.stylesheetTextBox.TabIndex = 10;
            // 
            // loggingDirectoriesFormatLabel
            // 
            this.loggingDirectoriesFormatLabel.AutoSize = true;
            this.loggingDirectoriesFormatLabel.Location = new System.Drawing.Point(-3, 3);
            this.loggingDirectoriesFormatLabel.Name = "loggingDirectoriesFormatLabel";
            this.loggingDirectoriesFormatLabel.Size = new System.Drawing.Size(45, 15);
            this.loggingDirectoriesFormatLabel.TabIndex = 8;
            this.loggingDirectoriesFormatLabel.Text = "Format";
            // 
            // formatComboBox
            // 
            this.formatComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dataTypeSettingsBindingSource, "Format", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.formatComboBox.DisplayMember = "Key";
            this.formatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formatComboBox.FormattingEnabled = true;
            this.formatComboBox.Location = new System.Drawing.Point(85, 0);
            this.formatComboBox.Name = "formatComboBox";
            this.formatComboBox.Size = new System.Drawing.Size(151, 23);
            this.formatComboBox.TabIndex = 7;
            this.formatComboBox.ValueMember = "Value";
            this.formatComboBox.Leave += new System.EventHandler(this.OnFormatComboBoxLeave);
            this.formatComboBox.Enter += new System.EventHandler(this.OnFormatComboBoxEnter);
            // 
            // loggingDirectoriesDataTypesPanel
            // 
            this.loggingDirectoriesDataTypesPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.loggingDirectoriesDataTypesPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.loggingDirectoriesDataTypesPanel.Controls.Add(this.dataGridView);
            this.loggingDirectoriesDataTypesPanel.Controls.Add(this.loggingDirectoriesDataTypesSeparatorPanel);
            this.loggingDirectoriesDataTypesPanel.Controls.Add(this.dataTypeToolStrip);
            this.loggingDirectoriesDataTypesPanel.Location = new System.Drawing.Point(6, 22);
            this.loggingDirectoriesDataTypesPanel.Name = "loggingDirectoriesDataTypesPanel";
            this.loggingDirectoriesDataTypesPanel.Size = new System.Drawing.Size(508, 217);
            this.loggingDirectoriesDataTypesPanel.TabIndex = 22;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.AutoGenerateColumns = false;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataTypeColumn,
            this.formatDataGridViewTextBoxColumn,
            this.stylesheetDataGridViewTextBoxColumn});
            this.dataGridView.DataSource = this.dataTypeSettingsBindingSource;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(506, 185);
            this.dataGridView.TabIndex = 20;
            // 
            // dataTypeColumn
            // 
            this.dataTypeColumn.DataPropertyName = "DataTypeDisplay";
            this.dataTypeColumn.HeaderText = "Data Type";
            this.dataTypeColumn.Name = "dataTypeColumn";
            this.dataTypeColumn.ReadOnly = true;
            // 
            // loggingDirectoriesDataTypesSeparatorPanel
            // 
            this.loggingDirectoriesDataTypesSeparatorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.loggingDirectoriesDataTypesSeparatorPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.loggingDirectoriesDataTypesSeparatorPanel.Location = new System.Drawing.Point(0, 185);
            this.loggingDirectoriesDataTypesSeparatorPanel.Name = "loggingDirectoriesDataTypesSeparatorPanel";
            this.loggingDirectoriesDataTypesSeparatorPanel.Size = new System.Drawing.Size(506, 1);
            this.loggingDirectoriesDataTypesSeparatorPanel.TabIndex = 21;
            // 
            // dataTypeToolStrip
            // 
            this.dataTypeToolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataTypeToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dataTypeToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataTypeToolStripComboBox,
            this.addToolStripButton,
            this.removeToolStripButton});
            this.dataTypeToolStrip.Location = new System.Drawing.Point(0, 186);
            this.dataTypeToolStrip.Name = "dataTypeToolStrip";
            this.dataTypeToolStrip.Padding = new System.Windows.Forms.Padding(3);
            this.dataTypeToolStrip.Size = new System.Drawing.Size(506, 29);
            this.dataTypeToolStrip.TabIndex = 22;
            // 
            // dataTypeToolStripComboBox
            // 
            this.dataTypeToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dataTypeToolStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dataTypeToolStripComboBox.Name = "dataTypeToolStripComboBox";
            this.dataTypeToolStripComboBox.Size = new System.Drawing.Size(200, 23);
            // 
            // addToolStripButton
            // 
            this.addToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.addToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("addToolStripButton.Image")));
            this.addToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addToolStripButton.Name = "addToolStripButton";
            this.addToolStripButton.Size = new System.Drawing.Size(33, 20);
            this.addToolStripButton.Text = "Add";
            this.addToolStripButton.Click += new System.EventHandler(this.OnAddToolStripButtonClick);
            // 
            // removeToolStripButton
            // 
            this.removeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.removeToolStripButton.Enabled = false;
            this.removeToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("removeToolStripButton.Image")));
            this.removeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.removeToolStripButton.Name = "removeToolStripButton";
            this.removeToolStripButton.Size = new System.Drawing.Size(54, 20);
            this.removeToolStripButton.Text = "Remove";
            this.removeToolStripButton.Click += new System.EventHandler(this.OnRemoveToolStripButtonClick);
            // 
            // stylesheetOpenFileDialog
            // 
            this.stylesheetOpenFileDialog.Filter = "XSL Files|*.xsl|All Files|*.*";
            // 
            // dataTypeSettingsBindingSource
            // 
            this.dataTypeSettingsBindingSource.DataSource = typeof(Ixretec.ServerForTrackers.Common.DataTypeSettings);
            this.dataTypeSettingsBindingSource.CurrentChanged += new System.EventHandler(this.OnDataTypeSettingsBindingSourceCurrentChanged);
            // 
            // formatDataGridViewTextBoxColumn
            // 
            this.formatDataGridViewTextBoxColumn.DataPropertyName = "FormatDisplay";
            this.formatDataGridViewTextBoxColumn.FillWeight = 40F;
            this.formatDataGridViewTextBoxColumn.HeaderText = "Format";
            this.formatDataGridViewTextBoxColumn.Name = "formatDataGridViewTextBoxColumn";
            this.formatDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // stylesheetDataGridViewTextBoxColumn
            // 
            this.stylesheetDataGridViewTextBoxColumn.DataPropertyName = "Stylesheet";
            this.stylesheetDataGridViewTextBoxColumn.FillWeight = 141.2519F;
            this.stylesheetDataGridViewTextBoxColumn.HeaderText = "XSL Stylesheet";
            this.stylesheetDataGridViewTextBoxColumn.Name = "stylesheetDataGridViewTextBoxColumn";
            this.stylesheetDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // DataTypeSettingsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.loggingDirectoriesDataTypesGroupBox);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DataTypeSettingsUserControl";
            this.Size = new System.Drawing.Size(520, 313);
            this.loggingDirectoriesDataTypesGroupBox.ResumeLayout(false);
            this.settingsPanel.ResumeLayout(false);
            this.settingsPanel.PerformLayout();
            this.stylesheetPanel.ResumeLayout(false);
            this.stylesheetPanel.PerformLayout();
            this.loggingDirectoriesDataTypesPanel.ResumeLayout(false);
            this.loggingDirectoriesDataTypesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.dataTypeToolStrip.ResumeLayout(false);
            this.dataTypeToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTypeSettingsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox loggingDirectoriesDataTypesGroupBox;
        private System.Windows.Forms.Panel settingsPanel;
        private System.Windows.Forms.Button stylesheetButton;
        private System.Windows.Forms.TextBox stylesheetTextBox;
        private System.Windows.Forms.Label loggingDirectoriesStylesheetLabel;
        private System.Windows.Forms.Label loggingDirectoriesFormatLabel;
        private System.Windows.Forms.ComboBox formatComboBox;
        private System.Windows.Forms.Panel loggingDirectoriesDataTypesPanel;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Panel loggingDirectoriesDataTypesSeparatorPanel;
        private System.Windows.Forms.BindingSource dataTypeSettingsBindingSource;
        private System.Windows.Forms.OpenFileDialog stylesheetOpenFileDialog;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataTypeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn formatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stylesheetDataGridViewTextBoxColumn;
        private System.Windows.Forms.Panel stylesheetPanel;
        private System.Windows.Forms.ToolStrip dataTypeToolStrip;
        private System.Windows.Forms.ToolStripComboBox dataTypeToolStripComboBox;
        private System.Windows.Forms.ToolStripButton addToolStripButton;
        private System.Windows.Forms.ToolStripButton removeToolStripButton;
    }
}
