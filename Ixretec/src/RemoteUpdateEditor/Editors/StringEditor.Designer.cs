namespace Ixretec.RemoteUpdateEditor.Editors
{
	partial class StringEditor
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
			this.label.TabIndex = 1;
			// 
			// valueTextBox
			// 
			this.valueTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.valueTextBox.Location = new System.Drawing.Point( 42, 0 );
			this.valueTextBox.Name = "valueTextBox";
			this.valueTextBox.Size = new System.Drawing.Size( 239, 23 );
			this.valueTextBox.TabIndex = 0;
			// 
			// StringEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 15F );
			this.Controls.Add( this.valueTextBox );
			this.Name = "StringEditor";
			this.Size = new System.Drawing.Size( 281, 28 );
			this.Controls.SetChildIndex( this.label, 0 );
			this.Controls.SetChildIndex( this.valueTextBox, 0 );
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.TextBox valueTextBox;
		private System.Windows.Forms.ToolTip toolTip;
	}
}
