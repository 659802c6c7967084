/*
 * A labelled text editor whose value can be null. Checking the null box disables the text box and
 * makes Value null; otherwise Value is the text. The constructor limits the text to the range
 * maximum and shows the range as a tooltip. DoValidation checks the text length only while the box
 * is unchecked.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Ixretec;


namespace Ixretec.RemoteUpdateEditor.Editors
{
	public partial class NullableStringEditor : Editor
	{
		#region Properties

		public override object ValueObject
		{
			get { return Value; }
		}

		public string Value
		{
			get { return ( nullCheckBox.Checked ) ? null : valueTextBox.Text; }
		}

		#endregion

		#region Constructors

		public NullableStringEditor( string label, string nullLabel, string value, Range range )
		{
			InitializeComponent();
			
			this.label.Text = label;
			this.nullCheckBox.Text = nullLabel;

			// Setting Checked to true fires the handler wired in InitializeComponent, so a null
			// start also disables the empty text box.
			if( value == null )
				this.nullCheckBox.Checked = true;
			else this.valueTextBox.Text = value;

			this.valueTextBox.MaxLength = ( int ) range.Max();
			this.range = range;

			this.toolTip.SetToolTip( this.label, this.range.ToString() );
			this.toolTip.SetToolTip( this.valueTextBox, this.range.ToString() );
		}

		#endregion

		#region Methods

		public override List<string> DoValidation()
		{
			List<string> badValues = new List<string>();

			if( !nullCheckBox.Checked && !range.Contains( valueTextBox.Text.Length ) )
				badValues.Add( string.Format( "{0}: Invalid length. Range {1}.", label.Text, range.ToString() ) );

			return badValues;
		}

		private void OnNullCheckBoxCheckedChanged( object sender, System.EventArgs e )
		{
			valueTextBox.Enabled = !nullCheckBox.Checked;
		}

		#endregion

		#region Fields

		private Range range;

		#endregion
	}
}
