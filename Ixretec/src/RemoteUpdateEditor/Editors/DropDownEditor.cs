/*
 * Shows a labelled drop-down of named choices and reports the picked value; the constructor fills
 * the list and preselects the entry matching the starting value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixretec.RemoteUpdateEditor.Editors
{
    public partial class DropDownEditor<T> : Editor
    {
        public DropDownEditor(string label, T value, IEnumerable<NamedValue<T>> values)
        {
            InitializeComponent();
            this.label.Text = label;
            this.value = value;

            foreach (NamedValue<T> namedValue in values)
            {
                valueComboBox.Items.Add(namedValue);

                // Equals is called on each entry's value, so a null entry value of a reference
                // type throws; if several entries match, the last one stays selected.
                if (namedValue.Value.Equals(value))
                {
                    valueComboBox.SelectedIndex = valueComboBox.Items.Count - 1;
                }
            }
        }

        public override object ValueObject
        {
            get { return Value; }
        }

        public T Value
        {
            // If nothing matched the starting value, it is kept until an entry is picked.
            get { return valueComboBox.SelectedItem == null ? this.value : ((NamedValue<T>)valueComboBox.SelectedItem).Value; }
        }

        private T value;
    }
}
