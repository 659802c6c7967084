/*
 * Edits a byte sequence as hexadecimal text in a rich text box, two digits per byte. The
 * constructor shows the starting bytes as uppercase hex and limits typing to twice the range's
 * largest byte count. The text-changed handler rolls back any edit that leaves non-hex characters,
 * then resizes the box to fit. Value parses the text into bytes on every read, and DoValidation
 * checks the byte count against the range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Ixretec.RemoteUpdateEditor.Editors
{
    public class BinaryEditor : Editor
    {
        private Range range;

        public BinaryEditor(string label, bool labelOnTop, IEnumerable<byte> value, Range range)
        {
            this.InitializeComponent();
            this.label.Text = label;
            if (labelOnTop)
            {
                this.label.Dock = DockStyle.Top;
            }
            this.valueTextBox.Text = BytesToHexString(value);
            // Each byte takes two hex characters, so a maximum of 4 bytes allows 8 characters.
            this.valueTextBox.MaxLength = (int)range.Max() * 2;
            this.range = range;
            this.toolTip.SetToolTip(this.label, this.range.ToString() + " bytes");
            this.toolTip.SetToolTip(this.valueTextBox, this.range.ToString() + " bytes");
        }

        public override object ValueObject
        {
            get { return Value; }
        }

        public List<byte> Value
        {
            get { return HexStringToBytes(this.valueTextBox.Text); }
        }

        public override List<string> DoValidation()
        {
            List<string> validationErrors = new List<string>();
            // Integer division halves the length, so 7 characters count as 3 bytes, the same
            // number HexStringToBytes returns.
            if (!this.range.Contains(this.valueTextBox.Text.Length / 2))
            {
                validationErrors.Add(String.Format("{0}: Invalid length. Range {1}.",
                                                    this.label.Text, this.range.ToString() + " bytes"));
            }
            return validationErrors;
        }

        private void OnValueTextBoxResize(object sender, EventArgs e)
        {
            SetTextBoxHeight();
        }

        private void OnValueTextBoxTextChanged(object sender, EventArgs e)
        {
            // Always set a hex string. If the new text is not hex,
            // undo the last text change.
            if (IsHexString(this.valueTextBox.Text))
            {
                // The undo buffer is cleared after each valid edit, so a later Undo goes back only
                // to the last text that passed this check. For example, typing 'g' after "AB"
                // restores "AB".
                this.valueTextBox.ClearUndo();
            }
            else
            {
                this.valueTextBox.Undo();
            }
            SetTextBoxHeight();
        }

        private void SetTextBoxHeight()
        {
            Size size = TextRenderer.MeasureText(this.valueTextBox.Text == string.Empty ? "Test" : this.valueTextBox.Text, this.valueTextBox.Font);
            // The line count is the measured text width divided by the box width, rounded up. The
            // height is that count times one line height, plus 6 pixels, so text 500 wide in a
            // 245-wide box gets 3 lines. Empty text is measured as "Test" so the box still gets
            // one line of height.
            this.valueTextBox.Height = (int)Math.Ceiling((double)size.Width / this.valueTextBox.Width) * size.Height + 6;
        }

        private static bool IsHexString(string s)
        {
            // An empty string passes, because All is true for an empty sequence.
            return s.All(c => char.IsDigit(c) || ('a' <= c && c <= 'f') || ('A' <= c && c <= 'F'));
        }

        private static string BytesToHexString(IEnumerable<byte> bytes)
        {
            string hexString = String.Empty;
            foreach (byte b in bytes)
            {
                // Each byte becomes exactly two uppercase digits, so {0x0A, 0xFF} gives "0AFF".
                hexString += b.ToString("X2");
            }
            return hexString;
        }

        private static List<byte> HexStringToBytes(string hex)
        {
            List<byte> bytes = new List<byte>();
            // The loop steps by two and needs i + 1 in bounds, so a trailing odd digit is dropped
            // and "ABC" yields one byte.
            for (int i = 0; i + 1 < hex.Length; i += 2)
            {
                bytes.Add(byte.Parse(hex.Substring(i, 2), NumberStyles.HexNumber));
            }
            return bytes;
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
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.selectionWatchTimer = new System.Windows.Forms.Timer(this.components);
            this.valueTextBox = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.Dock = System.Windows.Forms.DockStyle.Left;
            this.label.Location = new System.Drawing.Point(0, 0);
            this.label.Padding = new System.Windows.Forms.Padding(0, 3, 7, 3);
            this.label.Size = new System.Drawing.Size(42, 21);
            this.label.TabIndex = 1;
            this.selectionWatchTimer.Enabled = true;
            this.selectionWatchTimer.Interval = 500;
            // 
            // valueTextBox
            // 
            this.valueTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.valueTextBox.Location = new System.Drawing.Point(42, 0);
            this.valueTextBox.Name = "valueTextBox";
            this.valueTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.valueTextBox.Size = new System.Drawing.Size(245, 23);
            this.valueTextBox.TabIndex = 2;
            this.valueTextBox.Text = "";
            this.valueTextBox.Resize += new System.EventHandler(this.OnValueTextBoxResize);
            this.valueTextBox.TextChanged += new System.EventHandler(this.OnValueTextBoxTextChanged);
            // 
            // BinaryEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoSize = true;
            this.Controls.Add(this.valueTextBox);
            this.Name = "BinaryEditor";
            this.Size = new System.Drawing.Size(287, 32);
            this.Controls.SetChildIndex(this.label, 0);
            this.Controls.SetChildIndex(this.valueTextBox, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IContainer components;
        private ToolTip toolTip;
        private Timer selectionWatchTimer;
        private RichTextBox valueTextBox;
    }
}
