/*
 * Builds a column of child editors, one for each index below the range's minimum, and reads their
 * values back as a list. For each index the constructor calls getListFieldInfo, creates an editor
 * from that field info with the matching entry of values, lines up the child labels, and adds the
 * editors to an inner panel. Editors are added and read back in reverse, so values return in the
 * order the editors were built. When the list's own label is empty it is hidden, and LabelWidth
 * then reports the widest child label.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

namespace Ixretec.RemoteUpdateEditor.Editors
{
    public class ListEditor : Editor
    {
        #region Constructors and destructors

        public ListEditor(string label, Func<int, UpdateRequest3FieldInfo> getListFieldInfo, System.Collections.IList values, Range range)
        {
            this.InitializeComponent();
            // An empty label hides the label, which makes LabelWidth report the children's width
            // instead.
            if (label == string.Empty)
            {
                this.label.Visible = false;
            }
            else
            {
                this.label.Text = label;
            }
            List<Editor> editors = new List<Editor>();

            // Handle outputs guaranteed by the editor's range
            for (int i = 0; i < range.Min(); i++)
            {
                Editor editor = null;
                UpdateRequest3FieldInfo fieldInfo = getListFieldInfo(i);
                // Only the NullableString editor type builds a child here. For any other type, or
                // no type, editor stays null.
                if (fieldInfo.EditorType != null)
                {
                    switch (fieldInfo.EditorType.Value)
                    {
                        case EditorType.NullableString:
                            string item;
                            // Indices past the end of values get a null item.
                            if (i < values.Count)
                            {
                                item = (string)values[i];
                            }
                            else
                            {
                                item = null;
                            }
                            editor = new NullableStringEditor(fieldInfo.Name, fieldInfo.EditorOptions.NullLabel, item, fieldInfo.Range);
                            break;
                    }
                }
                editors.Add(editor);
            }

            AdjustEditors(editors);

            // Add to UI in reverse order, because z-order play
            for (int i = editors.Count - 1; i >= 0; i--)
            {
                // Each Add puts the editor at the end of the panel's controls, so editors[0] is
                // added last. With top docking the panel stacks controls from the end of its
                // collection, so editors[0] shows at the top.
                this.AddEditor(editors[i]);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the width of the label. If this editor has no label, returns
        /// the cached width of a child editor label.
        /// </summary>
        public override int LabelWidth
        {
            get
            {
                return this.label.Visible ? this.label.Width : this.maxItemsLabelWidth;
            }
        }

        public override object ValueObject
        {
            get { return ((List<object>) this.Value); }
        }

        public List<object> Value
        {
            get
            {
                List<object> values = new List<object>();
                // Reading from the last control back to the first reverses the reversed add, so
                // editors[0]'s value comes first.
                for (int i = this.editorPanel.Controls.Count - 1; i >= 0; i--)
                {
                    Editor editor = (Editor)this.editorPanel.Controls[i];
                    values.Add(editor.ValueObject);
                }
                return values;
            }
        }

        #endregion

        #region Methods

        private void AddEditor(Editor editor)
        {
            editor.Dock = DockStyle.Top;
            this.editorPanel.Controls.Add(editor);
        }

        private void AdjustEditors(List<Editor> editors)
        {
            // Starts at zero, so a zero result means no child has a label on the left.
            this.maxItemsLabelWidth = 0;

            int tabIndex = 0;
            foreach (Editor editor in editors)
            {
                // Tab order follows list order, and the first editor gets 0.
                editor.TabIndex = tabIndex++;
                // Cache maximum label width for all items.
                if (editor.IsLabelOnLeft && (editor.LabelWidth > this.maxItemsLabelWidth))
                {
                    this.maxItemsLabelWidth = editor.LabelWidth;
                }
            }

            // This second pass widens every left-labelled child to the maximum found above, so
            // widths 40 and 65 both become 65.
            foreach (Editor editor in editors)
            {
                // Align labels of multi line value items.
                if (editor.IsLabelOnLeft)
                {
                    editor.SetLabelWidth(this.maxItemsLabelWidth);
                }
            }
        }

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.editorPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.Dock = System.Windows.Forms.DockStyle.Left;
            this.label.Location = new System.Drawing.Point(0, 0);
            this.label.Padding = new System.Windows.Forms.Padding(0, 3, 7, 0);
            this.label.Size = new System.Drawing.Size(42, 18);
            this.label.TabIndex = 1;
            // 
            // editorPanel
            // 
            this.editorPanel.AutoSize = true;
            this.editorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editorPanel.Location = new System.Drawing.Point(42, 0);
            this.editorPanel.Name = "editorPanel";
            this.editorPanel.Size = new System.Drawing.Size(221, 23);
            this.editorPanel.TabIndex = 2;
            // 
            // ListEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoSize = true;
            this.Controls.Add(this.editorPanel);
            this.Name = "ListEditor";
            this.Size = new System.Drawing.Size(263, 28);
            this.Controls.SetChildIndex(this.label, 0);
            this.Controls.SetChildIndex(this.editorPanel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

        private IContainer components;

        private Panel editorPanel;

        /// <summary>
        /// Width of the widest left-side child label. AdjustEditors sets it, and LabelWidth reports
        /// it while this editor's own label is hidden.
        /// </summary>
        private int maxItemsLabelWidth;
    }
}
