/*
 * A user control for editing a list of per-data-type logging settings, bound to a list the owner
 * supplies through DataSource and DataMember. The tool strip combo offers categories and single
 * data types. Add builds a new DataTypeSettings from that choice, rejects duplicates, then appends
 * and selects it. Each change of the current row turns the Remove button and the settings panel on
 * or off. The format combo shows the shared formats list, which AllowBinary and the combo's own
 * Enter and Leave handlers grow and shrink while it is bound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixretec.ServerForTrackers.Common;
using Ixretec.RemoteUpdate;

namespace Ixretec.ServerForTrackers.Controller
{
    /// <summary>
    /// Control for editing the data type settings for logging
    /// </summary>
    public partial class DataTypeSettingsUserControl : UserControl
    {
        /// <summary>
        /// Mirrors whether Binary is currently offered in formats; it starts true because the
        /// constructor adds every LoggingFormat value.
        /// </summary>
        private bool allowBinary;
        /// <summary>
        /// A BindingList, so additions and removals made by AddFormat and RemoveFormat show up in
        /// the format combo's drop-down at once.
        /// </summary>
        private BindingList<KeyValuePair<string, LoggingFormat>> formats;

        /// <summary>
        /// DataTypeSettingsUserControl constructor
        /// </summary>
        public DataTypeSettingsUserControl()
        {
            InitializeComponent();

            // Keys are the displayed text, with leading spaces to indent types under their
            // category. They must be unique, or construction throws. Values are typed as Enum so
            // that both DataCategory and DataType can sit in one list.
            var dataTypes = new Dictionary<string, Enum>
            {
                { DataCategory.AllKnown.GetDescription(), DataCategory.AllKnown },
                { "  "  + DataCategory.GpsReports.GetDescription(), DataCategory.GpsReports },
                { "    " + DataType.IxretecGpsReport3.GetDescription(), DataType.IxretecGpsReport3 },
                { "    " + DataType.IxretecGpsReport4.GetDescription(), DataType.IxretecGpsReport4 },
                { "    " + DataType.IxretecGpsReport5.GetDescription(), DataType.IxretecGpsReport5 },
                { "    " + DataType.IxretecGpsReport6.GetDescription(), DataType.IxretecGpsReport6 },
                { "    " + DataType.IxretecGpsReport7.GetDescription(), DataType.IxretecGpsReport7 },
                { "    " + DataType.Ixretec10ByteGpsReport0.GetDescription(), DataType.Ixretec10ByteGpsReport0 },
                { "    " + DataType.PecosP3GpsReport.GetDescription(), DataType.PecosP3GpsReport },
                { "    " + DataType.PecosP4GpsReport.GetDescription(), DataType.PecosP4GpsReport },
                { "  " + DataCategory.UpdateResponses.GetDescription(), DataCategory.UpdateResponses },
                { "    " + DataType.UpdateResponse0.GetDescription(), DataType.UpdateResponse0 },
                { "    " + DataType.UpdateResponse1.GetDescription(), DataType.UpdateResponse1 },
                { "    " + DataType.UpdateResponse2.GetDescription(), DataType.UpdateResponse2 },
                { "    " + DataType.UpdateResponse3.GetDescription(), DataType.UpdateResponse3 },
                { "  " + DataType.StatusReport0.GetDescription(), DataType.StatusReport0 },
                { DataType.Other.GetDescription(), DataType.Other }
            };

            dataTypeToolStripComboBox.ComboBox.DisplayMember = "Key";
            dataTypeToolStripComboBox.ComboBox.ValueMember = "Value";
            // The display and value members are set before the data source, so binding picks them
            // up. Each item is a KeyValuePair, and SelectedValue yields the boxed enum.
            dataTypeToolStripComboBox.ComboBox.DataSource = new BindingSource(dataTypes, null);

            allowBinary = true;
            formats = new BindingList<KeyValuePair<string, LoggingFormat>>();

            foreach (LoggingFormat loggingFormat in Enum.GetValues(typeof(LoggingFormat)))
            {
                formats.Add(new KeyValuePair<string, LoggingFormat>(loggingFormat.GetDescription(), loggingFormat));
            }

            // The designer sets DisplayMember "Key" and ValueMember "Value", so the combo shows
            // descriptions and writes the LoggingFormat into the current item's Format.
            formatComboBox.DataSource = formats;

            // The designer created this Enabled binding to Format. These handlers turn a
            // LoggingFormat into a bool and keep the panel from writing a bool back.
            stylesheetPanel.DataBindings["Enabled"].Format += new System.Windows.Forms.ConvertEventHandler(OnStylesheetEnabledDataBindingFormat);
            stylesheetPanel.DataBindings["Enabled"].Parse += new System.Windows.Forms.ConvertEventHandler(OnStylesheetEnabledDataBindingParse);
            // Mono raises no CurrentChanged when the list gets its first item or loses its last.
            dataTypeSettingsBindingSource.ListChanged += (sender, e) =>
            {
                // For example, removing the only row leaves Count 0, and adding to an empty list
                // gives Count 1 with ItemAdded. Both cases run the handler so the buttons and
                // panel match.
                if (dataTypeSettingsBindingSource.Count == 0 || (dataTypeSettingsBindingSource.Count == 1 && e.ListChangedType == ListChangedType.ItemAdded))
                {
                    OnDataTypeSettingsBindingSourceCurrentChanged(sender, e);
                }
            };
        }

        /// <summary>
        /// Property. Data member to bind to from the data source.
        /// </summary>
        public string DataMember
        {
            set
            {
                // Setting this or DataSource rebinds the grid, the format combo, the stylesheet
                // text box and the stylesheet panel, which all read through this one
                // BindingSource.
                dataTypeSettingsBindingSource.DataMember = value;
            }
        }

        /// <summary>
        /// Property. The BindingSource to bind to.
        /// </summary>
        public BindingSource DataSource
        {
            set
            {
                dataTypeSettingsBindingSource.DataSource = value;
            }
        }

        /// <summary>
        /// Property. Whether to allow responses in binary
        /// </summary>
        public bool AllowBinary
        {
            get
            {
                return this.allowBinary;
            }

            set
            {
                this.allowBinary = value;

                // AddFormat and RemoveFormat each do nothing if Binary is already present or
                // already absent, so setting the same value twice is harmless. A re-added Binary
                // goes to the end of the list.
                if (value)
                {
                    AddFormat(LoggingFormat.Binary);
                }
                else
                {
                    RemoveFormat(LoggingFormat.Binary);
                }
            }
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void OnDataTypeSettingsBindingSourceCurrentChanged(object sender, EventArgs e)
        {
            var dataTypeSettings = (DataTypeSettings)dataTypeSettingsBindingSource.Current;

            // Current is null when the list is empty. Focus moves to the type chooser, since
            // adding is the only action left.
            if (dataTypeSettings == null)
            {
                dataTypeToolStripComboBox.Focus();
                removeToolStripButton.Enabled = false;
                settingsPanel.Enabled = false;
                return;
            }
            else
            {
                removeToolStripButton.Enabled = true;
                settingsPanel.Enabled = true;
            }
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void OnAddToolStripButtonClick(object sender, EventArgs e)
        {
            // Moving focus to the grid raises Leave on a focused settings control. For the format
            // combo, that restores Xml before the list changes.
            dataGridView.Focus();

            var newItem = new DataTypeSettings();
            // This is the boxed enum from the dictionary above. The is-test below tells a category
            // from a single type.
            var value = dataTypeToolStripComboBox.ComboBox.SelectedValue;

            if (value is DataCategory)
            {
                newItem.IsCategory = true;
                newItem.DataCategory = (DataCategory)value;
            }
            else
            {
                newItem.IsCategory = false;
                newItem.DataType = (DataType)value;

                if (newItem.DataType == DataType.StatusReport0)
                {
                    // Xml is not offered for this type (see OnFormatComboBoxEnter), so it starts
                    // as Hex. Other types keep DataTypeSettings' default Format.
                    newItem.Format = LoggingFormat.Hex;
                }
            }

            // Entries are compared only with entries of the same kind, so a category never counts
            // as a duplicate of a data type.
            foreach (DataTypeSettings dataTypeSettings in dataTypeSettingsBindingSource)
            {
                if (newItem.IsCategory == dataTypeSettings.IsCategory)
                {
                    if ((
                        !newItem.IsCategory &&
                        newItem.DataType == dataTypeSettings.DataType
                        ) || (
                        newItem.IsCategory &&
                        newItem.DataCategory == dataTypeSettings.DataCategory
                        ))
                    {
                        MessageBox.Show("The data type has already been added.");
                        return;
                    }
                }
            }

            // Add returns the new index. Setting Position to it selects the new row and raises
            // CurrentChanged, which enables the settings panel.
            dataTypeSettingsBindingSource.Position = dataTypeSettingsBindingSource.Add(newItem);
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void OnRemoveToolStripButtonClick(object sender, EventArgs e)
        {
            dataGridView.Focus();
            // The Remove button is enabled only while a current item exists (see
            // OnDataTypeSettingsBindingSourceCurrentChanged).
            dataTypeSettingsBindingSource.RemoveCurrent();
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void OnFormatComboBoxEnter(object sender, EventArgs e)
        {
            var dataTypeSettings = (DataTypeSettings)dataTypeSettingsBindingSource.Current;

            // Xml is removed only while the combo has focus. The Leave handler appends it back at
            // the end of the list, so Xml's place in the drop-down can change after a visit.
            if (!dataTypeSettings.IsCategory && dataTypeSettings.DataType == DataType.StatusReport0)
            {
                // XML is not allowed for status reports due to 0x00 bytes being valid in reports
                RemoveFormat(LoggingFormat.Xml);
            }
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void OnFormatComboBoxLeave(object sender, EventArgs e)
        {
            AddFormat(LoggingFormat.Xml);
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void OnStylesheetEnabledDataBindingFormat(object sender, ConvertEventArgs e)
        {
            // Turns the bound Format into the panel's Enabled value. For example, Hex or Xml gives
            // true, and Binary gives false, so a stylesheet can be chosen only for non-binary
            // formats.
            e.Value = ((LoggingFormat)e.Value != LoggingFormat.Binary);
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void OnStylesheetEnabledDataBindingParse(object sender, ConvertEventArgs e)
        {
            // The panel's Enabled state never writes back: the bound Format keeps its value.
            e.Value = ((DataTypeSettings)dataTypeSettingsBindingSource.Current).Format;
        }

        /// <summary>
        /// Event handler
        /// </summary>
        private void OnStylesheetButtonClick(object sender, EventArgs e)
        {
            if (stylesheetOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                var dataTypeSettings = (DataTypeSettings)dataTypeSettingsBindingSource.Current;
                // The path is written to the current item directly rather than through the text
                // box binding.
                dataTypeSettings.Stylesheet = stylesheetOpenFileDialog.FileName;
            }
        }

        /// <summary>
        /// Add a logging format for display and selection
        /// </summary>
        /// <param name="format">LoggingFormat to add</param>
        private void AddFormat(LoggingFormat format)
        {
            // A presence check that keeps formats free of duplicates.
            if (formats.Where(x => x.Value == format).Count() == 0)
            {
                formats.Add(
                    new KeyValuePair<string, LoggingFormat>(
                        format.GetDescription(),
                        format
                    )
                );
            }
        }

        /// <summary>
        /// Remove a logging format for display and selection
        /// </summary>
        /// <param name="format">LoggingFormat to remove</param>
        private void RemoveFormat(LoggingFormat format)
        {
            // AddFormat never adds a duplicate, so at most one entry can match. The break stops
            // the loop right after RemoveAt shifts the later indexes.
            for (int i = 0; i < formats.Count; i++)
            {
                if (formats[i].Value == format)
                {
                    formats.RemoveAt(i);
                    break;
                }
            }
        }
    }
}
