using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixretec.RemoteUpdateEditor.Editors
{
    partial class DropDownEditor<T> : Editor
    {
        private IContainer components;

        private ComboBox valueComboBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            valueComboBox = new System.Windows.Forms.ComboBox();

            SuspendLayout();

            // Child controls
            label.Dock = System.Windows.Forms.DockStyle.Left;
            label.Location = new System.Drawing.Point(0, 0);
            label.Padding = new System.Windows.Forms.Padding(0, 3, 7, 0);
            label.Size = new System.Drawing.Size(42, 18);
            valueComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            valueComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            valueComboBox.FormattingEnabled = true;
            valueComboBox.Location = new System.Drawing.Point(42, 0);
            valueComboBox.Name = "valueComboBox";
            valueComboBox.Size = new System.Drawing.Size(239, 23);
            valueComboBox.TabIndex = 2;

            // DropDownEditor
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            Controls.Add(valueComboBox);
            Name = "DropDownEditor";
            Size = new System.Drawing.Size(281, 28);
            Controls.SetChildIndex(label, 0);
            Controls.SetChildIndex(valueComboBox, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
