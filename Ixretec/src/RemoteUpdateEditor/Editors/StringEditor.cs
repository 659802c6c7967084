/*
 * A labelled single-line text editor with length limits taken from a Range. The constructor caps
 * MaxLength at the range maximum and shows the range as a tooltip. DoValidation returns one
 * message when the text length falls outside the range.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Ixretec;


namespace Ixretec.RemoteUpdateEditor.Editors
{
	public partial class StringEditor : Editor
	{
		#region Properties

		public override object ValueObject
		{
			get { return Value; }
		}

		public string Value
		{
			get { return valueTextBox.Text; }
		}

		#endregion

		#region Constructors

		public StringEditor( string label, string value, Range range )
		{
			InitializeComponent();

			this.label.Text = label;
			this.valueTextBox.Text = value;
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

			// There is no null case here, so empty text has length 0 and fails only if the range
			// excludes 0.
			if( !range.Contains( valueTextBox.Text.Length ) )
				badValues.Add( string.Format( "{0}: Invalid length. Range {1}.", label.Text, range.ToString() ) );

			return badValues;
		}

		#endregion

		#region Fields

		private Range range;

		#endregion
	}
}
