/*
 * Edits a duration in whole seconds with four spinners for days, hours, minutes and seconds, and
 * radio buttons that pick the largest unit shown. currValue holds the total and is the value the
 * spinners are rebuilt from. Each spinner change turns into a new currValue kept inside the Range,
 * then UpdateGui splits it back across the spinners. The updating flag keeps those writes from
 * re-entering the handlers.
 */
using System;
using System.Windows.Forms;


namespace Ixretec.RemoteUpdateEditor.Editors
{
	public partial class TimeSpanEditor : Editor
	{
		#region Properties

		public override object ValueObject
		{
			get { return Value; }
		}

		public TimeSpan Value
		{
			// For example, a currValue of 3725 gives 1 hour, 2 minutes and 5 seconds.
			get { return new TimeSpan( 0, 0, currValue ); }
		}

		#endregion

		#region Constructors

		public TimeSpanEditor( string label, int seconds, int min, int max, int increment )
			: this( label, new TimeSpan( 0, 0, seconds ), min, max, increment )
		{}

		public TimeSpanEditor( string label, TimeSpan value, int min, int max, int increment )
			: this( label, value, new Range( new RangeSpan[] { new RangeSpan( min, max, increment ) } ) )
		{}

		public TimeSpanEditor( string label, TimeSpan value, Range range )
		{
			InitializeComponent();

			this.label.Text = label;
			this.currValue = ( int ) value.TotalSeconds;
			this.range = range;
			this.origHoursW = hoursPanel.Width;
			this.origMinsW = minutesPanel.Width;
			this.origSecsW = secondsPanel.Width;

			this.toolTip.SetToolTip( this.label, this.range.ToString() + " seconds" );

			int max = ( int ) range.Max();
			daysNumericUpDown.Maximum = max;
			hoursNumericUpDown.Maximum = max;
			minutesNumericUpDown.Maximum = max;
			secondsNumericUpDown.Maximum = max;
			daysRadioButton.Enabled = false;
			hoursRadioButton.Enabled = false;
			minutesRadioButton.Enabled = false;
			secondsRadioButton.Enabled = true;

			// A unit's radio button is enabled when some span's Max reaches one of that unit. For
			// example, Max 7200 enables minutes and hours but not days. Seconds is always enabled.
			foreach( var rs in this.range.Spans )
				if( rs.Max >= 60 )
				{
					minutesRadioButton.Enabled = true;

					if( rs.Max >= 60 * 60 )
					{
						hoursRadioButton.Enabled = true;

						if( rs.Max >= 60 * 60 * 24 )
							daysRadioButton.Enabled = true;
					}
				}


			// Determine which radiobutton to check: the largest unit the value holds a whole one of.
			if( currValue / ( 60 * 60 * 24 ) > 0 || ( daysRadioButton.Enabled && !hoursRadioButton.Enabled ) )
				daysRadioButton.Checked = true;
			else if( currValue / ( 60 * 60 ) > 0 || ( hoursRadioButton.Enabled && !minutesRadioButton.Enabled ) )
				hoursRadioButton.Checked = true;
			else if( currValue / 60 > 0 || ( minutesRadioButton.Enabled && !secondsRadioButton.Enabled ) )
				minutesRadioButton.Checked = true;
			else secondsRadioButton.Checked = true;
		}

		#endregion

		#region Event handlers

		private void OnDaysNumericUpDownValueChanged( object sender, EventArgs e )
		{
			// Value % 1 passes on the spinner's fractional part, which tells a typed whole value
			// from a step. The second argument is the unit's length in seconds.
			this.HandleNumericUpDownValueChanged( daysNumericUpDown.Value % 1, 60 * 60 * 24 );
		}

		private void OnHoursNumericUpDownValueChanged( object sender, EventArgs e )
		{
			this.HandleNumericUpDownValueChanged( hoursNumericUpDown.Value % 1, 60 * 60 );
		}

		private void OnMinutesNumericUpDownValueChanged( object sender, EventArgs e )
		{
			this.HandleNumericUpDownValueChanged( minutesNumericUpDown.Value % 1, 60 );
		}

		private void OnSecondsNumericUpDownValueChanged( object sender, EventArgs e )
		{
			this.HandleNumericUpDownValueChanged( secondsNumericUpDown.Value % 1, 1 );
		}

		/// <summary>
		/// A whole value recomputes the total from all four spinners and snaps it to the nearest
		/// value in the range. A fraction of 0.25 adds one unit; any other fraction subtracts one.
		/// For example, stepping minutes up from currValue 300 gives 360. If 360 is outside the
		/// range, it moves to range.Next(360), or to range.Max() when there is none.
		/// </summary>
		private void HandleNumericUpDownValueChanged( decimal remainder, int delta )
		{
			if( !updating )
			{
				// Find nearest value.
				if( remainder == 0 )
				{
					int val = ( int ) ( ( daysNumericUpDown.Value * 24 * 60 * 60 ) +
						( hoursNumericUpDown.Value * 60 * 60 ) +
						( minutesNumericUpDown.Value * 60 ) +
						secondsNumericUpDown.Value );
					currValue = ( int ) range.Nearest( val );
				}
				else if( remainder == 0.25M )
				{
					currValue += delta;

					if( !range.Contains( currValue ) )
					{
						decimal? next = range.Next( currValue );
						currValue = ( int ) ( next != null ? next : range.Max() );
					}
				}
				else
				{
					currValue -= delta;

					if( !range.Contains( currValue ) )
					{
						decimal? prev = range.Previous( currValue );
						currValue = ( int ) ( prev != null ? prev : range.Min() );
					}
				}

				// Writing whole values back clears the fraction left by the step.
				UpdateGui();
			}
		}

		private void OnRadioButtonCheckedChanged( object sender, EventArgs e )
		{
			// Restore original panel widths.
			hoursPanel.Width = origHoursW;
			minutesPanel.Width = origMinsW;
			secondsPanel.Width = origSecsW;

			// Only panels up to the checked unit are shown, and only where their radio button is
			// enabled. The checked unit's panel gains 30 pixels, except in the days case.
			if( daysRadioButton.Checked )
			{
				secondsPanel.Visible = secondsRadioButton.Enabled;
				minutesPanel.Visible = minutesRadioButton.Enabled;
				hoursPanel.Visible = hoursRadioButton.Enabled;
				daysPanel.Visible = daysRadioButton.Enabled;
			}
			else if( hoursRadioButton.Checked )
			{
				hoursPanel.Width += 30;
				secondsPanel.Visible = secondsRadioButton.Enabled;
				minutesPanel.Visible = minutesRadioButton.Enabled;
				hoursPanel.Visible = hoursRadioButton.Enabled;
				daysPanel.Visible = false;
			}
			else if( minutesRadioButton.Checked )
			{
				minutesPanel.Width += 30;
				secondsPanel.Visible = secondsRadioButton.Enabled;
				minutesPanel.Visible = minutesRadioButton.Enabled;
				hoursPanel.Visible = false;
				daysPanel.Visible = false;
			}
			else if( secondsRadioButton.Checked )
			{
				secondsPanel.Width += 30;
				secondsPanel.Visible = secondsRadioButton.Enabled;
				minutesPanel.Visible = false;
				hoursPanel.Visible = false;
				daysPanel.Visible = false;
			}

			// The split of currValue depends on which button is checked, so the spinners are
			// refilled.
			UpdateGui();
		}

		#endregion

		#region Methods

		/// <summary>
		/// The checked unit becomes the top spinner and absorbs all larger units. For example,
		/// 90061 seconds with hours checked shows 0 days, 25 hours, 1 minute and 1 second.
		/// </summary>
		private void UpdateGui()
		{
			updating = true;

			if( daysRadioButton.Checked )
			{
				daysNumericUpDown.Value = currValue / ( 60 * 60 * 24 );
				hoursNumericUpDown.Value = currValue % ( 60 * 60 * 24 ) / ( 60 * 60 );
				minutesNumericUpDown.Value = currValue % ( 60 * 60 ) / 60;
				secondsNumericUpDown.Value = currValue % 60;
			}
			else if( hoursRadioButton.Checked )
			{
				daysNumericUpDown.Value = 0;
				hoursNumericUpDown.Value = currValue / ( 60 * 60 );
				minutesNumericUpDown.Value = currValue % ( 60 * 60 ) / 60;
				secondsNumericUpDown.Value = currValue % 60;
			}
			else if( minutesRadioButton.Checked )
			{
				daysNumericUpDown.Value = 0;
				hoursNumericUpDown.Value = 0;
				minutesNumericUpDown.Value = currValue / 60;
				secondsNumericUpDown.Value = currValue % 60;
			}
			else
			{
				daysNumericUpDown.Value = 0;
				hoursNumericUpDown.Value = 0;
				minutesNumericUpDown.Value = 0;
				secondsNumericUpDown.Value = currValue;
			}

			updating = false;
		}

		#endregion

		#region Fields

		/// <summary>
		/// Total duration in whole seconds.
		/// </summary>
		private int currValue;
		private Range range;
		private bool updating;
		/// <summary>
		/// Designer panel widths, saved so that each radio change can undo the previous 30-pixel
		/// widening.
		/// </summary>
		private int origHoursW;
		private int origMinsW;
		private int origSecsW;

		#endregion
	}
}
