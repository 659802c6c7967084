/*
 * Checks remote update editors built in code without a window. Nullable editors give null until a
 * value is set, and their null check box turns a value back into null. Plain editors keep a
 * starting value they cannot show, and a decimal editor takes its decimal places from the range
 * step under any culture. The geofence editor reports each bad line and a wrong point count while
 * keeping the good points.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Ixretec.RemoteUpdate;
using Ixretec.RemoteUpdateEditor.Editors;
using Xunit;

namespace Ixretec.Tests
{
    public class NullableAndGeofenceEditorTests
    {
        [Fact]
        public void NullableEditorsGiveNullOrTheirValue()
        {
            var choices = new List<NamedValue<int>> { new NamedValue<int>(1, "A"), new NamedValue<int>(4, "C") };
            var date = new DateTime(2020, 5, 6, 7, 8, 9, DateTimeKind.Utc);
            var editors = new Editor[]
            {
                new NullableDecimalEditor("Number", "Exclude", null, new Range("10-20:5")),
                new NullableDateTimeEditor("Time", "Exclude", null, NullableDateTimeEditor.EditOption.DateAndTime),
                new NullableChoicesEditor("Flags", "Exclude", null, choices, new Range("0-255")),
            };
            foreach (var editor in editors)
            {
                // Built with null, each nullable editor yields null and passes validation.
                Assert.Null(editor.ValueObject);
                Assert.Empty(editor.DoValidation());
            }

            var number = new NullableDecimalEditor("Number", "Exclude", 17, new Range("10-20:5"));
            // 17 is not in 10-20:5, so the editor moves it to the nearest value: 15 is two below
            // and 20 is three above, so 15 wins.
            Assert.Equal(15m, number.ValueObject);
            Assert.Equal(date, new NullableDateTimeEditor("Time", "Exclude", date, NullableDateTimeEditor.EditOption.DateAndTime).ValueObject);
            Assert.Equal(5, new NullableChoicesEditor("Flags", "Exclude", 5, choices, new Range("0-255")).ValueObject);

            // Checking the null box gives null even though the number is still shown.
            Controls.Field<CheckBox>(number, "nullCheckBox").Checked = true;
            Assert.Null(number.ValueObject);
        }

        [Fact]
        public void EditorsKeepAValueThatIsNotEdited()
        {
            // Mask 6 shares a bit with the checked mask 4, and 9 is not among the drop-down's entries.
            var masks = new List<NamedValue<int>> { new NamedValue<int>(4, "C"), new NamedValue<int>(6, "BC") };
            // 5 is kept even though its low bit belongs to neither mask.
            Assert.Equal(5, new ChoicesEditor("Flags", 5, masks, new Range("0-255")).ValueObject);
            Assert.Equal(9, new DropDownEditor<int>("Mode", 9, new[] { new NamedValue<int>(0, "Off"), new NamedValue<int>(1, "On") }).ValueObject);

            // Under a culture with a decimal comma, the decimals are still shown.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var number = new DecimalEditor("Number", 1.25m, new Range(new[] { new RangeSpan(0, 10, 0.25m) }));
                // A step of 0.25 needs two decimal places, counted the same whether the culture
                // writes a point or a comma.
                Assert.Equal(2, Controls.Field<NumericUpDown>(number, "valueNumericUpDown").DecimalPlaces);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void GeofenceEditorReportsBadPointsAndCounts()
        {
            var points = new List<Coordinate> { new Coordinate(51.5m, -0.25m), new Coordinate(-33.9m, 151.2m) };
            // The range 0-2 bounds the number of points, not the coordinates.
            var editor = new GeofenceCoordinatesEditor("Coordinates", points, new Range("0-2"));
            var textBox = Controls.Field<TextBox>(editor, "valueTextBox");

            Assert.Empty(editor.DoValidation());
            Assert.Equal(points, editor.ValueObject);

            // The first line is refused although it holds two numbers, and the third holds none;
            // three lines are also more than the two points allowed.
            textBox.Lines = new[] { "91, 0", "10, 20", "north" };
            var errors = editor.DoValidation();
            // Errors come in line order, with the count error last.
            Assert.Equal(3, errors.Count);
            Assert.Contains("91, 0", errors[0]);
            Assert.Contains("north", errors[1]);
            Assert.Contains("number of points", errors[2]);
            // ValueObject keeps only the line that parsed.
            Assert.Equal(new List<Coordinate> { new Coordinate(10, 20) }, editor.ValueObject);
        }
    }
}
