namespace Ixretec.ServerForTrackers.Controller.Forms
{
    partial class SelectNumberForm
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
            this.numberListDataGridView = new System.Windows.Forms.DataGridView();
            this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.select_Button = new System.Windows.Forms.Button();
            this.cancel_Button = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numberListDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // numberListDataGridView
            // 
            this.numberListDataGridView.AllowUserToAddRows = false;
            this.numberListDataGridView.AllowUserToDeleteRows = false;
            this.numberListDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numberListDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.numberListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descriptionColumn,
            this.numberColumn});
            this.numberListDataGridView.Location = new System.Drawing.Point(12, 12);
            this.numberListDataGridView.MultiSelect = false;
            this.numberListDataGridView.Name = "numberListDataGridView";
            this.numberListDataGridView.ReadOnly = true;
            this.numberListDataGridView.RowHeadersVisible = false;
            this.numberListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.numberListDataGridView.Size = new System.Drawing.Size(360, 208);
            this.numberListDataGridView.TabIndex = 0;
            // 
            // descriptionColumn
            // 
            this.descriptionColumn.DataPropertyName = "Key";
            this.descriptionColumn.HeaderText = "Description";
            this.descriptionColumn.Name = "descriptionColumn";
            this.descriptionColumn.ReadOnly = true;
            // 
            // numberColumn
            // 
            this.numberColumn.DataPropertyName = "Value";
            this.numberColumn.HeaderText = "Number";
            this.numberColumn.Name = "numberColumn";
            this.numberColumn.ReadOnly = true;
            // 
            // select_Button
            // 
            this.select_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.select_Button.Location = new System.Drawing.Point(216, 226);
            this.select_Button.Name = "select_Button";
            this.select_Button.Size = new System.Drawing.Size(75, 23);
            this.select_Button.TabIndex = 1;
            this.select_Button.Text = "Select";
            this.select_Button.UseVisualStyleBackColor = true;
            this.select_Button.Click += new System.EventHandler(this.OnSelectButtonClick);
            // 
            // cancel_Button
            // 
            this.cancel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_Button.Location = new System.Drawing.Point(297, 226);
            this.cancel_Button.Name = "cancel_Button";
            this.cancel_Button.Size = new System.Drawing.Size(75, 23);
            this.cancel_Button.TabIndex = 2;
            this.cancel_Button.Text = "Cancel";
            this.cancel_Button.UseVisualStyleBackColor = true;
            this.cancel_Button.Click += new System.EventHandler(this.OnCancelButtonClick);
            // 
            // SelectNumberForm
            // 
            this.AcceptButton = this.select_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_Button;
            this.ClientSize = new System.Drawing.Size(384, 261);
            this.Controls.Add(this.cancel_Button);
            this.Controls.Add(this.select_Button);
            this.Controls.Add(this.numberListDataGridView);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectNumberForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Number";
            this.Shown += new System.EventHandler(this.OnSelectNumberFormShown);
            ((System.ComponentModel.ISupportInitialize)(this.numberListDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView numberListDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberColumn;
        private System.Windows.Forms.Button select_Button;
        private System.Windows.Forms.Button cancel_Button;
    }
}
