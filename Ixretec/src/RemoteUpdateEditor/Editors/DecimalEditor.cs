/*
 * Edits a decimal held within a Range, sending every change through the range instead of the
 * up-down control's own limits. The control's bounds are opened to the full decimal range. The
 * change handler tells an arrow step, a change of exactly DecimalPlaceIncrement, apart from a
 * typed value. Steps move to the range's next or previous value, and typed values go to its
 * nearest. SetValue writes the result back with change handling suppressed and sets the shown
 * decimal places to match the value.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Ixretec.RemoteUpdateEditor.Editors
{
    public class DecimalEditor : Editor
    {
        /// <summary>
        /// Any change of exactly this size, up or down, is taken as an arrow press rather than a
        /// typed entry.
        /// </summary>
        private const decimal DecimalPlaceIncrement = 0.12345m;

        #region Constructors and destructors

        public DecimalEditor(string label, decimal value, Range range)
        {
            this.InitializeComponent();
            this.label.Text = label;
            // Opening the limits keeps the control from clamping the value, so Range alone decides
            // what is valid.
            this.valueNumericUpDown.Minimum = Decimal.MinValue;
            this.valueNumericUpDown.Maximum = Decimal.MaxValue;
            this.range = range;
            this.toolTip.SetToolTip(this.label, this.range.ToString());
            this.toolTip.SetToolTip(this.valueNumericUpDown, this.range.ToString());
            this.SetValue(range.Nearest(value));
        }

        #endregion

        #region Properties

        public override object ValueObject
        {
            get { return Value; }
        }

        public decimal Value
        {
            get { return this.currValue; }
        }

        #endregion

        #region Methods

        private void OnValueNumericUpDownValueChanged(object sender, EventArgs e)
        {
            if (this.blockValueChanged)
            {
                return;
            }

            decimal newValue = this.valueNumericUpDown.Value;
            decimal change = newValue - this.currValue;
            decimal? newCurrValue;
            if (change == DecimalPlaceIncrement)
            {
                newCurrValue = range.Next(this.currValue);
            }
            else if (change == -DecimalPlaceIncrement)
            {
                newCurrValue = range.Previous(this.currValue);
            }
            else
            {
                newCurrValue = range.Nearest(this.valueNumericUpDown.Value);
            }
            // A null from the range keeps the current value, and writing it back also restores it
            // in the box.
            this.SetValue(newCurrValue ?? this.currValue);
        }

        private void SetValue(decimal value)
        {
            // Writing Value raises ValueChanged again. This flag makes that nested call return at
            // once instead of running the range logic a second time.
            this.blockValueChanged = true;
            this.valueNumericUpDown.Value = value;
            this.currValue = value;

            // Display decimal places only as needed.
            String stringValue = this.valueNumericUpDown.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            int decimalPointIndex = stringValue.IndexOf('.');
            // The number of digits after the invariant '.' sets the shown places: 1.25 shows 2 and
            // 7 shows 0. 2.50 keeps 2 places because decimal keeps trailing zeros.
            this.valueNumericUpDown.DecimalPlaces = (decimalPointIndex == -1) ? 0 : stringValue.Substring(decimalPointIndex + 1).Length;
            this.blockValueChanged = false;
        }

        // Current value either updates in bulk or in single steps
        private Range range;
        private decimal currValue;
        private bool blockValueChanged;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.valueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.valueNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.Dock = System.Windows.Forms.DockStyle.Left;
            this.label.Location = new System.Drawing.Point(0, 0);
            this.label.Padding = new System.Windows.Forms.Padding(0, 3, 7, 0);
            this.label.Size = new System.Drawing.Size(42, 18);
            // 
            // valueNumericUpDown
            // 
            this.valueNumericUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valueNumericUpDown.Increment = new decimal(new int[] {
            12345,
            0,
            0,
            327680});
            this.valueNumericUpDown.Location = new System.Drawing.Point(42, 0);
            this.valueNumericUpDown.Name = "valueNumericUpDown";
            this.valueNumericUpDown.Size = new System.Drawing.Size(239, 23);
            this.valueNumericUpDown.TabIndex = 2;
            this.valueNumericUpDown.ValueChanged += new System.EventHandler(this.OnValueNumericUpDownValueChanged);
            // 
            // DecimalEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.Controls.Add(this.valueNumericUpDown);
            this.Name = "DecimalEditor";
            this.Size = new System.Drawing.Size(281, 28);
            this.Controls.SetChildIndex(this.label, 0);
            this.Controls.SetChildIndex(this.valueNumericUpDown, 0);
            ((System.ComponentModel.ISupportInitialize)(this.valueNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IContainer components;
        private NumericUpDown valueNumericUpDown;
        private ToolTip toolTip;

        #endregion
    }
}
