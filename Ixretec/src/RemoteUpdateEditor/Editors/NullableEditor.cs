using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixretec.RemoteUpdateEditor.Editors
{
    /// <summary>
    /// Base of the nullable editors: the editor of the value type beside a check box, labelled
    /// nullLabel, that stands for no value (as in NullableStringEditor).
    /// </summary>
    public class NullableEditor : Editor
    {
        public NullableEditor(string label, string nullLabel, bool isNull, Editor valueEditor)
        {
            this.InitializeComponent();
            this.label.Text = label;
            this.nullCheckBox.Text = nullLabel;

            // The value editor's own label is folded away; this editor shows the label.
            this.valueEditor = valueEditor;
            this.valueEditor.SetLabelWidth(0);
            this.valueEditor.Dock = DockStyle.Fill;
            this.Controls.Add(this.valueEditor);
            this.Controls.SetChildIndex(this.valueEditor, 0);
            this.Height = this.valueEditor.Height + this.Padding.Bottom;

            // Setting Checked raises OnNullCheckBoxCheckedChanged, which disables the value editor.
            this.nullCheckBox.Checked = isNull;
            this.valueEditor.Enabled = !isNull;
        }

        public override object ValueObject
        {
            get { return this.nullCheckBox.Checked ? null : this.valueEditor.ValueObject; }
        }

        /// <summary>
        /// A null value is always valid; otherwise the value editor validates.
        /// </summary>
        public override List<string> DoValidation()
        {
            return this.nullCheckBox.Checked ? new List<string>() : this.valueEditor.DoValidation();
        }

        private void OnNullCheckBoxCheckedChanged(object sender, System.EventArgs e)
        {
            if (this.valueEditor != null)
            {
                this.valueEditor.Enabled = !this.nullCheckBox.Checked;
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
            this.nullCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.Dock = System.Windows.Forms.DockStyle.Left;
            this.label.Location = new System.Drawing.Point(0, 0);
            this.label.Padding = new System.Windows.Forms.Padding(0, 3, 7, 0);
            this.label.Size = new System.Drawing.Size(42, 18);
            // 
            // nullCheckBox
            // 
            this.nullCheckBox.AutoSize = true;
            this.nullCheckBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.nullCheckBox.Location = new System.Drawing.Point(42, 0);
            this.nullCheckBox.Name = "nullCheckBox";
            this.nullCheckBox.Size = new System.Drawing.Size(48, 23);
            this.nullCheckBox.TabIndex = 1;
            this.nullCheckBox.Text = "Null";
            this.nullCheckBox.UseVisualStyleBackColor = true;
            this.nullCheckBox.CheckedChanged += new System.EventHandler(this.OnNullCheckBoxCheckedChanged);
            // 
            // NullableEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.Controls.Add(this.nullCheckBox);
            this.Name = "NullableEditor";
            this.Size = new System.Drawing.Size(281, 28);
            this.Controls.SetChildIndex(this.label, 0);
            this.Controls.SetChildIndex(this.nullCheckBox, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IContainer components;
        private CheckBox nullCheckBox;
        private Editor valueEditor;
    }
}
