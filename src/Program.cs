/*
 * Computes and shows hex digests of files with one of six hash algorithms, picked by a shared
 * static setting that also sets the window size and title. At load the form reads a key=value
 * settings file kept beside the executable, checks the algorithm, applies the command line and
 * wires drag and drop. Settings are written back on each hash, on option changes and on close. A
 * single path reaches the main window through TargetFile, whose TextChanged handler runs the Get
 * Hash handler. Two or more paths go to a per-algorithm helper that lists "digest  name" lines in
 * a modal Multiple window. The per-file helpers return a marker starting with '(' instead of
 * throwing, and the callers test that marker to set the status text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MireLor
{
    public partial class Spectrum : Form
    {
        // New configuration variable initializations
        public static string SelectedAlgorithm = "SHA256";
        /// <summary>
        /// Mirrors the Uppercase menu item. Every string and file hash helper reads it to pick the
        /// letter case of its hex output, so it must be updated whenever that item changes.
        /// </summary>
        public static bool Uppercase = false;
        /// <summary>
        /// Settings file in the executable's folder, joined with a backslash. Every read, create
        /// and save uses this one path.
        /// </summary>
        public static string ConfigFile = Application.StartupPath + @"\spectrum.cfg";

        // Other variable initializations
        protected static string WindowTitle = "Spectrum";
        public static string InputText = "";

        /// <summary>
        /// Hex digest length per algorithm, two characters per digest byte. SHA256 yields 32 bytes,
        /// so 64 characters; SHA1 and RIPEMD160 both yield 20 bytes, so 40.
        /// </summary>
        public static class HashSize
        {
            public static int MD5 = 32,
                               SHA1 = 40,
                               SHA256 = 64,
                               SHA384 = 96,
                               SHA512 = 128,
                               RIPEMD160 = 40;
        }

        /// <summary>
        /// Form size per algorithm. The height stays 186 and the width grows with digest length, so
        /// SHA1 and RIPEMD160, both 40 hex characters, share the width 413, and SHA512 at 128
        /// characters is the widest at 1211.
        /// </summary>
        public static class MainWindowWidth
        {
            public static System.Drawing.Size MD5 = new System.Drawing.Size(341, 186),
                                              SHA1 = new System.Drawing.Size(413, 186),
                                              SHA256 = new System.Drawing.Size(633, 186),
                                              SHA384 = new System.Drawing.Size(921, 186),
                                              SHA512 = new System.Drawing.Size(1211, 186),
                                              RIPEMD160 = new System.Drawing.Size(413, 186);
        }

        /// <summary>
        /// Key prefixes of the settings file. LoadConfigFile matches a line with StartsWith on
        /// these and takes the rest as the value, so "Uppercase=True" yields "True". The two
        /// writers spell the same keys literally, so a renamed key must change in both places.
        /// </summary>
        public static class ConfigurationVariables
        {
            public static string DefaultAlgorithm = "DefaultAlgorithm=",
                                 Uppercase = "Uppercase=",
                                 AlwaysOnTop = "AlwaysOnTop=";
        }

        /// <summary>
        /// Only builds the designer controls; settings and the command line are applied later in
        /// the Load handler.
        /// </summary>
        public Spectrum()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once before the form is first shown. Order matters: the settings file must be read
        /// before the algorithm is checked and the window sized, and the algorithm must be final
        /// before any command-line file is hashed.
        /// </summary>
        private void MireLor_Load(object sender, EventArgs e)
        {
            // Read configuration file
            LoadConfigFile();

            // Set algorithm to default or SHA-256 if not specified
            if (SelectedAlgorithm != "MD5" && SelectedAlgorithm != "SHA1" && SelectedAlgorithm != "SHA256"
                                           && SelectedAlgorithm != "SHA384" && SelectedAlgorithm != "SHA512"
                                           && SelectedAlgorithm != "RIPEMD160")
            {
                // A spelling or case mismatch from the settings file, such as "sha256" or
                // "SHA-256", ends up here and falls back to SHA256.
                SelectedAlgorithm = "SHA256";
            }
            // After the check above, exactly one of these six blocks matches; it sets the form
            // width for that digest and checks the matching menu item.
            if (SelectedAlgorithm == "MD5")
            {
                Size = MainWindowWidth.MD5;
                I_MD5.Checked = true;
            }
            if (SelectedAlgorithm == "SHA1")
            {
                Size = MainWindowWidth.SHA1;
                I_SHA1.Checked = true;
            }
            if (SelectedAlgorithm == "SHA256")
            {
                Size = MainWindowWidth.SHA256;
                I_SHA256.Checked = true;
            }
            if (SelectedAlgorithm == "SHA384")
            {
                Size = MainWindowWidth.SHA384;
                I_SHA384.Checked = true;
            }
            if (SelectedAlgorithm == "SHA512")
            {
                Size = MainWindowWidth.SHA512;
                I_SHA512.Checked = true;
            }
            if (SelectedAlgorithm == "RIPEMD160")
            {
                Size = MainWindowWidth.RIPEMD160;
                I_RIPEMD160.Checked = true;
            }
            // Title and group caption name the algorithm, for example "Spectrum [SHA256]" and
            // "SHA256 Hash".
            Text = WindowTitle + " [" + SelectedAlgorithm + "]";
            HashGroup.Text = SelectedAlgorithm + " Hash";
            // Clears the other algorithm items. The designer starts with SHA256 checked, which
            // would stay checked next to another saved choice without this.
            UncheckExcept(SelectedAlgorithm);

            Icon = MireLor.Properties.Resources.spectrum_ico;

            // Enable drag and drop
            DragEnter += MireLor_DragEnter;
            // AllowDrop is set on the form in the designer, which lets these drag events fire.
            DragDrop += MireLor_DragDrop;

            // Handle command line input
            string[] args = Environment.GetCommandLineArgs();

            // Element 0 is the program path, so a length above one means at least one file
            // argument was given.
            if (args.Length > 1)
            {
                // Three or more elements mean two or more files. For example "prog a.txt b.txt"
                // gives Length 3, and both names go to the list window.
                if (args.Length > 2)
                {
                    // Populate '_args' with the file names given on the command line
                    //   (everything except the program path)
                    var _args = args.Skip(1).ToArray();

                    // Read all of the file names in the arguments
                    if (SelectedAlgorithm == "MD5")
                    {
                        // The list window is modal, so Load waits here until the user closes it
                        // and then continues with focus setup.
                        MD5MultiHashOpen(_args);
                    }
                    if (SelectedAlgorithm == "SHA1")
                    {
                        SHA1MultiHashOpen(_args);
                    }
                    if (SelectedAlgorithm == "SHA256")
                    {
                        SHA256MultiHashOpen(_args);
                    }
                    if (SelectedAlgorithm == "SHA384")
                    {
                        SHA384MultiHashOpen(_args);
                    }
                    if (SelectedAlgorithm == "SHA512")
                    {
                        SHA512MultiHashOpen(_args);
                    }
                    if (SelectedAlgorithm == "RIPEMD160")
                    {
                        RIPEMD160MultiHashOpen(_args);
                    }
                }
                else
                {
                    // Only one file argument reaches here. A path that does not exist is not a
                    // directory, so it is shown with the file-access-error marker.
                    string arg = args[1];

                    // Open designated file
                    if (Directory.Exists(arg))
                    {
                        // A directory argument stops the program: Close on the form passed to
                        // Application.Run ends the application, and the return skips the rest of
                        // Load.
                        MessageBox.Show(arg + " is a directory.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        Close();
                        return;
                    }
                    // Setting the text raises TextChanged, whose handler runs the Get Hash
                    // handler, which also saves the settings file.
                    TargetFile.Text = arg;
                    // HashFile turns a missing or unreadable path into "(file access error)", so
                    // the status check below reports it instead of an exception.
                    Hash.Text = HashFile(arg);
                    Status.Text = Hash.Text.StartsWith("(") ? "Error: cannot read file" : "OK";
                    BrowseButton.Select(); // Move focus from the hash copy menu item
                }

                BrowseButton.Select();
            }

            // Focus goes to Browse on every path through Load, including when no argument was
            // given.
            BrowseButton.Select();
        }

        /// <summary>
        /// Runs the base first so FormClosing subscribers see the event, then writes the current
        /// algorithm and menu states to the settings file.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            SaveConfigFile();
        }

        // Create a configuration file if one is missing
        private void CreateConfigFile()
        {
            try
            {
                // Returns without touching an existing file, so this only ever writes a fresh one.
                if (File.Exists(ConfigFile))
                {
                    return;
                }
                // The StreamWriter overwrites the path and writes two "#" lines: the file name,
                // then today's month/day/year without leading zeros.
                var config = new StreamWriter(ConfigFile);
                config.Write("# {0}\n# {1}/{2}/{3}\n",
                            Path.GetFileName(ConfigFile),
                            DateTime.Today.Month.ToString(), DateTime.Today.Day.ToString(),
                            DateTime.Today.Year.ToString());
                // With defaults this writes "DefaultAlgorithm=SHA256", "Uppercase=False" and
                // "AlwaysOnTop=False". Boolean ToString gives "True" or "False", which
                // Convert.ToBoolean in LoadConfigFile reads back.
                config.Write("DefaultAlgorithm={0}\nUppercase={1}\nAlwaysOnTop={2}", SelectedAlgorithm,
                                                                                      uppercaseToolStripMenuItem.Checked.ToString(),
                                                                                      alwaysOnTopToolStripMenuItem.Checked.ToString());
                config.Close();
            }
            catch (Exception e)
            {
                // Any I/O failure, such as a program folder that cannot be written, only shows a
                // message; the program carries on with the settings in memory.
                MessageBox.Show("Error encountered while writing to configuration file '" + ConfigFile + "':\n\n" + e.Message,
                                "Configuration File Write Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        // Load configuration file
        private void LoadConfigFile()
        {
            // Any exception during the read, including a bad boolean value, goes to the catch
            // below, which restores defaults.
            try
            {
                // With no file, defaults are set in both the static fields and the menu items,
                // then written out so the next start finds a file.
                if (!File.Exists(ConfigFile))
                {
                    MessageBox.Show("Configuration file '" + ConfigFile + "' was not found.\n" +
                                    " It will be created in the program directory.",
                                    "Configuration File Missing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    SelectedAlgorithm = "SHA256";
                    uppercaseToolStripMenuItem.Checked = false;
                    Uppercase = uppercaseToolStripMenuItem.Checked;
                    alwaysOnTopToolStripMenuItem.Checked = false;
                    TopMost = alwaysOnTopToolStripMenuItem.Checked;

                    // CreateConfigFile reads SelectedAlgorithm and the menu states, so it writes
                    // the defaults just set above.
                    CreateConfigFile();
                }
                else
                {
                    // Lines are applied in order, so a repeated key keeps its last value.
                    using (var config = new StreamReader(ConfigFile))
                    {
                        while (!config.EndOfStream)
                        {
                            string line = config.ReadLine();

                            // The empty test comes first so line[0] is never read on an empty
                            // line. Whitespace-only lines pass the test but match no key and are
                            // ignored.
                            if (line != "" && line[0] != '#')
                            {
                                if (line.StartsWith(ConfigurationVariables.DefaultAlgorithm))
                                {
                                    // Taken verbatim without trimming. It is checked later in the
                                    // Load handler, not here.
                                    SelectedAlgorithm = line.Substring(ConfigurationVariables.DefaultAlgorithm.Length);
                                }
                                if (line.StartsWith(ConfigurationVariables.Uppercase))
                                {
                                    // Convert.ToBoolean accepts "True" or "False" in any case,
                                    // with surrounding whitespace. Anything else throws
                                    // FormatException and sends the whole load to the catch.
                                    uppercaseToolStripMenuItem.Checked = Convert.ToBoolean(line.Substring(ConfigurationVariables.Uppercase.Length));
                                }
                                // Re-synced after every line, so the static field matches the menu
                                // item whether or not an Uppercase line appears.
                                Uppercase = uppercaseToolStripMenuItem.Checked;
                                if (line.StartsWith(ConfigurationVariables.AlwaysOnTop))
                                {
                                    alwaysOnTopToolStripMenuItem.Checked = Convert.ToBoolean(line.Substring(ConfigurationVariables.AlwaysOnTop.Length));
                                }
                                // TopMost follows the menu item the same way, which applies the
                                // saved setting to the form.
                                TopMost = alwaysOnTopToolStripMenuItem.Checked;
                            }
                        }
                        config.Close();
                    }
                }
            }
            catch (Exception e)
            {
                // Reset the settings after a read failure. Values parsed before the failing line
                // are overwritten.
                MessageBox.Show("Error encountered while reading from configuration file '" + ConfigFile + "':\n\n" + e.Message,
                                "Configuration File Read Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                SelectedAlgorithm = "SHA256";
                uppercaseToolStripMenuItem.Checked = false;
                Uppercase = uppercaseToolStripMenuItem.Checked;
                alwaysOnTopToolStripMenuItem.Checked = false;
                TopMost = alwaysOnTopToolStripMenuItem.Checked;
            }
        }

        // Save configuration file
        public void SaveConfigFile()
        {
            // Overwrites the whole file each time with the same layout CreateConfigFile writes, so
            // lines added by hand are dropped. Called on close, after each hash and on the
            // Uppercase and Always On Top toggles.
            try
            {
                var config = new StreamWriter(ConfigFile);
                config.Write("# {0}\n# {1}/{2}/{3}\n",
                            Path.GetFileName(ConfigFile),
                            DateTime.Today.Month.ToString(), DateTime.Today.Day.ToString(),
                            DateTime.Today.Year.ToString());
                config.Write("DefaultAlgorithm={0}\nUppercase={1}\nAlwaysOnTop={2}", SelectedAlgorithm,
                                                                                      uppercaseToolStripMenuItem.Checked.ToString(),
                                                                                      alwaysOnTopToolStripMenuItem.Checked.ToString());
                config.Close();
            }
            catch (Exception e)
            {
                // A failed save only reports; the settings stay in memory and the next save tries
                // again.
                MessageBox.Show("Error encountered while saving configuration file '" + ConfigFile + "':\n\n" + e.Message,
                                "Configuration File Write Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        // ====================
        // MD5 Hash (new type)
        // ====================
        public static string MD5String(string input)
        {
            // Hashes the UTF-8 bytes of the text, so a non-ASCII character such as "é" contributes
            // two bytes.
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] data = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));
                var sBuilder = new System.Text.StringBuilder();
                for (int i = 0; i < data.Length;++i)
                {
                    // "x2" writes each byte as two lowercase hex digits, so 0x0A becomes "0a" and
                    // the 16-byte MD5 digest becomes 32 characters.
                    sBuilder.Append(data[i].ToString("x2"));
                }
                // "x2" already yields lowercase, so ToLower leaves the text as it is; only the
                // uppercase branch changes it.
                return Uppercase ? sBuilder.ToString().ToUpper() : sBuilder.ToString().ToLower();
            }
        }

        // ==============================
        // MD5 Checksum (calculate hash)
        // ==============================
        public static string MD5File(string f)
        {
            // Used for the single file in the main window. Every failure, a missing path or a
            // directory included, becomes the same "(file access error)" marker, unlike MD5Files,
            // which tells them apart.
            try
            {
                // FileMode.Open throws when the file does not exist. ComputeHash reads the stream
                // to its end in blocks, so a large file is not loaded into memory whole.
                using (var fs = new FileStream(f, FileMode.Open, FileAccess.Read))
                {
                    System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                    var result = md5.ComputeHash(fs);
                    fs.Close();
                    var buff = new System.Text.StringBuilder();
                    for (int x = 0; x < result.Length; x++)
                    {
                        buff.Append(result[x].ToString("x2"));
                    }
                    return Uppercase ? buff.ToString().ToUpper() : buff.ToString().ToLower();
                }
            }
            catch (Exception)
            {
                return "(file access error)";
            }
        }

        // ============================
        // MD5 Checksum Hash (Multiple)
        // ============================
        public static string MD5Files(string f)
        {
            // Per-file helper for the list window. It tells a directory, a missing path and a read
            // failure apart, and each marker starts with '(', which a hex digest never does.
            if (Directory.Exists(f))
            {
                // Trailing spaces pad the marker ahead of the two-space separator and the file
                // name that the callers append.
                return     "(directory)                       ";
            }

            if (File.Exists(f) == false)
            {
                return "(invalid)                       ";
            }

            // A file can still vanish or be locked between the checks above and the open; the
            // catch turns that into the access-error marker.
            try
            {
                using (var fs = new FileStream(f, FileMode.Open, FileAccess.Read))
                {
                    System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                    var result = md5.ComputeHash(fs);
                    fs.Close();
                    var buff = new System.Text.StringBuilder();
                    for (int x = 0; x < result.Length; x++)
                    {
                        buff.Append(result[x].ToString("x2"));
                    }
                    if (Uppercase == false)
                    {
                        return buff.ToString().ToLower();
                    }
                    return buff.ToString().ToUpper();
                }
            }
            catch (Exception)
            {
                return "(file access error)";
            }
        }

        // ======================
        // MD5 Multi Hash method
        // ======================
        private static void MD5MultiHash(string[] files)
        {
            // Builds the same list as MD5MultiHashOpen but shows it modeless and forced on top,
            // and returns at once. Being static, it gives the window no owner.
            string r = "";
            foreach (string f in files)
            {
                // Each line is a digest or marker, two spaces, and only the last path component,
                // so a path ending in notes.txt lists as "notes.txt". FileInfo.Name gives that
                // part even for a path that does not exist.
                r = r + MD5Files(f) + "  " + new FileInfo(f).Name + "\r\n";
            }
            var Form = new MireLor.Multiple();
            Form.HashList.Text = r;
            // Select(0, 0) puts the caret at the start with nothing selected, so the text is not
            // highlighted when the window opens.
            Form.HashList.Select(0, 0);
            Form.Show();
            Form.TopMost = true;
            Form.Activate();
        }

        /// <summary>
        /// Modal variant used by the command line, the file dialog and drag and drop. The using
        /// block disposes the window once ShowDialog returns.
        /// </summary>
        private void MD5MultiHashOpen(string[] files)
        {
            string r = "";
            foreach (string f in files)
            {
                r = r + MD5Files(f) + "  " + new FileInfo(f).Name + "\r\n";
            }
            using (var Form = new Multiple())
            {
                Form.HashList.Text = r;
                Form.HashList.Select(0, 0);
                // With this form as owner, the list stays above it and the main form is blocked
                // until the list closes.
                Form.ShowDialog(this);
            }
        }

        // ====================
        // SHA1 Hash (new type)
        // ====================
        public static string SHA1String(string input)
        {
            // Same scheme as MD5String, with a 20-byte digest that becomes 40 hex characters.
            using (var sha1 = System.Security.Cryptography.SHA1.Create())
            {
                byte[] data = sha1.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));
                var sBuilder = new System.Text.StringBuilder();
                for (int i = 0; i < data.Length; ++i)
                {
                    sBuilder.Append(data[i].ToString("x2"));
                }
                return Uppercase ? sBuilder.ToString().ToUpper() : sBuilder.ToString().ToLower();
            }
        }

        // ==============================
        // SHA1 Checksum (calculate hash)
        // ==============================
        public static string SHA1File(string f)
        {
            // Same as MD5File with SHA1; any failure becomes "(file access error)".
            try
            {
                using (var fs = new FileStream(f, FileMode.Open, FileAccess.Read))
                {
                    System.Security.Cryptography.SHA1 sha1 = new System.Security.Cryptography.SHA1CryptoServiceProvider();
                    var result = sha1.ComputeHash(fs);
                    fs.Close();
                    var buff = new System.Text.StringBuilder();
                    for (int x = 0; x < result.Length; x++)
                    {
                        buff.Append(result[x].ToString("x2"));
                    }
                    return Uppercase ? buff.ToString().ToUpper() : buff.ToString().ToLower();
                }
            }
            catch (Exception)
            {
                return "(file access error)";
            }
        }

        // ============================
        // SHA1 Checksum Hash (Multiple)
        // ============================
        public static string SHA1Files(string f)
        {
            // Same checks and markers as MD5Files, with a 40-character SHA1 digest on success.
            if (Directory.Exists(f))
            {
                return     "(directory)                       ";
            }

            if (File.Exists(f) == false)
            {
                return "(invalid)                       ";
            }

            try
            {
                using (var fs = new FileStream(f, FileMode.Open, FileAccess.Read))
                {
                    System.Security.Cryptography.SHA1 sha1 = new System.Security.Cryptography.SHA1CryptoServiceProvider();
                    var result = sha1.ComputeHash(fs);
                    fs.Close();
                    var buff = new System.Text.StringBuilder();
                    for (int x = 0; x < result.Length; x++)
                    {
                        buff.Append(result[x].ToString("x2"));
                    }
                    if (Uppercase == false)
                    {
                        return buff.ToString().ToLower();
                    }
                    return buff.ToString().ToUpper();
                }
            }
            catch (Exception)
            {
                return "(file access error)";
            }
        }

        // =======================
        // SHA1 Multi Hash method
        // =======================
        private static void SHA1MultiHash(string[] files)
        {
            // Modeless, top-most SHA1 list, built like MD5MultiHash.
            string r = "";
            foreach (string f in files)
            {
                r = r + SHA1Files(f) + "  " + new FileInfo(f).Name + "\r\n";
            }
            var Form = new MireLor.Multiple();
            Form.HashList.Text = r;
            Form.HashList.Select(0, 0);
            Form.Show();
            Form.TopMost = true;
            Form.Activate();
        }

        /// <summary>
        /// Modal SHA1 list, built like MD5MultiHashOpen; lines are "digest  name".
        /// </summary>
        private void SHA1MultiHashOpen(string[] files)
        {
            string r = "";
            foreach (string f in files)
            {
                r = r + SHA1Files(f) + "  " + new FileInfo(f).Name + "\r\n";
            }
            using (var Form = new Multiple())
            {
                Form.HashList.Text = r;
                Form.HashList.Select(0, 0);
                Form.ShowDialog(this);
            }
        }

        // ======================
        // SHA256 Hash (new type)
        // ======================
        public static string SHA256String(string input)
        {
            // Same scheme as MD5String, with a 32-byte digest that becomes 64 hex characters.
            using (var sha256 = System.Security.Cryptography.SHA256.Create())
            {
                byte[] data = sha256.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));
                var sBuilder = new System.Text.StringBuilder();
                for (int i = 0; i < data.Length; ++i)
                {
                    sBuilder.Append(data[i].ToString("x2"));
                }
                return Uppercase ? sBuilder.ToString().ToUpper() : sBuilder.ToString().ToLower();
            }
        }

        // ================================
        // SHA256 Checksum (calculate hash)
        // ================================
        public static string SHA256File(string f)
        {
            // Same as MD5File with SHA256. This is the default algorithm when the settings are
            // missing or unreadable.
            try
            {
                using (var fs = new FileStream(f, FileMode.Open, FileAccess.Read))
                {
                    System.Security.Cryptography.SHA256 sha256 = new System.Security.Cryptography.SHA256CryptoServiceProvider();
                    var result = sha256.ComputeHash(fs);
                    fs.Close();
                    var buff = new System.Text.StringBuilder();
                    for (int x = 0; x < result.Length; x++)
                    {
                        buff.Append(result[x].ToString("x2"));
                    }
                    return Uppercase ? buff.ToString().ToUpper() : buff.ToString().ToLower();
                }
            }
            catch (Exception)
            {
                return "(file access error)";
            }
        }

        // ============================
        // SHA256 Checksum Hash (Multiple)
        // ============================
        public static string SHA256Files(string f)
        {
            // Same checks and markers as MD5Files, with a 64-character SHA256 digest on success.
            if (Directory.Exists(f))
            {
                return     "(directory)                       ";
            }

            if (File.Exists(f) == false)
            {
                return "(invalid)                       ";
            }

            try
            {
                using (var fs = new FileStream(f, FileMode.Open, FileAccess.Read))
                {
                    System.Security.Cryptography.SHA256 sha256 = new System.Security.Cryptography.SHA256CryptoServiceProvider();
                    var result = sha256.ComputeHash(fs);
                    fs.Close();
                    var buff = new System.Text.StringBuilder();
                    for (int x = 0; x < result.Length; x++)
                    {
                        buff.Append(result[x].ToString("x2"));
                    }
                    if (Uppercase == false)
                    {
                        return buff.ToString().ToLower();
                    }
                    return buff.ToString().ToUpper();
                }
            }
            catch (Exception)
            {
                return "(file access error)";
            }
        }

        // =========================
        // SHA256 Multi Hash method
        // =========================
        private static void SHA256MultiHash(string[] files)
        {
            // Modeless, top-most SHA256 list, built like MD5MultiHash.
            string r = "";
            foreach (string f in files)
            {
                r = r + SHA256Files(f) + "  " + new FileInfo(f).Name + "\r\n";
            }
            var Form = new MireLor.Multiple();
            Form.HashList.Text = r;
            Form.HashList.Select(0, 0);
            Form.Show();
            Form.TopMost = true;
            Form.Activate();
        }

        /// <summary>
        /// Modal SHA256 list, built like MD5MultiHashOpen.
        /// </summary>
        private void SHA256MultiHashOpen(string[] files)
        {
            string r = "";
            foreach (string f in files)
            {
                r = r + SHA256Files(f) + "  " + new FileInfo(f).Name + "\r\n";
            }
            using (var Form = new Multiple())
            {
                Form.HashList.Text = r;
                Form.HashList.Select(0, 0);
                Form.ShowDialog(this);
            }
        }

        // ======================
        // SHA384 Hash (new type)
        // ======================
        public static string SHA384String(string input)
        {
            // Same scheme as MD5String, with a 48-byte digest that becomes 96 hex characters.
            using (var sha384 = System.Security.Cryptography.SHA384.Create())
            {
                byte[] data = sha384.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));
                var sBuilder = new System.Text.StringBuilder();
                for (int i = 0; i < data.Length; ++i)
                {
                    sBuilder.Append(data[i].ToString("x2"));
                }
                return Uppercase ? sBuilder.ToString().ToUpper() : sBuilder.ToString().ToLower();
            }
        }

        // ================================
        // SHA384 Checksum (calculate hash)
        // ================================
        public static string SHA384File(string f)
        {
            // Same as MD5File with SHA384; any failure becomes "(file access error)".
            try
            {
                using (var fs = new FileStream(f, FileMode.Open, FileAccess.Read))
                {
                    System.Security.Cryptography.SHA384 sha384 = new System.Security.Cryptography.SHA384CryptoServiceProvider();
                    var result = sha384.ComputeHash(fs);
                    fs.Close();
                    var buff = new System.Text.StringBuilder();
                    for (int x = 0; x < result.Length; x++)
                    {
                        buff.Append(result[x].ToString("x2"));
                    }
                    return Uppercase ? buff.ToString().ToUpper() : buff.ToString().ToLower();
                }
            }
            catch (Exception)
            {
                return "(file access error)";
            }
        }

        // ============================
        // SHA384 Checksum Hash (Multiple)
        // ============================
        public static string SHA384Files(string f)
        {
            // Same checks and markers as MD5Files, with a 96-character SHA384 digest on success.
            if (Directory.Exists(f))
            {
                return "(directory)                       ";
            }

            if (File.Exists(f) == false)
            {
                return "(invalid)                       ";
            }

            try
            {
                using (var fs = new FileStream(f, FileMode.Open, FileAccess.Read))
                {
                    System.Security.Cryptography.SHA384 sha384 = new System.Security.Cryptography.SHA384CryptoServiceProvider();
                    var result = sha384.ComputeHash(fs);
                    fs.Close();
                    var buff = new System.Text.StringBuilder();
                    for (int x = 0; x < result.Length; x++)
                    {
                        buff.Append(result[x].ToString("x2"));
                    }
                    if (Uppercase == false)
                    {
                        return buff.ToString().ToLower();
                    }
                    return buff.ToString().ToUpper();
                }
            }
            catch (Exception)
            {
                return "(file access error)";
            }
        }

        // ========================
        // SHA384 Multi Hash method
        // ========================
        private static void SHA384MultiHash(string[] files)
        {
            // Modeless, top-most SHA384 list, built like MD5MultiHash.
            string r = "";
            foreach (string f in files)
            {
                r = r + SHA384Files(f) + "  " + new FileInfo(f).Name + "\r\n";
            }
            var Form = new MireLor.Multiple();
            Form.HashList.Text = r;
            Form.HashList.Select(0, 0);
            Form.Show();
            Form.TopMost = true;
            Form.Activate();
        }

        /// <summary>
        /// Modal SHA384 list, built like MD5MultiHashOpen.
        /// </summary>
        private void SHA384MultiHashOpen(string[] files)
        {
            string r = "";
            foreach (string f in files)
            {
                r = r + SHA384Files(f) + "  " + new FileInfo(f).Name + "\r\n";
            }
            using (var Form = new Multiple())
            {
                Form.HashList.Text = r;
                Form.HashList.Select(0, 0);
                Form.ShowDialog(this);
            }
        }

        // ======================
        // SHA512 Hash (new type)
        // ======================
        public static string SHA512String(string input)
        {
            // Same scheme as MD5String, with a 64-byte digest that becomes 128 hex characters, the
            // longest of the six and the Hash box's MaxLength.
            using (var sha512 = System.Security.Cryptography.SHA512.Create())
            {
                byte[] data = sha512.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));
                var sBuilder = new System.Text.StringBuilder();
                for (int i = 0; i < data.Length; ++i)
                {
                    sBuilder.Append(data[i].ToString("x2"));
                }
                return Uppercase ? sBuilder.ToString().ToUpper() : sBuilder.ToString().ToLower();
            }
        }

        // ================================
        // SHA512 Checksum (calculate hash)
        // ================================
        public static string SHA512File(string f)
        {
            // Same as MD5File with SHA512; any failure becomes "(file access error)".
            try
            {
                using (var fs = new FileStream(f, FileMode.Open, FileAccess.Read))
                {
                    System.Security.Cryptography.SHA512 sha512 = new System.Security.Cryptography.SHA512CryptoServiceProvider();
                    var result = sha512.ComputeHash(fs);
                    fs.Close();
                    var buff = new System.Text.StringBuilder();
                    for (int x = 0; x < result.Length; x++)
                    {
                        buff.Append(result[x].ToString("x2"));
                    }
                    return Uppercase ? buff.ToString().ToUpper() : buff.ToString().ToLower();
                }
            }
            catch (Exception)
            {
                return "(file access error)";
            }
        }

        // ============================
        // SHA512 Checksum Hash (Multiple)
        // ============================
        public static string SHA512Files(string f)
        {
            // Same checks and markers as MD5Files, with a 128-character SHA512 digest on success.
            if (Directory.Exists(f))
            {
                return     "(directory)                       ";
            }

            if (File.Exists(f) == false)
            {
                return "(invalid)                       ";
            }

            try
            {
                using (var fs = new FileStream(f, FileMode.Open, FileAccess.Read))
                {
                    System.Security.Cryptography.SHA512 sha512 = new System.Security.Cryptography.SHA512CryptoServiceProvider();
                    var result = sha512.ComputeHash(fs);
                    fs.Close();
                    var buff = new System.Text.StringBuilder();
                    for (int x = 0; x < result.Length; x++)
                    {
                        buff.Append(result[x].ToString("x2"));
                    }
                    if (Uppercase == false)
                    {
                        return buff.ToString().ToLower();
                    }
                    return buff.ToString().ToUpper();
                }
            }
            catch (Exception)
            {
                return "(file access error)";
            }
        }

        // =======================
        // SHA512 Multi Hash method
        // =======================
        private static void SHA512MultiHash(string[] files)
        {
            // Modeless, top-most SHA512 list, built like MD5MultiHash.
            string r = "";
            foreach (string f in files)
            {
                r = r + SHA512Files(f) + "  " + new FileInfo(f).Name + "\r\n";
            }
            var Form = new MireLor.Multiple();
            Form.HashList.Text = r;
            Form.HashList.Select(0, 0);
            Form.Show();
            Form.TopMost = true;
            Form.Activate();
        }

        /// <summary>
        /// Modal SHA512 list, built like MD5MultiHashOpen.
        /// </summary>
        private void SHA512MultiHashOpen(string[] files)
        {
            string r = "";
            foreach (string f in files)
            {
                r = r + SHA512Files(f) + "  " + new FileInfo(f).Name + "\r\n";
            }
            using (var Form = new Multiple())
            {
                Form.HashList.Text = r;
                Form.HashList.Select(0, 0);
                Form.ShowDialog(this);
            }
        }

        // ========================
        // RIPEMD160 Hash (new type)
        // ========================
        public static string RIPEMD160String(string input)
        {
            // Same scheme as MD5String, with a 20-byte digest that becomes 40 hex characters, the
            // same length as SHA1.
            using (var ripemd160 = System.Security.Cryptography.RIPEMD160.Create())
            {
                byte[] data = ripemd160.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));
                var sBuilder = new System.Text.StringBuilder();
                for (int i = 0; i < data.Length; ++i)
                {
                    sBuilder.Append(data[i].ToString("x2"));
                }
                return Uppercase ? sBuilder.ToString().ToUpper() : sBuilder.ToString().ToLower();
            }
        }

        // ==================================
        // RIPEMD160 Checksum (calculate hash)
        // ==================================
        public static string RIPEMD160File(string f)
        {
            // Same as MD5File, but the hasher comes from RIPEMD160.Create() rather than a
            // CryptoServiceProvider constructor.
            try
            {
                using (var fs = new FileStream(f, FileMode.Open, FileAccess.Read))
                {
                    System.Security.Cryptography.RIPEMD160 ripemd160 = System.Security.Cryptography.RIPEMD160.Create();
                    var result = ripemd160.ComputeHash(fs);
                    fs.Close();
                    var buff = new System.Text.StringBuilder();
                    for (int x = 0; x < result.Length; x++)
                    {
                        buff.Append(result[x].ToString("x2"));
                    }
                    return Uppercase ? buff.ToString().ToUpper() : buff.ToString().ToLower();
                }
            }
            catch (Exception)
            {
                return "(file access error)";
            }
        }

        // ==============================
        // RIPEMD160 Checksum Hash (Multiple)
        // ==============================
        public static string RIPEMD160Files(string f)
        {
            // Same checks and markers as MD5Files, with a 40-character RIPEMD160 digest on
            // success.
            if (Directory.Exists(f))
            {
                return   "(directory)                       ";
            }

            if (File.Exists(f) == false)
            {
                return "(invalid)                       ";
            }

            try
            {
                using (var fs = new FileStream(f, FileMode.Open, FileAccess.Read))
                {
                    System.Security.Cryptography.RIPEMD160 ripemd160 = System.Security.Cryptography.RIPEMD160.Create();
                    var result = ripemd160.ComputeHash(fs);
                    fs.Close();
                    var buff = new System.Text.StringBuilder();
                    for (int x = 0; x < result.Length; x++)
                    {
                        buff.Append(result[x].ToString("x2"));
                    }
                    if (Uppercase == false)
                    {
                        return buff.ToString().ToLower();
                    }
                    return buff.ToString().ToUpper();
                }
            }
            catch (Exception)
            {
                return "(file access error)";
            }
        }

        // ===========================
        // RIPEMD160 Multi Hash method
        // ===========================
        private static void RIPEMD160MultiHash(string[] files)
        {
            // Modeless, top-most RIPEMD160 list, built like MD5MultiHash.
            string r = "";
            foreach (string f in files)
            {
                r = r + RIPEMD160Files(f) + "  " + new FileInfo(f).Name + "\r\n";
            }
            var Form = new MireLor.Multiple();
            Form.HashList.Text = r;
            Form.HashList.Select(0, 0);
            Form.Show();
            Form.TopMost = true;
            Form.Activate();
        }

        /// <summary>
        /// Modal RIPEMD160 list, built like MD5MultiHashOpen.
        /// </summary>
        private void RIPEMD160MultiHashOpen(string[] files)
        {
            string r = "";
            foreach (string f in files)
            {
                r = r + RIPEMD160Files(f) + "  " + new FileInfo(f).Name + "\r\n";
            }
            using (var Form = new Multiple())
            {
                Form.HashList.Text = r;
                Form.HashList.Select(0, 0);
                Form.ShowDialog(this);
            }
        }

        // ================
        // Generic hash methods
        // ================

        // Hash a string using selected algorithm
        public static string HashString(string x)
        {
            // Empty input returns empty without hashing, so clearing the text clears the hash
            // instead of showing the digest of empty input.
            if (x == "")
            {
                return "";
            }
            if (SelectedAlgorithm == "MD5")
            {
                return MD5String(x);
            }
            if (SelectedAlgorithm == "SHA1")
            {
                return SHA1String(x);
            }
            if (SelectedAlgorithm == "SHA256")
            {
                return SHA256String(x);
            }
            if (SelectedAlgorithm == "SHA384")
            {
                return SHA384String(x);
            }
            if (SelectedAlgorithm == "SHA512")
            {
                return SHA512String(x);
            }
            if (SelectedAlgorithm == "RIPEMD160")
            {
                return RIPEMD160String(x);
            }
            // Reached only when SelectedAlgorithm holds none of the six names; the '(' prefix
            // matches the other error markers.
            return "(error: no algorithm selected)";
        }

        // Hash a file using selected algorithm
        public static string HashFile(string file)
        {
            // An empty path returns empty before any file access.
            if (file == "")
            {
                return "";
            }
            if (SelectedAlgorithm == "MD5")
            {
                return MD5File(file);
            }
            if (SelectedAlgorithm == "SHA1")
            {
                return SHA1File(file);
            }
            if (SelectedAlgorithm == "SHA256")
            {
                return SHA256File(file);
            }
            if (SelectedAlgorithm == "SHA384")
            {
                return SHA384File(file);
            }
            if (SelectedAlgorithm == "SHA512")
            {
                return SHA512File(file);
            }
            if (SelectedAlgorithm == "RIPEMD160")
            {
                return RIPEMD160File(file);
            }
            return "(error: no algorithm selected)";
        }

        /// <summary>
        /// Keeps the Algorithm menu acting as a radio group. CheckOnClick toggles the clicked item,
        /// which unchecks it when it was already checked, so the chosen item is checked here too
        /// and the others are cleared.
        /// </summary>
        private void UncheckExcept(string item)
        {
            // An item that matches none of the six names leaves all six unchecked.
            I_MD5.Checked = item == "MD5";
            I_SHA1.Checked = item == "SHA1";
            I_SHA256.Checked = item == "SHA256";
            I_SHA384.Checked = item == "SHA384";
            I_SHA512.Checked = item == "SHA512";
            I_RIPEMD160.Checked = item == "RIPEMD160";
        }

        // ====================
        // Input menu callbacks
        // ====================
        private void selectFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With Multiselect on, two or more picks go to the list window. A single pick goes to
            // TargetFile, whose TextChanged handler hashes it. Cancel does nothing.
            if (OpenDialog.ShowDialog() == DialogResult.OK)
            {
                // Multiple files have been selected
                if (OpenDialog.FileNames.Length > 1)
                {
                    // Process MD5 hashes of selected files
                    if (SelectedAlgorithm == "MD5")
                    {
                        MD5MultiHashOpen(OpenDialog.FileNames);
                    }
                    // Process SHA1 hashes of selected files
                    if (SelectedAlgorithm == "SHA1")
                    {
                        SHA1MultiHashOpen(OpenDialog.FileNames);
                    }
                    // Process SHA256 hashes of selected files
                    if (SelectedAlgorithm == "SHA256")
                    {
                        SHA256MultiHashOpen(OpenDialog.FileNames);
                    }
                    // Process SHA384 hashes of selected files
                    if (SelectedAlgorithm == "SHA384")
                    {
                        SHA384MultiHashOpen(OpenDialog.FileNames);
                    }
                    // Process SHA512 hashes of selected files
                    if (SelectedAlgorithm == "SHA512")
                    {
                        SHA512MultiHashOpen(OpenDialog.FileNames);
                    }
                    // Process RIPEMD160 hashes of selected files
                    if (SelectedAlgorithm == "RIPEMD160")
                    {
                        RIPEMD160MultiHashOpen(OpenDialog.FileNames);
                    }
                }
                else
                {
                    TargetFile.Text = OpenDialog.FileName;
                }
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the settings are saved on exit from the menu as well.
            Close();
        }

        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing TargetFile raises TextChanged, but its handler ignores empty text, so no
            // hash runs.
            Hash.Text = "";
            TargetFile.Text = "";
            Status.Text = "";
        }

        private void getHashToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // TargetFile is read-only, so it is empty only before a file is chosen or after Reset.
            if (TargetFile.Text == "")
            {
                Status.Text = "Error: no file selected";
                return;
            }
            if (SelectedAlgorithm == "MD5")
            {
                // The helper already honours Uppercase; the extra ToUpper keeps the result upper
                // while the item is checked. An error marker becomes "(FILE ACCESS ERROR)", which
                // still starts with '(' for the status test below.
                Hash.Text = uppercaseToolStripMenuItem.Checked ? MD5File(TargetFile.Text).ToUpper() : MD5File(TargetFile.Text);
                // Saving on every hash also records the algorithm currently selected.
                SaveConfigFile(); // Save configuration file
            }
            if (SelectedAlgorithm == "SHA1")
            {
                Hash.Text = uppercaseToolStripMenuItem.Checked ? SHA1File(TargetFile.Text).ToUpper() : SHA1File(TargetFile.Text);
                SaveConfigFile(); // Save configuration file
            }
            if (SelectedAlgorithm == "SHA256")
            {
                Hash.Text = uppercaseToolStripMenuItem.Checked ? SHA256File(TargetFile.Text).ToUpper() : SHA256File(TargetFile.Text);
                SaveConfigFile(); // Save configuration file
            }
            if (SelectedAlgorithm == "SHA384")
            {
                Hash.Text = uppercaseToolStripMenuItem.Checked ? SHA384File(TargetFile.Text).ToUpper() : SHA384File(TargetFile.Text);
                SaveConfigFile(); // Save configuration file
            }
            if (SelectedAlgorithm == "SHA512")
            {
                Hash.Text = uppercaseToolStripMenuItem.Checked ? SHA512File(TargetFile.Text).ToUpper() : SHA512File(TargetFile.Text);
                SaveConfigFile(); // Save configuration file
            }
            if (SelectedAlgorithm == "RIPEMD160")
            {
                Hash.Text = uppercaseToolStripMenuItem.Checked ? RIPEMD160File(TargetFile.Text).ToUpper() : RIPEMD160File(TargetFile.Text);
                SaveConfigFile(); // Save configuration file
            }
            // The helpers' error markers start with '(', which no hex digest does.
            Status.Text = Hash.Text.StartsWith("(") ? "Error: cannot read file" : "OK";
        }

        // =================
        // Output menu callbacks
        // =================
        private void copyHashToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no hash shown nothing is copied, and the clipboard keeps its content.
            if (Hash.Text == "")
            {
                return;
            }
            // Copy acts on the selection, so the whole text is selected first; the selection stays
            // visible afterwards.
            Hash.SelectAll();
            Hash.Copy();
        }

        private void uppercaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped the item when Click fires, so CheckState is the new
            // choice.
            if (uppercaseToolStripMenuItem.CheckState == CheckState.Checked)
            {
                Uppercase = true;
            }
            else
            {
                Uppercase = false;
            }
            if (uppercaseToolStripMenuItem.CheckState == CheckState.Checked)
            {
                SaveConfigFile(); // Save configuration file
                if (Hash.Text == "")
                {
                    return;
                }
                // Only the case of the shown text changes and no rehash runs, so an error marker
                // is recased as well.
                Hash.Text = Hash.Text.ToUpper();
                return;
            }
            SaveConfigFile(); // Save configuration file
            if (Hash.Text == "")
            {
                return;
            }
            Hash.Text = Hash.Text.ToLower();
        }

        // ==================
        // Utility menu callbacks
        // ==================
        private void alwaysOnTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checked has already been toggled by CheckOnClick, so TopMost takes the new value
            // before it is saved.
            TopMost = alwaysOnTopToolStripMenuItem.Checked;
            SaveConfigFile(); // Save configuration file
        }

        private void textInputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The using block disposes the window once the modal dialog closes.
            using (var w = new InputWindow())
            {
                w.ShowDialog(this);
            }
        }

        private void checksumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal and owned by this form; disposed when it closes.
            using (var cu = new ChecksumUtility())
            {
                cu.ShowDialog(this);
            }
        }

        // ===============
        // Help menu callbacks
        // ===============
        private void documentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal and owned by this form; disposed when it closes.
            using (var d = new Documentation())
            {
                d.ShowDialog(this);
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal and owned by this form; disposed when it closes.
            using (var a = new About())
            {
                a.ShowDialog(this);
            }
        }

        /// <summary>
        /// Switching algorithm resizes and recenters the window for the new digest width, then
        /// rehashes the current file. It does not save; the choice reaches the settings file on the
        /// next hash or on close.
        /// </summary>
        private void MD5_Click(object sender, EventArgs e)
        {
            SelectedAlgorithm = "MD5";
            UncheckExcept("MD5");
            Size = MainWindowWidth.MD5;
            HashGroup.Text = SelectedAlgorithm + " Hash";
            CenterToScreen();
            Text = WindowTitle + " [" + SelectedAlgorithm + "]";
            if (TargetFile.Text != "")
            {
                // HashFile applies Uppercase itself, so the case setting survives the switch.
                Hash.Text = HashFile(TargetFile.Text);
            }
        }

        private void SHA1_Click(object sender, EventArgs e)
        {
            SelectedAlgorithm = "SHA1";
            UncheckExcept("SHA1");
            // Same steps as MD5_Click; the width 413 is shared with RIPEMD160.
            Size = MainWindowWidth.SHA1;
            HashGroup.Text = SelectedAlgorithm + " Hash";
            CenterToScreen();
            Text = WindowTitle + " [" + SelectedAlgorithm + "]";
            if (TargetFile.Text != "")
            {
                Hash.Text = HashFile(TargetFile.Text);
            }
        }

        private void SHA256_Click(object sender, EventArgs e)
        {
            SelectedAlgorithm = "SHA256";
            UncheckExcept("SHA256");
            // Same steps as MD5_Click with the 633-wide SHA256 size.
            Size = MainWindowWidth.SHA256;
            HashGroup.Text = SelectedAlgorithm + " Hash";
            CenterToScreen();
            Text = WindowTitle + " [" + SelectedAlgorithm + "]";
            if (TargetFile.Text != "")
            {
                Hash.Text = HashFile(TargetFile.Text);
            }
        }

        private void SHA384_Click(object sender, EventArgs e)
        {
            SelectedAlgorithm = "SHA384";
            UncheckExcept("SHA384");
            // Same steps as MD5_Click with the 921-wide SHA384 size.
            Size = MainWindowWidth.SHA384;
            HashGroup.Text = SelectedAlgorithm + " Hash";
            CenterToScreen();
            Text = WindowTitle + " [" + SelectedAlgorithm + "]";
            if (TargetFile.Text != "")
            {
                Hash.Text = HashFile(TargetFile.Text);
            }
        }

        private void SHA512_Click(object sender, EventArgs e)
        {
            SelectedAlgorithm = "SHA512";
            UncheckExcept("SHA512");
            // Same steps as MD5_Click with the widest size, 1211, for 128 hex characters.
            Size = MainWindowWidth.SHA512;
            HashGroup.Text = SelectedAlgorithm + " Hash";
            CenterToScreen();
            Text = WindowTitle + " [" + SelectedAlgorithm + "]";
            if (TargetFile.Text != "")
            {
                Hash.Text = HashFile(TargetFile.Text);
            }
        }

        private void I_RIPEMD160_Click(object sender, EventArgs e)
        {
            SelectedAlgorithm = "RIPEMD160";
            UncheckExcept("RIPEMD160");
            // Same steps as MD5_Click with the 413-wide size shared with SHA1.
            Size = MainWindowWidth.RIPEMD160;
            HashGroup.Text = SelectedAlgorithm + " Hash";
            CenterToScreen();
            Text = WindowTitle + " [" + SelectedAlgorithm + "]";
            if (TargetFile.Text != "")
            {
                Hash.Text = HashFile(TargetFile.Text);
            }
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            // Reuses the menu handler, so the button and F6 behave the same.
            selectFileToolStripMenuItem_Click(this, new EventArgs());
        }

        /// <summary>
        /// All single-file hashing passes through here: the file dialog, the command line and drag
        /// and drop set TargetFile.Text, and this then runs the Get Hash handler.
        /// </summary>
        private void TargetFile_TextChanged(object sender, EventArgs e)
        {
            if (TargetFile.Text != "")
            {
                getHashToolStripMenuItem_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees keys before the focused control
        /// does.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.KeyCode == Keys.Escape)
            {
                Close();
                // Only Esc is suppressed; other keys go on to the focused control.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only file drops get the copy cursor. Other data gets None, and then the DragDrop event
        /// is not raised for it.
        /// </summary>
        private void MireLor_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Two or more files open the modal list first. Afterwards the first dropped path is also
        /// shown in the main window, so a single dropped file goes straight there.
        /// </summary>
        private void MireLor_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    var fileList = (string[])e.Data.GetData(DataFormats.FileDrop);

                    // Multiple files were selected
                    if (fileList.Length > 1)
                    {
                        // Process MD5 hashes of selected files
                        if (SelectedAlgorithm == "MD5")
                        {
                            MD5MultiHashOpen(fileList);
                        }
                        // Process SHA1 hashes of selected files
                        if (SelectedAlgorithm == "SHA1")
                        {
                            SHA1MultiHashOpen(fileList);
                        }
                        // Process SHA256 hashes of selected files
                        if (SelectedAlgorithm == "SHA256")
                        {
                            SHA256MultiHashOpen(fileList);
                        }
                        // Process SHA384 hashes of selected files
                        if (SelectedAlgorithm == "SHA384")
                        {
                            SHA384MultiHashOpen(fileList);
                        }
                        // Process SHA512 hashes of selected files
                        if (SelectedAlgorithm == "SHA512")
                        {
                            SHA512MultiHashOpen(fileList);
                        }
                        // Process RIPEMD160 hashes of selected files
                        if (SelectedAlgorithm == "RIPEMD160")
                        {
                            RIPEMD160MultiHashOpen(fileList);
                        }
                    }

                    // Show the first dropped file in the main window
                    FileAttributes attr = File.GetAttributes(fileList[0]);
                    // Directories are found through the attribute flag. A missing path makes
                    // GetAttributes throw, and the catch below reports that in a message box.
                    if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        MessageBox.Show(fileList[0] + " is a directory.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    // As in Load, setting the text starts the hash and settings save through
                    // TextChanged.
                    TargetFile.Text = fileList[0];
                    HashFile(TargetFile.Text);
                    Status.Text = Hash.Text.StartsWith("(") ? "Error: cannot read file" : "OK";
                }
            }
            catch (Exception ex)
            {
                // Also covers exceptions from the list helpers, such as a path that FileInfo
                // rejects.
                MessageBox.Show(ex.Message, "Input File Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }

    public static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for the clipboard copy and the drag and
        /// drop this form uses.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Spectrum());
        }
    }
}
