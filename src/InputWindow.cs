/*
 * Needs an Owner that is a Spectrum form: Load places and sizes the window from it, and each text
 * change writes a fresh digest from Spectrum.HashString into the owner's Hash box. Load restores
 * the saved text and then moves the caret to its end. When that text is not empty, setting it
 * raises TextChanged, so the owner's Hash box at once shows the digest of the restored text.
 */
using System;
using System.Windows.Forms;

namespace MireLor
{
    /// <summary>
    /// Hashes typed text on each change into the owner's Hash box. The text is kept in
    /// Spectrum.InputText, so it is back when the window opens again.
    /// </summary>
    public class InputWindow : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public InputWindow()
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
            this.InputBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // InputBox
            // 
            this.InputBox.AcceptsReturn = true;
            this.InputBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InputBox.Multiline = true;
            this.InputBox.Name = "InputBox";
            this.InputBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.InputBox.TabIndex = 0;
            this.InputBox.TextChanged += new System.EventHandler(this.InputBox_TextChanged);
            // 
            // InputWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 160);
            this.Controls.Add(this.InputBox);
            this.MinimizeBox = false;
            this.Name = "InputWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Text Input";
            this.Load += new System.EventHandler(this.InputWindow_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Opens just below the main window, as wide as it, so its Hash box stays in sight.
        /// </summary>
        private void InputWindow_Load(object sender, EventArgs e)
        {
            Text = "Text Input [" + Spectrum.SelectedAlgorithm + "]";
            Location = new System.Drawing.Point(Owner.Left, Owner.Bottom);
            Width = Owner.Width;
            InputBox.Text = Spectrum.InputText;
            InputBox.Select(InputBox.TextLength, 0);
        }

        private void InputBox_TextChanged(object sender, EventArgs e)
        {
            // The text is saved before hashing, on every edit, so closing the window at any point
            // keeps the latest text.
            Spectrum.InputText = InputBox.Text;
            ((Spectrum)Owner).Hash.Text = Spectrum.HashString(InputBox.Text);
        }

        private System.Windows.Forms.TextBox InputBox;
    }
}
