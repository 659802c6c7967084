/*
 * Lets the user edit a geofence's points as free text and turns that text back into Coordinate
 * values. The constructor writes each point as "latitude, longitude" in invariant culture, so the
 * same text parses back unchanged. Value and DoValidation both go through GetPointLines and
 * TryParsePoint, so they agree on what counts as a line and as a valid point. Value quietly drops
 * lines that fail, while DoValidation reports each one and checks the line count against the range
 * given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Ixretec.RemoteUpdate;

namespace Ixretec.RemoteUpdateEditor.Editors
{
    /// <summary>
    /// Edits the points of a geofence, one "latitude, longitude" pair in degrees a line. The range
    /// bounds how many points there may be.
    /// </summary>
    public class GeofenceCoordinatesEditor : Editor
    {
        public GeofenceCoordinatesEditor(string label, IList<Coordinate> value, Range range)
        {
            this.InitializeComponent();
            this.label.Text = label;
            this.range = range;
            // Invariant culture keeps the decimal separator a '.', so it never collides with the
            // comma between latitude and longitude; a point at 51.5 and -0.12 becomes "51.5,
            // -0.12".
            this.valueTextBox.Lines = value.Select(x => string.Format(CultureInfo.InvariantCulture, "{0}, {1}", x.Latitude, x.Longitude)).ToArray();
            this.toolTip.SetToolTip(this.label, this.range.ToString() + " points");
            this.toolTip.SetToolTip(this.valueTextBox, "One point a line: latitude, longitude");
        }

        public override object ValueObject
        {
            get { return Value; }
        }

        /// <summary>
        /// The points of the lines that parse; blank lines are skipped.
        /// </summary>
        public List<Coordinate> Value
        {
            get
            {
                List<Coordinate> points = new List<Coordinate>();
                foreach (string line in GetPointLines())
                {
                    Coordinate point;
                    // A failed line is skipped, so the list can be shorter than the number of
                    // lines; only DoValidation reports the lines that were skipped.
                    if (TryParsePoint(line, out point))
                    {
                        points.Add(point);
                    }
                }
                return points;
            }
        }

        public override List<string> DoValidation()
        {
            List<string> badValues = new List<string>();
            List<string> lines = GetPointLines();

            foreach (string line in lines)
            {
                Coordinate point;
                if (!TryParsePoint(line, out point))
                {
                    badValues.Add(string.Format("{0}: Invalid point \"{1}\". Latitude -90 to 90, longitude -180 to 180.", label.Text, line));
                }
            }
            // The count includes lines that failed to parse. With a range of 3-31, two good lines
            // and one bad one pass this check but still get the invalid-point message above.
            if (!range.Contains(lines.Count))
            {
                badValues.Add(string.Format("{0}: Invalid number of points. Range {1}.", label.Text, range.ToString()));
            }

            return badValues;
        }

        private List<string> GetPointLines()
        {
            // Lines are trimmed and empty ones dropped, so whitespace-only lines count neither as
            // points nor toward the range.
            return this.valueTextBox.Lines.Select(x => x.Trim()).Where(x => x.Length > 0).ToList();
        }

        private static bool TryParsePoint(string line, out Coordinate point)
        {
            point = null;
            // A number written with a decimal comma, such as "51,5, -0,12", splits into four parts
            // and is rejected rather than misread.
            string[] parts = line.Split(',');
            decimal latitude, longitude;
            // NumberStyles.Float accepts a sign, a decimal point and an exponent but no thousands
            // separators. The bounds are inclusive: 90 and -180 pass, 90.1 fails.
            if (parts.Length == 2 &&
                decimal.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out latitude) &&
                decimal.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out longitude) &&
                Math.Abs(latitude) <= 90 && Math.Abs(longitude) <= 180)
            {
                point = new Coordinate(latitude, longitude);
            }
            // point stays null on any failure, so the return value and the out value agree.
            return point != null;
        }

        /// <summary>
        /// Set once by the constructor and read for both the tooltip text and the point-count
        /// check.
        /// </summary>
        private Range range;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip created with it, so disposing it releases the tooltip
            // too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.valueTextBox = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.Dock = System.Windows.Forms.DockStyle.Left;
            this.label.Location = new System.Drawing.Point(0, 0);
            this.label.Padding = new System.Windows.Forms.Padding(0, 3, 7, 0);
            this.label.Size = new System.Drawing.Size(42, 18);
            // 
            // valueTextBox
            // 
            this.valueTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valueTextBox.Location = new System.Drawing.Point(42, 0);
            this.valueTextBox.Multiline = true;
            this.valueTextBox.Name = "valueTextBox";
            this.valueTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.valueTextBox.Size = new System.Drawing.Size(239, 120);
            this.valueTextBox.TabIndex = 2;
            // 
            // GeofenceCoordinatesEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.Controls.Add(this.valueTextBox);
            this.Name = "GeofenceCoordinatesEditor";
            this.Size = new System.Drawing.Size(281, 125);
            this.Controls.SetChildIndex(this.label, 0);
            this.Controls.SetChildIndex(this.valueTextBox, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IContainer components;
        private TextBox valueTextBox;
        private ToolTip toolTip;
    }
}
