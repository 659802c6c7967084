/*
 * Hosts DataTypeSettingsUserControl in a form, bound through a BindingSource to a list of Output
 * objects, with DataMember naming their DataTypes list. The test checks that the add button
 * appends the entry chosen in the combo box to the current Output's list, with that entry's
 * default format. The entry may be a single data type or a whole category.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Ixretec.ServerForTrackers.Common;
using Ixretec.ServerForTrackers.Controller;
using Xunit;

namespace Ixretec.Tests
{
    public class DataTypeSettingsUserControlTests
    {
        public class Output
        {
            /// <summary>
            /// A BindingList raises the list change events that data binding listens for.
            /// </summary>
            public BindingList<DataTypeSettings> DataTypes { get; } = new BindingList<DataTypeSettings>();
        }

        [Fact]
        public void AddPutsTheChosenDataTypeIntoTheBoundList()
        {
            var output = new Output();
            var outputs = new BindingSource { DataSource = new BindingList<Output> { output } };
            using (var form = new Form())
            {
                var control = new DataTypeSettingsUserControl { DataSource = null, DataMember = "DataTypes" };
                control.DataSource = outputs;
                form.Controls.Add(control);
                form.Show();
                var combo = Controls.Field<ToolStripComboBox>(control, "dataTypeToolStripComboBox").ComboBox;
                var add = Controls.Field<ToolStripButton>(control, "addToolStripButton");

                combo.SelectedValue = DataType.UpdateResponse1;
                add.PerformClick();
                // Adding the first entry enables the settings panel.
                Assert.True(Controls.Field<Panel>(control, "settingsPanel").Enabled);
                combo.SelectedValue = DataType.StatusReport0;
                add.PerformClick();
                // The combo box offers categories as well as data types; a category entry is
                // marked IsCategory and shown by its display name.
                combo.SelectedValue = DataCategory.GpsReports;
                add.PerformClick();

                Assert.Equal(3, output.DataTypes.Count);
                Assert.Equal(DataType.UpdateResponse1, output.DataTypes[0].DataType);
                // Default formats differ by data type: Xml for this update response, Hex for the
                // status report added next.
                Assert.Equal(LoggingFormat.Xml, output.DataTypes[0].Format);
                Assert.Equal(LoggingFormat.Hex, output.DataTypes[1].Format);
                Assert.True(output.DataTypes[2].IsCategory);
                Assert.Equal("GPS Reports", output.DataTypes[2].DataTypeDisplay);
            }
        }
    }
}
