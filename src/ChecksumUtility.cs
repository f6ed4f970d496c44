/*
 * Checks files against digests using the algorithm named in Spectrum.SelectedAlgorithm, in two
 * independent parts. Compare hashes one chosen file through Spectrum.HashFile and sets the Result
 * label. Validate reads a checksum file, hashes each file it names and writes one OK or FAILED
 * line per entry, plus totals, into ResultList. Both Browse buttons share one OpenFileDialog, and
 * the path boxes are read-only, so paths come from the dialog. Problems the handlers find are
 * reported as text in those result controls.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MireLor
{
    /// <summary>
    /// Compares a given hash with a file's, or validates a checksum file of "hash  name" lines,
    /// with the algorithm chosen in the main window.
    /// </summary>
    public class ChecksumUtility : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public ChecksumUtility()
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
            this.CompareGroup = new System.Windows.Forms.GroupBox();
            this.FileLabel = new System.Windows.Forms.Label();
            this.TargetFile = new System.Windows.Forms.TextBox();
            this.BrowseFileButton = new System.Windows.Forms.Button();
            this.HashLabel = new System.Windows.Forms.Label();
            this.GivenHash = new System.Windows.Forms.TextBox();
            this.CompareButton = new System.Windows.Forms.Button();
            this.Result = new System.Windows.Forms.Label();
            this.ValidateGroup = new System.Windows.Forms.GroupBox();
            this.ChecksumFileLabel = new System.Windows.Forms.Label();
            this.ChecksumFile = new System.Windows.Forms.TextBox();
            this.BrowseChecksumButton = new System.Windows.Forms.Button();
            this.ValidateButton = new System.Windows.Forms.Button();
            this.ResultList = new System.Windows.Forms.TextBox();
            this.OpenDialog = new System.Windows.Forms.OpenFileDialog();
            this.CompareGroup.SuspendLayout();
            this.ValidateGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // CompareGroup
            // 
            this.CompareGroup.Controls.Add(this.FileLabel);
            this.CompareGroup.Controls.Add(this.TargetFile);
            this.CompareGroup.Controls.Add(this.BrowseFileButton);
            this.CompareGroup.Controls.Add(this.HashLabel);
            this.CompareGroup.Controls.Add(this.GivenHash);
            this.CompareGroup.Controls.Add(this.CompareButton);
            this.CompareGroup.Controls.Add(this.Result);
            this.CompareGroup.Location = new System.Drawing.Point(12, 12);
            this.CompareGroup.Name = "CompareGroup";
            this.CompareGroup.Size = new System.Drawing.Size(776, 128);
            this.CompareGroup.TabIndex = 0;
            this.CompareGroup.TabStop = false;
            this.CompareGroup.Text = "Compare";
            // 
            // FileLabel
            // 
            this.FileLabel.Location = new System.Drawing.Point(8, 24);
            this.FileLabel.Name = "FileLabel";
            this.FileLabel.Size = new System.Drawing.Size(100, 20);
            this.FileLabel.Text = "File";
            // 
            // TargetFile
            // 
            this.TargetFile.Location = new System.Drawing.Point(110, 22);
            this.TargetFile.Name = "TargetFile";
            this.TargetFile.ReadOnly = true;
            this.TargetFile.Size = new System.Drawing.Size(550, 22);
            this.TargetFile.TabIndex = 0;
            // 
            // BrowseFileButton
            // 
            this.BrowseFileButton.Location = new System.Drawing.Point(668, 19);
            this.BrowseFileButton.Name = "BrowseFileButton";
            this.BrowseFileButton.Size = new System.Drawing.Size(100, 28);
            this.BrowseFileButton.TabIndex = 1;
            this.BrowseFileButton.Text = "&Browse";
            this.BrowseFileButton.Click += new System.EventHandler(this.BrowseFileButton_Click);
            // 
            // HashLabel
            // 
            this.HashLabel.Location = new System.Drawing.Point(8, 58);
            this.HashLabel.Name = "HashLabel";
            this.HashLabel.Size = new System.Drawing.Size(100, 20);
            this.HashLabel.Text = "Given hash";
            // 
            // GivenHash
            // 
            this.GivenHash.Font = new System.Drawing.Font("Courier New", 9F);
            this.GivenHash.Location = new System.Drawing.Point(110, 56);
            this.GivenHash.Name = "GivenHash";
            this.GivenHash.Size = new System.Drawing.Size(550, 22);
            this.GivenHash.TabIndex = 2;
            // 
            // CompareButton
            // 
            this.CompareButton.Location = new System.Drawing.Point(668, 53);
            this.CompareButton.Name = "CompareButton";
            this.CompareButton.Size = new System.Drawing.Size(100, 28);
            this.CompareButton.TabIndex = 3;
            this.CompareButton.Text = "&Compare";
            this.CompareButton.Click += new System.EventHandler(this.CompareButton_Click);
            // 
            // Result
            // 
            this.Result.Location = new System.Drawing.Point(8, 90);
            this.Result.Name = "Result";
            this.Result.Size = new System.Drawing.Size(760, 30);
            // 
            // ValidateGroup
            // 
            this.ValidateGroup.Controls.Add(this.ChecksumFileLabel);
            this.ValidateGroup.Controls.Add(this.ChecksumFile);
            this.ValidateGroup.Controls.Add(this.BrowseChecksumButton);
            this.ValidateGroup.Controls.Add(this.ValidateButton);
            this.ValidateGroup.Controls.Add(this.ResultList);
            this.ValidateGroup.Location = new System.Drawing.Point(12, 148);
            this.ValidateGroup.Name = "ValidateGroup";
            this.ValidateGroup.Size = new System.Drawing.Size(776, 260);
            this.ValidateGroup.TabIndex = 1;
            this.ValidateGroup.TabStop = false;
            this.ValidateGroup.Text = "Validate";
            // 
            // ChecksumFileLabel
            // 
            this.ChecksumFileLabel.Location = new System.Drawing.Point(8, 24);
            this.ChecksumFileLabel.Name = "ChecksumFileLabel";
            this.ChecksumFileLabel.Size = new System.Drawing.Size(100, 20);
            this.ChecksumFileLabel.Text = "Checksum file";
            // 
            // ChecksumFile
            // 
            this.ChecksumFile.Location = new System.Drawing.Point(110, 22);
            this.ChecksumFile.Name = "ChecksumFile";
            this.ChecksumFile.ReadOnly = true;
            this.ChecksumFile.Size = new System.Drawing.Size(550, 22);
            this.ChecksumFile.TabIndex = 0;
            // 
            // BrowseChecksumButton
            // 
            this.BrowseChecksumButton.Location = new System.Drawing.Point(668, 19);
            this.BrowseChecksumButton.Name = "BrowseChecksumButton";
            this.BrowseChecksumButton.Size = new System.Drawing.Size(100, 28);
            this.BrowseChecksumButton.TabIndex = 1;
            this.BrowseChecksumButton.Text = "B&rowse";
            this.BrowseChecksumButton.Click += new System.EventHandler(this.BrowseChecksumButton_Click);
            // 
            // ValidateButton
            // 
            this.ValidateButton.Location = new System.Drawing.Point(668, 53);
            this.ValidateButton.Name = "ValidateButton";
            this.ValidateButton.Size = new System.Drawing.Size(100, 28);
            this.ValidateButton.TabIndex = 2;
            this.ValidateButton.Text = "&Validate";
            this.ValidateButton.Click += new System.EventHandler(this.ValidateButton_Click);
            // 
            // ResultList
            // 
            this.ResultList.Font = new System.Drawing.Font("Courier New", 9F);
            this.ResultList.Location = new System.Drawing.Point(8, 88);
            this.ResultList.Multiline = true;
            this.ResultList.Name = "ResultList";
            this.ResultList.ReadOnly = true;
            this.ResultList.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ResultList.Size = new System.Drawing.Size(760, 164);
            this.ResultList.TabIndex = 3;
            this.ResultList.WordWrap = false;
            // 
            // OpenDialog
            // 
            this.OpenDialog.Filter = "All files|*.*";
            // 
            // ChecksumUtility
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 420);
            this.Controls.Add(this.CompareGroup);
            this.Controls.Add(this.ValidateGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChecksumUtility";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Checksum";
            this.Load += new System.EventHandler(this.ChecksumUtility_Load);
            this.CompareGroup.ResumeLayout(false);
            this.CompareGroup.PerformLayout();
            this.ValidateGroup.ResumeLayout(false);
            this.ValidateGroup.PerformLayout();
            this.ResumeLayout(false);
        }

        private void ChecksumUtility_Load(object sender, EventArgs e)
        {
            // The title shows the algorithm as it was when the window loaded; the click handlers
            // read SelectedAlgorithm again on each click.
            Text = "Checksum [" + Spectrum.SelectedAlgorithm + "]";
        }

        private void BrowseFileButton_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves the previous path in place.
            if (OpenDialog.ShowDialog(this) == DialogResult.OK)
            {
                TargetFile.Text = OpenDialog.FileName;
            }
        }

        private void BrowseChecksumButton_Click(object sender, EventArgs e)
        {
            if (OpenDialog.ShowDialog(this) == DialogResult.OK)
            {
                ChecksumFile.Text = OpenDialog.FileName;
            }
        }

        /// <summary>
        /// Letter case and surrounding blanks of the given hash do not count, since the Uppercase
        /// setting may differ from the case it was written in.
        /// </summary>
        private void CompareButton_Click(object sender, EventArgs e)
        {
            // Trimming comes before the empty test, so a hash of blanks only counts as no hash
            // given.
            string given = GivenHash.Text.Trim();
            // The file is checked first, so when neither is given only the missing file is
            // reported.
            if (TargetFile.Text == "")
            {
                Result.Text = "Error: no file selected";
                return;
            }
            if (given == "")
            {
                Result.Text = "Error: no hash given";
                return;
            }
            // HashSize holds one field per algorithm, named as SelectedAlgorithm names it.
            int size = (int)typeof(Spectrum.HashSize).GetField(Spectrum.SelectedAlgorithm).GetValue(null);
            // This check runs before hashing, so a wrong-length paste never costs a file read. For
            // SHA256, size is 64, and a 62-character hash gives "a SHA256 hash has 64 characters,
            // the given one has 62".
            if (given.Length != size)
            {
                Result.Text = "Error: a " + Spectrum.SelectedAlgorithm + " hash has " + size + " characters, the given one has " + given.Length;
                return;
            }
            // HashFile reports an unreadable file with the marker string tested below instead of
            // throwing.
            string hash = Spectrum.HashFile(TargetFile.Text);
            if (hash == "(file access error)")
            {
                Result.Text = "Error: cannot read " + TargetFile.Text;
                return;
            }
            // On a mismatch the computed hash is shown in the case HashFile produced, so the user
            // can see how it differs.
            Result.Text = string.Equals(hash, given, StringComparison.OrdinalIgnoreCase)
                        ? "Match: the file's " + Spectrum.SelectedAlgorithm + " hash equals the given hash"
                        : "No match: the file's " + Spectrum.SelectedAlgorithm + " hash is " + hash;
        }

        /// <summary>
        /// Each non-blank line is a digest, white space and a file name taken relative to the
        /// checksum file's folder. A wrong digest, a missing or unreadable file and a line with no
        /// name all count as FAILED.
        /// </summary>
        private void ValidateButton_Click(object sender, EventArgs e)
        {
            if (ChecksumFile.Text == "")
            {
                ResultList.Text = "Error: no checksum file selected";
                return;
            }
            string[] lines;
            try
            {
                // Any read failure, such as a missing or locked file, ends here with its message,
                // and no lines are checked.
                lines = File.ReadAllLines(ChecksumFile.Text);
            }
            catch (Exception ex)
            {
                ResultList.Text = "Error: " + ex.Message;
                return;
            }
            // Names are resolved against the folder of the full path, so a relative checksum path
            // still finds the files beside it.
            string folder = Path.GetDirectoryName(Path.GetFullPath(ChecksumFile.Text));
            string r = "";
            int ok = 0, failed = 0;
            foreach (string line in lines)
            {
                // Splitting into at most two parts keeps spaces inside names. "d  my file.txt"
                // gives "d" and " my file.txt", and the TrimStart below yields "my file.txt".
                string[] pair = line.TrimStart().Split(new[] { ' ', '\t' }, 2);
                // A blank or whitespace-only line splits to one empty part and is skipped without
                // being counted.
                if (pair[0] == "")
                {
                    continue;
                }
                // A bare digest line gets an empty name; its report line is "FAILED  " with
                // nothing after it.
                string name = pair.Length > 1 ? pair[1].TrimStart() : "";
                // The empty-name test short-circuits, so the folder itself is never hashed. A
                // missing or unreadable file yields a marker string from HashFile that does not
                // match a hex digest.
                if (name != "" && string.Equals(Spectrum.HashFile(Path.Combine(folder, name)), pair[0], StringComparison.OrdinalIgnoreCase))
                {
                    ok++;
                    // Both status words are padded to eight characters, so names line up in the
                    // monospaced list.
                    r = r + "OK      " + name + "\r\n";
                }
                else
                {
                    failed++;
                    r = r + "FAILED  " + name + "\r\n";
                }
            }
            // Totals follow an empty line; with no usable lines the list is just an empty line and
            // "0 OK, 0 FAILED".
            ResultList.Text = r + "\r\n" + ok + " OK, " + failed + " FAILED";
        }

        private System.Windows.Forms.GroupBox CompareGroup;
        private System.Windows.Forms.Label FileLabel;
        private System.Windows.Forms.TextBox TargetFile;
        private System.Windows.Forms.Button BrowseFileButton;
        private System.Windows.Forms.Label HashLabel;
        private System.Windows.Forms.TextBox GivenHash;
        private System.Windows.Forms.Button CompareButton;
        private System.Windows.Forms.Label Result;
        private System.Windows.Forms.GroupBox ValidateGroup;
        private System.Windows.Forms.Label ChecksumFileLabel;
        private System.Windows.Forms.TextBox ChecksumFile;
        private System.Windows.Forms.Button BrowseChecksumButton;
        private System.Windows.Forms.Button ValidateButton;
        private System.Windows.Forms.TextBox ResultList;
        private System.Windows.Forms.OpenFileDialog OpenDialog;
    }
}
