/*
 * Edits a date, a time of day, or both with a date-time picker. The EditOption passed to the
 * constructor chooses the display format and how the starting value is loaded. Value returns the
 * picker's value marked as UTC without converting it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixretec.RemoteUpdateEditor.Editors
{
    public class DateTimeEditor : Editor
    {
        public DateTimeEditor(string label, DateTime dateTime, EditOption editOption)
        {
            this.InitializeComponent();
            this.label.Text = label;
            switch (editOption)
            {
                case EditOption.Date:
                    this.dateTimePicker.CustomFormat = "MMM d, yyyy";
                    this.dateTimePicker.Value = dateTime;
                    break;
                case EditOption.Time:
                    this.dateTimePicker.CustomFormat = "HH:mm:ss";
                    // For time-only editing, spin buttons are shown in place of the drop-down
                    // calendar.
                    this.dateTimePicker.ShowUpDown = true;
                    // Only the time of day is kept, placed on the picker's minimum date. The
                    // argument's date is discarded, and Value later returns that minimum date with
                    // the chosen time.
                    this.dateTimePicker.Value = this.dateTimePicker.MinDate.Add(dateTime.TimeOfDay);
                    break;
                case EditOption.DateAndTime:
                    this.dateTimePicker.CustomFormat = "MMM d, yyyy HH:mm:ss";
                    this.dateTimePicker.Value = dateTime;
                    break;
            }
        }

        public enum EditOption
        {
            Date,
            Time,
            DateAndTime
        }

        public override object ValueObject
        {
            get { return Value; }
        }

        public DateTime Value
        {
            // SpecifyKind only changes the label on the value. The clock reading stays exactly as
            // shown in the picker, with no local-time offset applied.
            get { return DateTime.SpecifyKind(this.dateTimePicker.Value, DateTimeKind.Utc); }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.Dock = System.Windows.Forms.DockStyle.Left;
            this.label.Location = new System.Drawing.Point(0, 0);
            this.label.Padding = new System.Windows.Forms.Padding(0, 3, 7, 0);
            this.label.Size = new System.Drawing.Size(42, 18);
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.CustomFormat = "MMM d, yyyy HH:mm:ss";
            this.dateTimePicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker.Location = new System.Drawing.Point(42, 0);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(180, 23);
            this.dateTimePicker.TabIndex = 0;
            this.dateTimePicker.TabStop = false;
            this.dateTimePicker.Value = new System.DateTime(2011, 4, 5, 11, 56, 35, 0);
            // 
            // DateTimeEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.Controls.Add(this.dateTimePicker);
            this.Name = "DateTimeEditor";
            this.Size = new System.Drawing.Size(222, 25);
            this.Controls.SetChildIndex(this.label, 0);
            this.Controls.SetChildIndex(this.dateTimePicker, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IContainer components;
        private DateTimePicker dateTimePicker;
    }
}
