/*
 * Builds the main form's controls: a hash box, a file box with a Browse button, a menu strip whose
 * Input, Output, Algorithm, Utility and Help items call handlers in the other half of the class, a
 * status bar and a tooltip. Form settings that code relies on are AllowDrop for file drops,
 * KeyPreview for the Esc handler, and SHA256 checked at start.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace MireLor
{
    public partial class Spectrum : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the components container, which owns the tooltip, before the base disposes the
        /// form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while properties are set and resumed at the end. The Hash box caps
        /// text at 128 characters, the SHA512 hex length, and both text boxes are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.TargetFile = new System.Windows.Forms.TextBox();
            this.OpenDialog = new System.Windows.Forms.OpenFileDialog();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.inputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getHashToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyHashToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uppercaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Algorithm = new System.Windows.Forms.ToolStripMenuItem();
            this.I_MD5 = new System.Windows.Forms.ToolStripMenuItem();
            this.I_SHA1 = new System.Windows.Forms.ToolStripMenuItem();
            this.I_SHA256 = new System.Windows.Forms.ToolStripMenuItem();
            this.I_SHA384 = new System.Windows.Forms.ToolStripMenuItem();
            this.I_SHA512 = new System.Windows.Forms.ToolStripMenuItem();
            this.I_RIPEMD160 = new System.Windows.Forms.ToolStripMenuItem();
            this.utilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textInputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checksumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.alwaysOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.HashGroup = new System.Windows.Forms.GroupBox();
            this.Hash = new System.Windows.Forms.TextBox();
            this.TT_Main = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.MainMenu.SuspendLayout();
            this.StatusBar.SuspendLayout();
            this.HashGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.BrowseButton);
            this.groupBox1.Controls.Add(this.TargetFile);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(16, 110);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Size = new System.Drawing.Size(804, 52);
            this.groupBox1.TabIndex = 101;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "File";
            this.TT_Main.SetToolTip(this.groupBox1, "Drag and drop file(s) here to display their hash(es)");
            // 
            // BrowseButton
            // 
            this.BrowseButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.BrowseButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BrowseButton.Location = new System.Drawing.Point(696, 17);
            this.BrowseButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(100, 28);
            this.BrowseButton.TabIndex = 1;
            this.BrowseButton.Text = "&Browse";
            this.BrowseButton.UseVisualStyleBackColor = true;
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // TargetFile
            // 
            this.TargetFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TargetFile.BackColor = System.Drawing.SystemColors.Control;
            this.TargetFile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TargetFile.Location = new System.Drawing.Point(8, 20);
            this.TargetFile.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.TargetFile.MaxLength = 240;
            this.TargetFile.Name = "TargetFile";
            this.TargetFile.ReadOnly = true;
            this.TargetFile.Size = new System.Drawing.Size(679, 22);
            this.TargetFile.TabIndex = 2;
            this.TargetFile.TextChanged += new System.EventHandler(this.TargetFile_TextChanged);
            // 
            // OpenDialog
            // 
            this.OpenDialog.DereferenceLinks = false;
            this.OpenDialog.Filter = "All files|*.*";
            this.OpenDialog.Multiselect = true;
            this.OpenDialog.Title = "Select file(s)...";
            // 
            // MainMenu
            // 
            this.MainMenu.BackColor = System.Drawing.SystemColors.Control;
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inputToolStripMenuItem,
            this.outputToolStripMenuItem,
            this.Algorithm,
            this.utilityToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.MainMenu.Size = new System.Drawing.Size(836, 28);
            this.MainMenu.TabIndex = 1;
            // 
            // inputToolStripMenuItem
            // 
            this.inputToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.inputToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectFileToolStripMenuItem,
            this.toolStripSeparator1,
            this.resetToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.inputToolStripMenuItem.Name = "inputToolStripMenuItem";
            this.inputToolStripMenuItem.Size = new System.Drawing.Size(55, 24);
            this.inputToolStripMenuItem.Text = "&Input";
            // 
            // selectFileToolStripMenuItem
            // 
            this.selectFileToolStripMenuItem.Name = "selectFileToolStripMenuItem";
            this.selectFileToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.selectFileToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.selectFileToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.selectFileToolStripMenuItem.Text = "Select &File(s)...";
            this.selectFileToolStripMenuItem.ToolTipText = "Choose one or more files to hash";
            this.selectFileToolStripMenuItem.Click += new System.EventHandler(this.selectFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(191, 6);
            // 
            // resetToolStripMenuItem
            // 
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            this.resetToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.resetToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.resetToolStripMenuItem.Text = "&Reset";
            this.resetToolStripMenuItem.ToolTipText = "Reset the program to its default state";
            this.resetToolStripMenuItem.Click += new System.EventHandler(this.resetToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeyDisplayString = "Esc";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // outputToolStripMenuItem
            // 
            this.outputToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.getHashToolStripMenuItem,
            this.toolStripSeparator2,
            this.copyHashToolStripMenuItem,
            this.uppercaseToolStripMenuItem});
            this.outputToolStripMenuItem.Name = "outputToolStripMenuItem";
            this.outputToolStripMenuItem.Size = new System.Drawing.Size(67, 24);
            this.outputToolStripMenuItem.Text = "&Output";
            // 
            // getHashToolStripMenuItem
            // 
            this.getHashToolStripMenuItem.Name = "getHashToolStripMenuItem";
            this.getHashToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.getHashToolStripMenuItem.Size = new System.Drawing.Size(200, 24);
            this.getHashToolStripMenuItem.Text = "&Get Hash";
            this.getHashToolStripMenuItem.Click += new System.EventHandler(this.getHashToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(197, 6);
            // 
            // copyHashToolStripMenuItem
            // 
            this.copyHashToolStripMenuItem.Name = "copyHashToolStripMenuItem";
            this.copyHashToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.copyHashToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.copyHashToolStripMenuItem.Size = new System.Drawing.Size(200, 24);
            this.copyHashToolStripMenuItem.Text = "&Copy Hash";
            this.copyHashToolStripMenuItem.ToolTipText = "Copy hash to clipboard";
            this.copyHashToolStripMenuItem.Click += new System.EventHandler(this.copyHashToolStripMenuItem_Click);
            // 
            // uppercaseToolStripMenuItem
            // 
            this.uppercaseToolStripMenuItem.CheckOnClick = true;
            this.uppercaseToolStripMenuItem.Name = "uppercaseToolStripMenuItem";
            this.uppercaseToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.uppercaseToolStripMenuItem.Size = new System.Drawing.Size(200, 24);
            this.uppercaseToolStripMenuItem.Text = "&Uppercase";
            this.uppercaseToolStripMenuItem.ToolTipText = "Toggle between uppercase and lowercase characters in the hash";
            this.uppercaseToolStripMenuItem.Click += new System.EventHandler(this.uppercaseToolStripMenuItem_Click);
            // 
            // Algorithm
            // 
            this.Algorithm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.I_MD5,
            this.I_SHA1,
            this.I_SHA256,
            this.I_SHA384,
            this.I_SHA512,
            this.I_RIPEMD160});
            this.Algorithm.Name = "Algorithm";
            this.Algorithm.Size = new System.Drawing.Size(88, 24);
            this.Algorithm.Text = "&Algorithm";
            // 
            // I_MD5
            // 
            this.I_MD5.CheckOnClick = true;
            this.I_MD5.Name = "I_MD5";
            this.I_MD5.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D1 | System.Windows.Forms.Keys.Control)));
            this.I_MD5.Size = new System.Drawing.Size(205, 24);
            this.I_MD5.Text = "MD&5";
            this.I_MD5.Click += new System.EventHandler(this.MD5_Click);
            // 
            // I_SHA1
            // 
            this.I_SHA1.CheckOnClick = true;
            this.I_SHA1.Name = "I_SHA1";
            this.I_SHA1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D2 | System.Windows.Forms.Keys.Control)));
            this.I_SHA1.Size = new System.Drawing.Size(205, 24);
            this.I_SHA1.Text = "SHA&1";
            this.I_SHA1.Click += new System.EventHandler(this.SHA1_Click);
            // 
            // I_SHA256
            // 
            this.I_SHA256.Checked = true;
            this.I_SHA256.CheckOnClick = true;
            this.I_SHA256.CheckState = System.Windows.Forms.CheckState.Checked;
            this.I_SHA256.Name = "I_SHA256";
            this.I_SHA256.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D3 | System.Windows.Forms.Keys.Control)));
            this.I_SHA256.Size = new System.Drawing.Size(205, 24);
            this.I_SHA256.Text = "SHA&256";
            this.I_SHA256.Click += new System.EventHandler(this.SHA256_Click);
            // 
            // I_SHA384
            // 
            this.I_SHA384.CheckOnClick = true;
            this.I_SHA384.Name = "I_SHA384";
            this.I_SHA384.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D4 | System.Windows.Forms.Keys.Control)));
            this.I_SHA384.Size = new System.Drawing.Size(205, 24);
            this.I_SHA384.Text = "SHA&384";
            this.I_SHA384.Click += new System.EventHandler(this.SHA384_Click);
            // 
            // I_SHA512
            // 
            this.I_SHA512.CheckOnClick = true;
            this.I_SHA512.Name = "I_SHA512";
            this.I_SHA512.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D5 | System.Windows.Forms.Keys.Control)));
            this.I_SHA512.Size = new System.Drawing.Size(205, 24);
            this.I_SHA512.Text = "SHA&512";
            this.I_SHA512.Click += new System.EventHandler(this.SHA512_Click);
            // 
            // I_RIPEMD160
            // 
            this.I_RIPEMD160.CheckOnClick = true;
            this.I_RIPEMD160.Name = "I_RIPEMD160";
            this.I_RIPEMD160.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D6 | System.Windows.Forms.Keys.Control)));
            this.I_RIPEMD160.Size = new System.Drawing.Size(205, 24);
            this.I_RIPEMD160.Text = "RIPEMD1&60";
            this.I_RIPEMD160.Click += new System.EventHandler(this.I_RIPEMD160_Click);
            // 
            // utilityToolStripMenuItem
            // 
            this.utilityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textInputToolStripMenuItem,
            this.checksumToolStripMenuItem,
            this.toolStripSeparator3,
            this.alwaysOnTopToolStripMenuItem});
            this.utilityToolStripMenuItem.Name = "utilityToolStripMenuItem";
            this.utilityToolStripMenuItem.Size = new System.Drawing.Size(60, 24);
            this.utilityToolStripMenuItem.Text = "&Utility";
            // 
            // textInputToolStripMenuItem
            // 
            this.textInputToolStripMenuItem.Name = "textInputToolStripMenuItem";
            this.textInputToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.textInputToolStripMenuItem.Size = new System.Drawing.Size(200, 24);
            this.textInputToolStripMenuItem.Text = "&Text Input...";
            this.textInputToolStripMenuItem.ToolTipText = "Open Text Input Window\r\n\r\nHash is automatically updated on each keystroke or text " +
    "box edit";
            this.textInputToolStripMenuItem.Click += new System.EventHandler(this.textInputToolStripMenuItem_Click);
            // 
            // checksumToolStripMenuItem
            // 
            this.checksumToolStripMenuItem.Name = "checksumToolStripMenuItem";
            this.checksumToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.checksumToolStripMenuItem.Size = new System.Drawing.Size(200, 24);
            this.checksumToolStripMenuItem.Text = "&Checksum...";
            this.checksumToolStripMenuItem.ToolTipText = "Open Checksum Utility Window\r\n\r\nCompare a given hash with that of a selected file or\r\n" +
    "validate an checksum file containing one or more \r\nhash/file pairs";
            this.checksumToolStripMenuItem.Click += new System.EventHandler(this.checksumToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(197, 6);
            // 
            // alwaysOnTopToolStripMenuItem
            // 
            this.alwaysOnTopToolStripMenuItem.CheckOnClick = true;
            this.alwaysOnTopToolStripMenuItem.Name = "alwaysOnTopToolStripMenuItem";
            this.alwaysOnTopToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.alwaysOnTopToolStripMenuItem.Size = new System.Drawing.Size(200, 24);
            this.alwaysOnTopToolStripMenuItem.Text = "&Always On Top";
            this.alwaysOnTopToolStripMenuItem.ToolTipText = "Keep this program on top of other windows";
            this.alwaysOnTopToolStripMenuItem.Click += new System.EventHandler(this.alwaysOnTopToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.documentationToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // documentationToolStripMenuItem
            // 
            this.documentationToolStripMenuItem.Name = "documentationToolStripMenuItem";
            this.documentationToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.documentationToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.documentationToolStripMenuItem.Size = new System.Drawing.Size(214, 24);
            this.documentationToolStripMenuItem.Text = "&Documentation...";
            this.documentationToolStripMenuItem.Click += new System.EventHandler(this.documentationToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(214, 24);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // StatusBar
            // 
            this.StatusBar.BackColor = System.Drawing.SystemColors.Control;
            this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Status});
            this.StatusBar.Location = new System.Drawing.Point(0, 171);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.StatusBar.Size = new System.Drawing.Size(836, 22);
            this.StatusBar.SizingGrip = false;
            this.StatusBar.TabIndex = 2;
            this.StatusBar.Text = "statusStrip1";
            // 
            // Status
            // 
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(0, 17);
            // 
            // HashGroup
            // 
            this.HashGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HashGroup.Controls.Add(this.Hash);
            this.HashGroup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HashGroup.Location = new System.Drawing.Point(16, 33);
            this.HashGroup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.HashGroup.Name = "HashGroup";
            this.HashGroup.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.HashGroup.Size = new System.Drawing.Size(804, 69);
            this.HashGroup.TabIndex = 100;
            this.HashGroup.TabStop = false;
            this.HashGroup.Text = "Hash";
            this.TT_Main.SetToolTip(this.HashGroup, "Drag and drop file(s) here to display their hash(es)");
            // 
            // Hash
            // 
            this.Hash.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Hash.BackColor = System.Drawing.SystemColors.Control;
            this.Hash.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Hash.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Hash.Location = new System.Drawing.Point(8, 20);
            this.Hash.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Hash.MaxLength = 128;
            this.Hash.Name = "Hash";
            this.Hash.ReadOnly = true;
            this.Hash.Size = new System.Drawing.Size(787, 29);
            this.Hash.TabIndex = 2;
            this.Hash.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Spectrum
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(836, 193);
            this.Controls.Add(this.HashGroup);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.MainMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.MainMenu;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.Name = "Spectrum";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Spectrum";
            this.TT_Main.SetToolTip(this, "Drag and drop file(s) here to display their hash(es)");
            this.Load += new System.EventHandler(this.MireLor_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            this.HashGroup.ResumeLayout(false);
            this.HashGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button BrowseButton;
        private System.Windows.Forms.TextBox TargetFile;
        private System.Windows.Forms.OpenFileDialog OpenDialog;
        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem inputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyHashToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel Status;
        private System.Windows.Forms.GroupBox HashGroup;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem documentationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getHashToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        public System.Windows.Forms.TextBox Hash;
        private System.Windows.Forms.StatusStrip StatusBar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem utilityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem textInputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checksumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alwaysOnTopToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolTip TT_Main;
        private System.Windows.Forms.ToolStripMenuItem Algorithm;
        private System.Windows.Forms.ToolStripMenuItem I_MD5;
        private System.Windows.Forms.ToolStripMenuItem I_SHA1;
        private System.Windows.Forms.ToolStripMenuItem I_SHA256;
        private System.Windows.Forms.ToolStripMenuItem I_SHA384;
        private System.Windows.Forms.ToolStripMenuItem I_SHA512;
        private System.Windows.Forms.ToolStripMenuItem I_RIPEMD160;
        public System.Windows.Forms.ToolStripMenuItem uppercaseToolStripMenuItem;
    }
}
