/*
 * A resizable window holding one read-only, non-wrapping text box in a monospaced font, so digests
 * of equal length line up in columns. HashList is public so the code that opens the window can
 * fill it.
 */
using System;
using System.Windows.Forms;

namespace MireLor
{
    /// <summary>
    /// Lists the hashes of several files, one "hash  name" line each, filled in by the main form's
    /// multi-hash methods.
    /// </summary>
    public class Multiple : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public Multiple()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.HashList = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // HashList
            // 
            this.HashList.BackColor = System.Drawing.SystemColors.Control;
            this.HashList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HashList.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HashList.Multiline = true;
            this.HashList.Name = "HashList";
            this.HashList.ReadOnly = true;
            this.HashList.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.HashList.TabIndex = 0;
            this.HashList.WordWrap = false;
            // 
            // Multiple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 320);
            this.Controls.Add(this.HashList);
            this.Name = "Multiple";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Multiple Files";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox HashList;
    }
}
