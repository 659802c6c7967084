namespace Ixretec.RemoteUpdateEditor.Editors
{
	partial class NullableStringEditor
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
				components.Dispose();

			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.nullCheckBox = new System.Windows.Forms.CheckBox();
			this.valueTextBox = new System.Windows.Forms.TextBox();
			this.toolTip = new System.Windows.Forms.ToolTip( this.components );
			this.SuspendLayout();
			// 
			// label
			// 
			this.label.Dock = System.Windows.Forms.DockStyle.Left;
			this.label.Location = new System.Drawing.Point( 0, 0 );
			this.label.Padding = new System.Windows.Forms.Padding( 0, 3, 7, 0 );
			this.label.Size = new System.Drawing.Size( 42, 18 );
			// 
			// nullCheckBox
			// 
			this.nullCheckBox.AutoSize = true;
			this.nullCheckBox.Dock = System.Windows.Forms.DockStyle.Left;
			this.nullCheckBox.Location = new System.Drawing.Point( 42, 0 );
			this.nullCheckBox.Name = "nullCheckBox";
			this.nullCheckBox.Size = new System.Drawing.Size( 48, 23 );
			this.nullCheckBox.TabIndex = 1;
			this.nullCheckBox.Text = "Null";
			this.nullCheckBox.UseVisualStyleBackColor = true;
			this.nullCheckBox.CheckedChanged += new System.EventHandler( this.OnNullCheckBoxCheckedChanged );
			// 
			// valueTextBox
			// 
			this.valueTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.valueTextBox.Location = new System.Drawing.Point( 90, 0 );
			this.valueTextBox.Name = "valueTextBox";
			this.valueTextBox.Size = new System.Drawing.Size( 173, 23 );
			this.valueTextBox.TabIndex = 2;
			// 
			// NullableStringEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 15F );
			this.Controls.Add( this.valueTextBox );
			this.Controls.Add( this.nullCheckBox );
			this.Name = "NullableStringEditor";
			this.Size = new System.Drawing.Size( 263, 28 );
			this.Controls.SetChildIndex( this.label, 0 );
			this.Controls.SetChildIndex( this.nullCheckBox, 0 );
			this.Controls.SetChildIndex( this.valueTextBox, 0 );
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.CheckBox nullCheckBox;
		private System.Windows.Forms.TextBox valueTextBox;
		private System.Windows.Forms.ToolTip toolTip;
	}
}
