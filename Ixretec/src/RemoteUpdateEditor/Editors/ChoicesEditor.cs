/*
 * Edits an integer as a set of bit flags, with one check box per named mask. Each box keeps its
 * mask in Tag. A box starts checked when every bit of its mask is set in the starting value, which
 * is stored in a field. Value starts from that stored value and applies only the boxes whose state
 * changed, so bits covered by no box are kept as they were.
 */
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;

namespace Ixretec.RemoteUpdateEditor.Editors
{
    public class ChoicesEditor : Editor
    {
        public ChoicesEditor(string label, int value, IEnumerable<NamedValue<int>> values, Range range)
        {
            this.InitializeComponent();
            this.label.Text = label;

            this.value = value;
            foreach (NamedValue<int> namedValue in values)
            {
                CheckBox checkBox = new CheckBox();
                checkBox.Dock = DockStyle.Bottom;
                checkBox.Text = namedValue.ToString();
                checkBox.Tag = namedValue.Value;
                // A box is checked only when all its mask bits are set. With value 6, a mask of 2
                // is checked and a mask of 3 is not.
                checkBox.Checked = ((this.value & namedValue.Value) == namedValue.Value);
                this.checkBoxesPanel.Controls.Add(checkBox);
            }
            // Sizes the control to one check box height per entry below the panel's top, plus the
            // bottom padding. This reads Controls[0], so values must hold at least one entry.
            this.Height = this.checkBoxesPanel.Top + ((values.Count() * this.checkBoxesPanel.Controls[0].Height) + this.Padding.Bottom);
        }

        public override object ValueObject
        {
            get { return Value; }
        }

        public object Value
        {
            get
            {
                int newValue = this.value;
                foreach (CheckBox checkBox in this.checkBoxesPanel.Controls)
                {
                    // A box left as it started changes nothing, so it keeps the bits it shares with
                    // another mask.
                    if (checkBox.Checked == ((this.value & (int) checkBox.Tag) == (int) checkBox.Tag))
                    {
                        continue;
                    }
                    // Example: the starting value is 6 and boxes for masks 2 and 6 both start
                    // checked. Unchecking only mask 2 gives 6 & ~2 = 4, because the untouched mask
                    // 6 box is skipped.
                    if (checkBox.Checked)
                    {
                        newValue |= (int) checkBox.Tag;
                    }
                    else
                    {
                        newValue &= ~(int) checkBox.Tag;
                    }
                }
                return newValue;
            }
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

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxesPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.Dock = System.Windows.Forms.DockStyle.Left;
            this.label.Location = new System.Drawing.Point(0, 0);
            this.label.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.label.Size = new System.Drawing.Size(43, 15);
            // 
            // checkBoxesPanel
            // 
            this.checkBoxesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxesPanel.Location = new System.Drawing.Point(43, 0);
            this.checkBoxesPanel.Name = "checkBoxesPanel";
            this.checkBoxesPanel.Size = new System.Drawing.Size(169, 156);
            this.checkBoxesPanel.TabIndex = 9;
            // 
            // ChoicesEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxesPanel);
            this.Name = "ChoicesEditor";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.Size = new System.Drawing.Size(212, 162);
            this.Controls.SetChildIndex(this.label, 0);
            this.Controls.SetChildIndex(this.checkBoxesPanel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private IContainer components;
        private Panel checkBoxesPanel;
        private int value;
    }
}
