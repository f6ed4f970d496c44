/*
 * Tests the Spectrum main window without a user. Private fields and methods are reached by
 * reflection, menu items are clicked with PerformClick, and a drop is simulated by calling the
 * drag handler directly. Each test gets a fresh temporary folder holding abc.txt and a
 * configuration file that Spectrum.ConfigFile points at, and the static settings are reset first
 * because they outlive any one form. Modal windows are read and closed from a timer that runs
 * inside their own message loop. Several tests rely on assigning text to the TargetFile box being
 * enough to hash that file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The settings are static fields of Spectrum, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MireLor.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so the constructor and Dispose wrap every test
    /// with its own folder.
    /// </summary>
    public class SpectrumTests : IDisposable
    {
        // Known digests of "abc" and of empty input.
        const string AbcSha256 = "ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad";
        const string EmptySha256 = "e3b0c44298fc1c149afbf4c8996fb92427ae41e4649b934ca495991b7852b855";

        /// <summary>
        /// A new Guid per instance keeps the folders of separate tests and runs apart.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "spectrum-tests-" + Guid.NewGuid().ToString("N"));
        readonly string abc;

        public SpectrumTests()
        {
            Directory.CreateDirectory(dir);
            abc = Write("abc.txt", "abc");
            // ConfigFile is redirected before any Spectrum is built, so nothing a test saves
            // reaches the program's own configuration.
            Spectrum.ConfigFile = Path.Combine(dir, "spectrum.cfg");
            File.WriteAllText(Spectrum.ConfigFile, "DefaultAlgorithm=SHA256\nUppercase=False\nAlwaysOnTop=False");
            // The statics are reset by hand because an earlier test may have left other values in
            // them.
            Spectrum.SelectedAlgorithm = "SHA256";
            Spectrum.Uppercase = false;
            Spectrum.InputText = "";
        }

        public void Dispose()
        {
            // The delete is recursive, so any files and folders a test made go with it.
            Directory.Delete(dir, true);
        }

        string Write(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Finds public or private instance fields. A wrong name makes GetField return null, and
        /// the test fails with a NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        static void Call(object o, string name, params object[] args)
        {
            // Only non-public instance methods are searched, which covers the private handlers and
            // the protected OnKeyDown.
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        static void Click(object o, string item)
        {
            // Raises the item's Click event as a user's click would, without showing the menu.
            Field<ToolStripItem>(o, item).PerformClick();
        }

        static string Status(Spectrum f)
        {
            return Field<ToolStripStatusLabel>(f, "Status").Text;
        }

        static string[] CheckedAlgorithms(Spectrum f)
        {
            // The cast assumes every entry of the Algorithm menu is a ToolStripMenuItem; the
            // checked ones are returned by Name.
            return Field<ToolStripMenuItem>(f, "Algorithm").DropDownItems.Cast<ToolStripMenuItem>()
                                                          .Where(i => i.Checked).Select(i => i.Name).ToArray();
        }

        static void Drop(Spectrum f, params string[] files)
        {
            // FileDrop data holds the paths as a string array, the form a real drop delivers.
            var data = new DataObject(DataFormats.FileDrop, files);
            // The handler is called directly with no key state, position zero, and Copy both
            // allowed and chosen, so no real drag is needed.
            Call(f, "MireLor_DragDrop", f, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        /// <summary>
        /// Runs open, which shows a modal window of the given class (a message box is a
        /// "MessageBoxForm"). From a timer in that window's loop, read is called on it, then the
        /// window is closed; read's answer is returned, or null when no such window opened.
        /// </summary>
        static string Modal(string type, Func<Form, string> read, Action open)
        {
            // seen stays null unless the timer finds the window.
            string seen = null;
            int ticks = 0;
            // A Forms timer ticks on the UI thread, including inside the modal loop that open
            // starts. At 50 ms a tick, the 100-tick limit gives up after about five seconds.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Windows are matched by class name, so dialogs of classes the tests cannot name,
                // such as the message box, are found too. Hidden forms are passed over.
                var w = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == type);
                // Each tick without the window is counted; on the 100th tick the handler goes on
                // with w still null.
                if (w == null && ++ticks < 100)
                {
                    return;
                }
                timer.Stop();
                // An exception in read becomes the returned text, so the assertion shows it, and
                // the window still closes, letting open return.
                try
                {
                    seen = w == null ? null : read(w);
                }
                catch (Exception ex)
                {
                    seen = ex.ToString();
                }
                // ToArray copies the list first because closing forms changes OpenForms. Every
                // visible modal form is closed, so a dialog opened over another cannot keep open
                // blocked.
                foreach (var x in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal).ToArray())
                {
                    x.Close();
                }
            };
            timer.Start();
            // open blocks until the modal loop ends. If open shows no modal window, it returns at
            // once, the timer never ticks, and null is returned.
            open();
            timer.Dispose();
            return seen;
        }

        static string Caption(Form w)
        {
            return w.Text;
        }

        // Load goes on to the test host's own command line, which names no file of ours; the
        // list it makes of it is closed unread.
        static void Load(Spectrum f)
        {
            Modal("Multiple", w => null, () => Call(f, "MireLor_Load", f, EventArgs.Empty));
        }

        // Job 1
        [Fact]
        public void Start_AppliesTheConfigurationFile()
        {
            // The keys are in another order than the defaults, with a comment line and a blank
            // line, and all must be read.
            File.WriteAllText(Spectrum.ConfigFile, "# spectrum.cfg\n\nAlwaysOnTop=True\nDefaultAlgorithm=SHA512\nUppercase=True\n");
            using (var f = new Spectrum())
            {
                // The icon from before loading is kept to show that Load sets another one.
                var defaultIcon = f.Icon;
                Load(f);
                Assert.Equal("Spectrum [SHA512]", f.Text);
                Assert.Equal("SHA512 Hash", Field<GroupBox>(f, "HashGroup").Text);
                // MainWindowWidth holds a whole Size per algorithm, which is compared with the
                // form's Size.
                Assert.Equal(Spectrum.MainWindowWidth.SHA512, f.Size);
                Assert.Equal(new[] { "I_SHA512" }, CheckedAlgorithms(f));
                Assert.True(Spectrum.Uppercase);
                Assert.True(f.uppercaseToolStripMenuItem.Checked);
                Assert.True(f.TopMost);
                Assert.NotSame(defaultIcon, f.Icon);
            }
        }

        [Fact]
        public void Start_MissingConfigurationFile_IsReportedAndCreatedWithDefaults()
        {
            File.Delete(Spectrum.ConfigFile);
            // Setting a non-default algorithm beforehand shows that a missing file resets it to
            // SHA256.
            Spectrum.SelectedAlgorithm = "MD5";
            using (var f = new Spectrum())
            {
                // LoadConfigFile is called alone, so its message box is the only window that
                // opens.
                Assert.Equal("Configuration File Missing", Modal("MessageBoxForm", Caption, () => Call(f, "LoadConfigFile")));
                Assert.Equal("SHA256", Spectrum.SelectedAlgorithm);
                // Only the end is fixed, so the created file may begin with other lines. Its keys
                // come last, in this order, joined by \n.
                Assert.EndsWith("\nDefaultAlgorithm=SHA256\nUppercase=False\nAlwaysOnTop=False", File.ReadAllText(Spectrum.ConfigFile));
            }
        }

        [Fact]
        public void Start_BadValue_IsReportedAndAllSettingsReset()
        {
            // Only Uppercase is invalid, yet the valid DefaultAlgorithm and AlwaysOnTop values are
            // undone too.
            File.WriteAllText(Spectrum.ConfigFile, "DefaultAlgorithm=MD5\nAlwaysOnTop=True\nUppercase=yes\n");
            using (var f = new Spectrum())
            {
                Assert.Equal("Configuration File Read Error", Modal("MessageBoxForm", Caption, () => Call(f, "LoadConfigFile")));
                Assert.Equal("SHA256", Spectrum.SelectedAlgorithm);
                Assert.False(Spectrum.Uppercase);
                Assert.False(f.TopMost);
            }
        }

        [Fact]
        public void Start_WithAPathThatDoesNotExist_KeepsTheWindowOpen()
        {
            // The program is run as a user starts it; its configuration file is the one in dir.
            string exe = Path.Combine(dir, "Spectrum.exe");
            File.Copy(typeof(Spectrum).Assembly.Location, exe);
            // The program is started through mono with a path to a file that was never made, as a
            // user might name one.
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" \"" + Path.Combine(dir, "missing.txt") + "\"") { UseShellExecute = false };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var p = Process.Start(start))
            {
                // Still running after five seconds counts as the window having stayed open; an
                // exit before then fails the test.
                bool exited = p.WaitForExit(5000);
                if (!exited)
                {
                    // The process is killed and waited for, so it does not outlive the test or
                    // hold the copied file when Dispose deletes the folder.
                    p.Kill();
                    p.WaitForExit();
                }
                Assert.False(exited);
            }
        }

        [Fact]
        public void Settings_SavedByOneRun_AreReadBackByTheNext()
        {
            using (var f = new Spectrum())
            {
                // SHA1 is chosen before the toggles, so the saves the toggles make already carry
                // it.
                Click(f, "I_SHA1");
                Click(f, "uppercaseToolStripMenuItem");
                Click(f, "alwaysOnTopToolStripMenuItem");
            }
            // Resetting the statics between the two forms proves the values are read back from the
            // file.
            Spectrum.SelectedAlgorithm = "SHA256";
            Spectrum.Uppercase = false;
            using (var f = new Spectrum())
            {
                Call(f, "LoadConfigFile");
                Assert.Equal("SHA1", Spectrum.SelectedAlgorithm);
                Assert.True(Spectrum.Uppercase);
                Assert.True(f.TopMost);
            }
        }

        // Job 2
        [Fact]
        public void HashOneFile_ChosenOrDropped()
        {
            using (var f = new Spectrum())
            {
                // Assigning the path alone hashes the file; no button is pressed.
                Field<TextBox>(f, "TargetFile").Text = abc;
                Assert.Equal(AbcSha256, f.Hash.Text);
                Assert.Equal("OK", Status(f));
            }
            using (var f = new Spectrum())
            {
                // A dropped empty file gives the digest of empty input.
                Drop(f, Write("empty.txt", ""));
                Assert.Equal(EmptySha256, f.Hash.Text);
                Assert.Equal("OK", Status(f));
            }
        }

        [Fact]
        public void HashOneFile_DroppedFolder_IsReportedAndNotHashed()
        {
            using (var f = new Spectrum())
            {
                // A single dropped folder brings up a message box titled Error, and nothing is
                // hashed.
                Assert.Equal("Error", Modal("MessageBoxForm", Caption, () => Drop(f, dir)));
                Assert.Equal("", f.Hash.Text);
            }
        }

        // Job 3
        [Fact]
        public void HashSeveralFiles_ListsEachWithFoldersAndUnreadablePathsMarked()
        {
            string empty = Write("empty.txt", "");
            string sub = Directory.CreateDirectory(Path.Combine(dir, "sub")).FullName;
            string locked = Write("locked.txt", "");
            // Holding locked.txt open with no sharing for the whole block makes reading it fail
            // while the drop is hashed.
            using (new FileStream(locked, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            using (var f = new Spectrum())
            {
                // The list is read from the Multiple window while it is open, and then the window
                // is closed.
                string list = Modal("Multiple", w => ((Multiple)w).HashList.Text,
                                    () => Drop(f, abc, empty, sub, Path.Combine(dir, "missing.txt"), locked));
                // Every entry ends in CRLF, so after five entries a sixth, empty part remains.
                string[] lines = list.Split(new[] { "\r\n" }, StringSplitOptions.None);
                Assert.Equal(AbcSha256 + "  abc.txt", lines[0]);
                Assert.Equal(EmptySha256 + "  empty.txt", lines[1]);
                // Any run of spaces is allowed after these markers, while digest lines need
                // exactly two. Names are shown without their folder.
                Assert.Matches(@"^\(directory\) +sub$", lines[2]);
                Assert.Matches(@"^\(invalid\) +missing.txt$", lines[3]);
                Assert.Equal("(file access error)  locked.txt", lines[4]);
                Assert.Equal("", lines[5]);
                // The first dropped file is then shown in the main window.
                Assert.Equal(AbcSha256, f.Hash.Text);
            }
        }

        // Job 4
        [Fact]
        public void ChooseAlgorithm_RetitlesResizesAndRehashes()
        {
            // Each case is a menu item, the algorithm's name, the expected window size and the
            // digest of "abc". SHA256 comes last, so each switch starts from a different algorithm
            // and the loop ends where the test began.
            var cases = new[]
            {
                ("I_MD5", "MD5", Spectrum.MainWindowWidth.MD5, "900150983cd24fb0d6963f7d28e17f72"),
                ("I_SHA1", "SHA1", Spectrum.MainWindowWidth.SHA1, "a9993e364706816aba3e25717850c26c9cd0d89d"),
                ("I_SHA384", "SHA384", Spectrum.MainWindowWidth.SHA384, "cb00753f45a35e8bb5a03d699ac65007272c32ab0eded1631a8b605a43ff5bed8086072ba1e7cc2358baeca134c825a7"),
                ("I_SHA512", "SHA512", Spectrum.MainWindowWidth.SHA512, "ddaf35a193617abacc417349ae20413112e6fa4e89a97ea20a9eeee64b55d39a2192992a274fc1a836ba3c23a3feebbd454d4423643ce80e2a9ac94fa54ca49f"),
                ("I_RIPEMD160", "RIPEMD160", Spectrum.MainWindowWidth.RIPEMD160, "8eb208f7e05d987a9b044a8e98c6b087f15a0bfc"),
                ("I_SHA256", "SHA256", Spectrum.MainWindowWidth.SHA256, AbcSha256),
            };
            using (var f = new Spectrum())
            {
                Field<TextBox>(f, "TargetFile").Text = abc;
                foreach (var c in cases)
                {
                    // Choosing an algorithm rehashes the file already named in TargetFile.
                    Click(f, c.Item1);
                    Assert.Equal("Spectrum [" + c.Item2 + "]", f.Text);
                    Assert.Equal(c.Item2 + " Hash", Field<GroupBox>(f, "HashGroup").Text);
                    Assert.Equal(c.Item3, f.Size);
                    Assert.Equal(c.Item4, f.Hash.Text);
                    Assert.Equal(new[] { c.Item1 }, CheckedAlgorithms(f));
                }
                // Choosing the checked algorithm again keeps it checked.
                Click(f, "I_SHA256");
                Assert.Equal(new[] { "I_SHA256" }, CheckedAlgorithms(f));
            }
        }

        // Job 5
        [Fact]
        public void GetHash_RehashesTheFile_OrReportsNoFile()
        {
            using (var f = new Spectrum())
            {
                // With no file named, Get Hash only sets an error in the status bar.
                Click(f, "getHashToolStripMenuItem");
                Assert.Equal("Error: no file selected", Status(f));
                Field<TextBox>(f, "TargetFile").Text = abc;
                // Emptying the file after the first hash shows that Get Hash reads it again.
                File.WriteAllText(abc, "");
                Click(f, "getHashToolStripMenuItem");
                Assert.Equal(EmptySha256, f.Hash.Text);
                Assert.Equal("OK", Status(f));
            }
        }

        // Job 6
        [Fact]
        public void CopyHash_PutsTheDigestOnTheClipboard_AndNothingWhenEmpty()
        {
            using (var f = new Spectrum())
            {
                // A known clipboard text shows that copying an empty Hash box leaves the clipboard
                // as it was.
                Clipboard.SetText("before");
                Click(f, "copyHashToolStripMenuItem");
                Assert.Equal("before", Clipboard.GetText());
                Field<TextBox>(f, "TargetFile").Text = abc;
                Click(f, "copyHashToolStripMenuItem");
                Assert.Equal(AbcSha256, Clipboard.GetText());
            }
        }

        // Job 7
        [Fact]
        public void Uppercase_RecasesShownAndLaterDigests_AndIsSaved()
        {
            using (var f = new Spectrum())
            {
                Field<TextBox>(f, "TargetFile").Text = abc;
                // Toggling recases the digest already shown and saves the setting at once.
                Click(f, "uppercaseToolStripMenuItem");
                Assert.Equal(AbcSha256.ToUpper(), f.Hash.Text);
                Assert.Contains("Uppercase=True", File.ReadAllText(Spectrum.ConfigFile));
                File.WriteAllText(abc, "");
                // A later hash follows the setting too.
                Click(f, "getHashToolStripMenuItem");
                Assert.Equal(EmptySha256.ToUpper(), f.Hash.Text);
                // Toggling back restores the lowercase form and saves it.
                Click(f, "uppercaseToolStripMenuItem");
                Assert.Equal(EmptySha256, f.Hash.Text);
                Assert.Contains("Uppercase=False", File.ReadAllText(Spectrum.ConfigFile));
            }
        }

        // Job 8
        [Fact]
        public void AlwaysOnTop_KeepsTheWindowOnTop_AndIsSaved()
        {
            using (var f = new Spectrum())
            {
                // Each toggle changes TopMost and writes the new value to the file.
                Click(f, "alwaysOnTopToolStripMenuItem");
                Assert.True(f.TopMost);
                Assert.Contains("AlwaysOnTop=True", File.ReadAllText(Spectrum.ConfigFile));
                Click(f, "alwaysOnTopToolStripMenuItem");
                Assert.False(f.TopMost);
                Assert.Contains("AlwaysOnTop=False", File.ReadAllText(Spectrum.ConfigFile));
            }
        }

        // Job 9
        [Fact]
        public void Reset_EmptiesHashFileAndStatus()
        {
            using (var f = new Spectrum())
            {
                Field<TextBox>(f, "TargetFile").Text = abc;
                Click(f, "resetToolStripMenuItem");
                Assert.Equal("", f.Hash.Text);
                Assert.Equal("", Field<TextBox>(f, "TargetFile").Text);
                Assert.Equal("", Status(f));
            }
        }

        // Job 10
        [Fact]
        public void Exit_ByMenuOrEsc_ClosesAndSavesTheSettings()
        {
            using (var f = new Spectrum())
            {
                // The form gets a handle, without being shown, before Exit closes it.
                f.CreateControl();
                Click(f, "I_MD5");
                Click(f, "exitToolStripMenuItem");
                Assert.Contains("DefaultAlgorithm=MD5", File.ReadAllText(Spectrum.ConfigFile));
            }
            using (var f = new Spectrum())
            {
                f.CreateControl();
                Click(f, "I_SHA1");
                // The form's key handler is called with Escape, standing in for a key press.
                Call(f, "OnKeyDown", new KeyEventArgs(Keys.Escape));
                Assert.Contains("DefaultAlgorithm=SHA1", File.ReadAllText(Spectrum.ConfigFile));
            }
        }

        // Job 11
        [Fact]
        public void TextInput_HashesEachEdit_AndKeepsTheText()
        {
            using (var f = new Spectrum())
            {
                // type reports the window title, the text found on opening and the owner's Hash
                // text after setting new text.
                Func<Form, string, string> type = (w, text) =>
                {
                    var box = Field<TextBox>(w, "InputBox");
                    string before = box.Text;
                    box.Text = text;
                    return w.Text + "|" + before + "|" + f.Hash.Text;
                };
                // The first opening finds no text; typing "abc" puts its SHA256 in the main
                // window.
                Assert.Equal("Text Input [SHA256]||" + AbcSha256,
                             Modal("InputWindow", w => type(w, "abc"), () => Click(f, "textInputToolStripMenuItem")));
                // The second opening finds "abc" kept from before, and emptying the box leaves the
                // Hash box empty.
                Assert.Equal("Text Input [SHA256]|abc|",
                             Modal("InputWindow", w => type(w, ""), () => Click(f, "textInputToolStripMenuItem")));
            }
        }

        // Job 12
        static string Checksum(Spectrum f, Func<Form, string> act)
        {
            // Opens the Checksum window from its menu item and runs act inside it.
            return Modal("ChecksumUtility", act, () => Click(f, "checksumToolStripMenuItem"));
        }

        static string Compare(Form w, string file, string hash)
        {
            // The read-only boxes are filled in code; ReadOnly only stops typing.
            Field<TextBox>(w, "TargetFile").Text = file;
            Field<TextBox>(w, "GivenHash").Text = hash;
            Field<Button>(w, "CompareButton").PerformClick();
            return Field<Label>(w, "Result").Text;
        }

        [Fact]
        public void Checksum_Compare_MatchesIgnoringCaseAndBlanks()
        {
            using (var f = new Spectrum())
            {
                // Blanks and capitals must still match. The second hash keeps 64 characters but
                // changes its digits, so it passes the length check and reaches the comparison.
                string seen = Checksum(f, w => w.Text + "|" + Compare(w, abc, " " + AbcSha256.ToUpper() + " ")
                                                      + "|" + Compare(w, abc, AbcSha256.Substring(1) + "0"));
                string[] parts = seen.Split('|');
                Assert.Equal("Checksum [SHA256]", parts[0]);
                Assert.StartsWith("Match", parts[1]);
                Assert.StartsWith("No match", parts[2]);
            }
        }

        [Fact]
        public void Checksum_Compare_ReportsWhatIsMissingOrWrong()
        {
            using (var f = new Spectrum())
            {
                // Each call stops at a different check: no file, a blank hash, 62 characters
                // instead of 64, and a file that does not exist.
                string seen = Checksum(f, w => Compare(w, "", AbcSha256) + "|" + Compare(w, abc, " ")
                                               + "|" + Compare(w, abc, AbcSha256.Substring(2))
                                               + "|" + Compare(w, Path.Combine(dir, "missing.txt"), AbcSha256));
                string[] parts = seen.Split('|');
                Assert.Equal("Error: no file selected", parts[0]);
                Assert.Equal("Error: no hash given", parts[1]);
                Assert.Contains("64", parts[2]);
                Assert.StartsWith("Error: cannot read", parts[3]);
            }
        }

        [Fact]
        public void Checksum_Validate_ReportsEachLineAndTheCounts()
        {
            Write("changed.txt", "abd");
            // The file has one matching line, a blank line, a changed file, a missing file and a
            // digest with no name. The blank line is skipped and the other three fail.
            string sums = Write("sums.sha256", AbcSha256 + "  abc.txt\n\n" + AbcSha256 + "  changed.txt\n" + AbcSha256 + "  missing.txt\n" + AbcSha256 + "\n");
            using (var f = new Spectrum())
            {
                string seen = Checksum(f, w =>
                {
                    Field<TextBox>(w, "ChecksumFile").Text = sums;
                    Field<Button>(w, "ValidateButton").PerformClick();
                    return Field<TextBox>(w, "ResultList").Text;
                });
                Assert.Equal("OK      abc.txt\r\nFAILED  changed.txt\r\nFAILED  missing.txt\r\nFAILED  \r\n\r\n1 OK, 3 FAILED", seen);
            }
        }

        // Jobs 13 and 14
        [Fact]
        public void DocumentationAndAbout_OpenFromTheirItems_ShowTheirText_AndOKCloses()
        {
            // readAndOK reads a control's text, then presses OK, whose DialogResult closes the
            // dialog and is reported after the bar.
            Func<Form, string, string> readAndOK = (w, field) =>
            {
                string text = Field<Control>(w, field).Text;
                Field<Button>(w, "OKButton").PerformClick();
                return text + "|" + w.DialogResult;
            };
            using (var f = new Spectrum())
            {
                string doc = Modal("Documentation", w => readAndOK(w, "DocText"), () => Click(f, "documentationToolStripMenuItem"));
                // Every shortcut and the configuration names must appear in the guide.
                foreach (string word in new[] { "F6", "Del", "Esc", "F5", "Ctrl+C", "F4", "Ctrl+1", "F2", "F3", "F7", "F1", "spectrum.cfg", "DefaultAlgorithm=" })
                {
                    Assert.Contains(word, doc);
                }
                Assert.EndsWith("|OK", doc);
                var program = typeof(Spectrum).Assembly;
                // Application.ProductVersion comes from the informational version attribute, so
                // the label must show the product and that version.
                Assert.Equal(program.GetCustomAttribute<AssemblyProductAttribute>().Product + " "
                             + program.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion + "|OK",
                             Modal("About", w => readAndOK(w, "NameLabel"), () => Click(f, "aboutToolStripMenuItem")));
            }
        }
    }
}
