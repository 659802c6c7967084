/*
 * Base control for the value editors. It owns the shared label and lets a container read and force
 * the label width so labels line up. It also defines the ValueObject and DoValidation hooks that
 * subclasses override. ValueObject throws unless a subclass overrides it, and by default
 * validation reports no errors.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Collections.Generic;

namespace Ixretec.RemoteUpdateEditor.Editors
{
    public class Editor : UserControl
    {
        public Editor()
        {
            this.InitializeComponent();
        }

        #region Properties

        public bool IsLabelOnLeft
        {
            // The editors here dock the label left in their own setup. BinaryEditor docks it to
            // the top when asked, which makes this false.
            get { return this.label.Dock == DockStyle.Left; }
        }

        public virtual int LabelWidth
        {
            get { return this.label.Width; }
        }

        public virtual object ValueObject
        {
            get { throw new NotImplementedException(); }
        }

        public void SetLabelWidth(int value)
        {
            // -1 returns the label to auto-size. Any other value fixes its width, for example at
            // 80 pixels.
            if (value == -1)
            {
                this.label.AutoSize = true;
            }
            else
            {
                this.label.AutoSize = false;
                this.label.Width = value;
            }
        }
        #endregion

        public virtual List<string> DoValidation()
        {
            // An empty list means the value passed.
            return new List<string>();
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
            this.label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(39, 52);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(33, 13);
            this.label.TabIndex = 0;
            this.label.Text = "Label";
            // 
            // Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Name = "Editor";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected Label label;
        private IContainer components;
    }
}
