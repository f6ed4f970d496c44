/*
 * A resizable dialog whose only content is the fixed user guide, in a read-only text box anchored
 * on all sides. The text is kept in step with the menus by hand. OK is both accept and cancel
 * button.
 */
using System;
using System.Windows.Forms;

namespace MireLor
{
    /// <summary>
    /// Tells a user how to use the program.
    /// </summary>
    public class Documentation : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public Documentation()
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
            this.DocText = new System.Windows.Forms.TextBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // DocText
            // 
            this.DocText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DocText.Location = new System.Drawing.Point(12, 12);
            this.DocText.Multiline = true;
            this.DocText.Name = "DocText";
            this.DocText.ReadOnly = true;
            this.DocText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DocText.Size = new System.Drawing.Size(616, 380);
            this.DocText.TabIndex = 1;
            this.DocText.Text =
                "Spectrum shows the hash of a file or of typed text with MD5, SHA1, SHA256, SHA384, SHA512 or RIPEMD160.\r\n" +
                "\r\n" +
                "CHOOSING FILES\r\n" +
                "Press Browse or Input > Select File(s)... (F6), drag and drop files onto the window, or name them on the " +
                "command line: Spectrum.exe [file ...]. One file shows its hash in the Hash box and \"OK\" in the status bar. " +
                "Several files at once open a list window with one \"hash  name\" line per file; a folder is listed as " +
                "\"(directory)\".\r\n" +
                "\r\n" +
                "MENUS\r\n" +
                "Input > Select File(s)... (F6): choose one or more files to hash.\r\n" +
                "Input > Reset (Del): empty the hash, the file and the status.\r\n" +
                "Input > Exit (Esc): close the program and save the settings.\r\n" +
                "Output > Get Hash (F5): hash the chosen file again.\r\n" +
                "Output > Copy Hash (Ctrl+C): copy the hash to the clipboard.\r\n" +
                "Output > Uppercase (F4): show hashes in capital letters, or back in small ones.\r\n" +
                "Algorithm > MD5, SHA1, SHA256, SHA384, SHA512, RIPEMD160 (Ctrl+1 to Ctrl+6): choose the algorithm; the " +
                "shown file is hashed again.\r\n" +
                "Utility > Text Input... (F2): open the Text Input window.\r\n" +
                "Utility > Checksum... (F3): open the Checksum window.\r\n" +
                "Utility > Always On Top (F7): keep the window above other windows.\r\n" +
                "Help > Documentation... (F1): this text.\r\n" +
                "Help > About...: the program's name and version.\r\n" +
                "\r\n" +
                "TEXT INPUT\r\n" +
                "Each keystroke hashes the typed text with the chosen algorithm into the main window's Hash box. The text " +
                "is kept until the program closes, so it is back when the window opens again.\r\n" +
                "\r\n" +
                "CHECKSUM\r\n" +
                "Compare: choose a file, paste the hash it should have and press Compare; letter case and surrounding " +
                "blanks do not count.\r\n" +
                "Validate: choose a checksum file of \"hash  name\" lines, as the list window shows them or md5sum and " +
                "sha256sum write them, and press Validate. Names are taken relative to the checksum file's folder; each " +
                "file is reported OK or FAILED, then a count of each.\r\n" +
                "\r\n" +
                "CONFIGURATION\r\n" +
                "The settings are kept in spectrum.cfg beside the program, saved when Uppercase or Always On Top is " +
                "toggled, after each file hash and on exit; a missing file is created with the defaults. Its keys:\r\n" +
                "DefaultAlgorithm=MD5, SHA1, SHA256 (the default), SHA384, SHA512 or RIPEMD160\r\n" +
                "Uppercase=True or False (default False)\r\n" +
                "AlwaysOnTop=True or False (default False)\r\n" +
                "Lines starting with # are comments.";
            // 
            // OKButton
            // 
            this.OKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(528, 402);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(100, 28);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            // 
            // Documentation
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.OKButton;
            this.ClientSize = new System.Drawing.Size(640, 440);
            this.Controls.Add(this.DocText);
            this.Controls.Add(this.OKButton);
            this.MinimizeBox = false;
            this.Name = "Documentation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Documentation";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox DocText;
        private System.Windows.Forms.Button OKButton;
    }
}
