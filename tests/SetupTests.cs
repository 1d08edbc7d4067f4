/*
 * Tests drive the real Setup form through its pages by setting control values and raising button
 * clicks through reflection, then check the files, registry values and shortcuts left behind. Each
 * test gets a clean HKCU Brivevex key and its own root folder, so any stored install state comes
 * only from that same test. Tests of a later run first install with one form, dispose it, and then
 * open a second form that finds the stored root. Finding the launched program reads /proc, so that
 * test needs Linux.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using SetupForm = Setup.Setup;

namespace Setup.Tests
{
    // Each test makes the real form. Forms whose install loop runs are never shown: a shown
    // ProgressBar repaints at each of the 810,000 steps under Mono.
    public class SetupTests
    {
        /// <summary>
        /// Parallel to Resources: the file at index i in the VirusCleaner folder must hold the
        /// bytes of resource i, so index 3 pairs "last MCleaner.exe" with "last_MCleaner". Keep
        /// both arrays in the same order and length.
        /// </summary>
        static readonly string[] BundledFiles = { "Update.exe", "fileupdate.dll", "ExpTreeLib.dll", "last MCleaner.exe",
            "Systeminfo.exe", "Interop.IWshRuntimeLibrary.dll", "searchengine.dll", "lastMCleaner.dll", "unzip.dll" };
        static readonly string[] Resources = { "Update", "fileupdate", "ExpTreeLib", "last_MCleaner",
            "Systeminfo", "Interop_IWshRuntimeLibrary", "searchengine", "lastMCleaner", "unzip" };
        /// <summary>
        /// HKCU path where an install stores installationRoot and uninstallRoot; remove is expected
        /// to clear installationRoot but keep the key.
        /// </summary>
        const string AppSettings = @"Software\Brivevex\MSNCleaner\Appsettings";

        readonly string root;
        /// <summary>
        /// Shortcut paths that both install and remove must delete; tests create empty files here
        /// first to see them go.
        /// </summary>
        readonly string desktopLink = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "Virus Cleaner.lnk");
        readonly string quickLaunchLink = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "Microsoft", "Internet Explorer", "Quick Launch", "Virus Cleaner.lnk");

        /// <summary>
        /// xUnit builds a new instance for every test, so this reset runs before each one.
        /// </summary>
        public SetupTests()
        {
            // Passing false means no exception when the key is absent; without this reset a root
            // stored by an earlier test would change which page Next leads to.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Brivevex", false);
            // The "N" format gives 32 hex digits with no dashes, so each test gets an unused
            // parent folder; remove is expected to delete the Brivevex leaf.
            root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Guid.NewGuid().ToString("N"), "Brivevex");
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Searching all children reaches controls nested inside panels; an unknown name throws
            // on [0] instead of returning null.
            return (T)form.Controls.Find(name, true)[0];
        }

        static void Click(Form form, string name)
        {
            // OnClick is protected, so it is called by reflection; this runs the Click handlers
            // even on forms that are never shown.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Find<Button>(form, name), new object[] { EventArgs.Empty });
        }

        static byte[] Resource(string name)
        {
            // Reads the bundled resource from the Setup assembly under its generated base name;
            // the cast assumes every entry checked here is a byte array.
            return (byte[])new ResourceManager("Setup.Properties.Resources", typeof(SetupForm).Assembly).GetObject(name);
        }

        static void PlaceFile(string path)
        {
            // The parent folder is made first because writing fails when it is missing; empty
            // content is enough, since tests check only existence.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "");
        }

        // Terms, folder page, then Next: the install runs to the finished page.
        SetupForm Install(SetupForm form)
        {
            // The root must be set before the first Next; the second Next starts the install,
            // which has finished when Click returns.
            Find<TextBox>(form, "txt_installationRoot").Text = root;
            Find<CheckBox>(form, "AgreeBox").Checked = true;
            Click(form, "ButNext");
            Click(form, "ButNext");
            return form;
        }

        [Fact]
        public void StartShowsTermsVersionSizeAndDefaultRoot()
        {
            using (SetupForm form = new SetupForm())
            {
                // Showing the form makes Visible report the real state, since children of an
                // unshown form read as not visible.
                form.Show();
                Assert.True(Find<Panel>(form, "voorwaarde").Visible);
                Assert.False(Find<Panel>(form, "Installatiefolder").Visible);
                Assert.False(Find<Button>(form, "ButNext").Enabled);
                Assert.Equal("2.0.3.4 lite (x86)", Find<TextBox>(form, "txt_appAversion").Text);
                // 6815744 bytes is 6.5 × 1048576, shown with a comma as the decimal separator.
                Assert.Equal("6,50 MB (6815744 bytes)", Find<TextBox>(form, "txt_Installrequests").Text);
                // Free space depends on the drive, so only the suffix is fixed.
                Assert.EndsWith(" bytes)", Find<TextBox>(form, "txt_Freespace").Text);
                Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\Brivevex",
                    Find<TextBox>(form, "txt_installationRoot").Text);
            }
        }

        [Fact]
        public void AgreeEnablesNextAndUntickingDisablesIt()
        {
            using (SetupForm form = new SetupForm())
            {
                CheckBox agree = Find<CheckBox>(form, "AgreeBox");
                agree.Checked = true;
                Assert.True(Find<Button>(form, "ButNext").Enabled);
                agree.Checked = false;
                Assert.False(Find<Button>(form, "ButNext").Enabled);
            }
        }

        [Fact]
        public void NextShowsFolderPageAndBackReturnsToTermsUnticked()
        {
            using (SetupForm form = new SetupForm())
            {
                form.Show();
                Find<CheckBox>(form, "AgreeBox").Checked = true;
                Click(form, "ButNext");
                Assert.True(Find<Panel>(form, "Installatiefolder").Visible);
                Assert.False(Find<Panel>(form, "voorwaarde").Visible);
                Assert.False(Find<Panel>(form, "whattodo").Visible);
                Assert.True(Find<Button>(form, "ButBrowse").Visible);
                Assert.True(Find<Button>(form, "ButBack").Enabled);

                // Back clears the agreement tick, so Next is disabled again until it is ticked
                // anew.
                Click(form, "ButBack");
                Assert.True(Find<Panel>(form, "voorwaarde").Visible);
                Assert.False(Find<Panel>(form, "Installatiefolder").Visible);
                Assert.False(Find<CheckBox>(form, "AgreeBox").Checked);
                Assert.False(Find<Button>(form, "ButNext").Enabled);
                Assert.False(Find<Button>(form, "ButBack").Enabled);
            }
        }

        [Fact]
        public void InstallWritesBundledFilesAndRootsAndRemovesShortcuts()
        {
            PlaceFile(desktopLink);
            PlaceFile(quickLaunchLink);
            using (SetupForm form = Install(new SetupForm()))
            {
                for (int i = 0; i < BundledFiles.Length; i++)
                {
                    // Compared byte for byte against the embedded resource.
                    Assert.Equal(Resource(Resources[i]), File.ReadAllBytes(Path.Combine(root, "VirusCleaner", BundledFiles[i])));
                }
                // The uninstaller sits in the root itself, not in the VirusCleaner subfolder.
                Assert.Equal(Resource("Uninstall"), File.ReadAllBytes(Path.Combine(root, "Uninstall.exe")));
                RegistryKey settings = Registry.CurrentUser.OpenSubKey(AppSettings);
                Assert.Equal(root, settings.GetValue("installationRoot"));
                Assert.Equal(root, settings.GetValue("uninstallRoot"));
                Assert.False(File.Exists(desktopLink));
                Assert.False(File.Exists(quickLaunchLink));
                Assert.Equal("&Finished", Find<Button>(form, "ButNext").Text);
                Assert.False(Find<Button>(form, "ButCancel").Enabled);
            }
        }

        [Theory]
        [InlineData(true, "\"")]
        [InlineData(false, "\"")]
        [InlineData(true, "")]
        public void FinishedOpensHelpAndStartsProgramOnlyWhenTicked(bool ticked, string quote)
        {
            // An unquoted browser command can't be read: the help page is passed over and the
            // program still starts.
            string browser = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(SetupTests).Assembly.Location), "../../../../stubs/browser"));
            // Sets the default value of the htmlfile open command; quote decides whether the
            // browser path is wrapped in quotes.
            Registry.ClassesRoot.CreateSubKey(@"htmlfile\shell\open\command").SetValue(null, quote + browser + quote + " -url %1");
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "browser.log");
            // A log from an earlier run would otherwise count as this run's help page.
            File.Delete(log);
            using (SetupForm form = Install(new SetupForm()))
            {
                Find<CheckBox>(form, "ViewHelpcontent").Checked = ticked;
                Find<CheckBox>(form, "Launchprogram").Checked = ticked;
                Click(form, "ButNext");
                Process program = null;
                // Polls up to 50 × 100 ms = 5 s and stops early only when both the program and the
                // log exist, so every case except ticked-and-quoted waits the full 5 s.
                for (int wait = 0; wait < 50 && (program == null || !File.Exists(log)); wait++)
                {
                    Thread.Sleep(100);
                    program = Running("last MCleaner.exe");
                }
                if (program != null)
                {
                    program.Kill();
                }
                Assert.Equal(ticked, program != null);
                // The log must hold the help URL and a newline only when the box is ticked and the
                // command is quoted; otherwise no log may exist.
                Assert.Equal(ticked && quote != "" ? "http://help.example/content/help.aspx\n" : null, File.Exists(log) ? File.ReadAllText(log) : null);
            }
        }

        [Fact]
        public void EarlierInstallShowsStoredRootAndOptionsWithNextDisabled()
        {
            Install(new SetupForm()).Dispose();
            using (SetupForm form = new SetupForm())
            {
                form.Show();
                // The second form reads the root stored in the registry by the first install.
                Assert.Equal(root, Find<TextBox>(form, "txt_installationRoot").Text);
                Find<CheckBox>(form, "AgreeBox").Checked = true;
                Click(form, "ButNext");
                // With an earlier install, Browse is hidden and the options panel appears; Next
                // stays disabled until an option is picked.
                Assert.False(Find<Button>(form, "ButBrowse").Visible);
                Assert.True(Find<Panel>(form, "whattodo").Visible);
                Assert.False(Find<Button>(form, "ButNext").Enabled);
            }
        }

        [Fact]
        public void UpdateInstallsAfreshIntoStoredRoot()
        {
            Install(new SetupForm()).Dispose();
            string unzip = Path.Combine(root, "VirusCleaner", "unzip.dll");
            // Changing a file shows that the update writes the bundled bytes again.
            File.WriteAllText(unzip, "changed");
            using (SetupForm form = new SetupForm())
            {
                Find<CheckBox>(form, "AgreeBox").Checked = true;
                Click(form, "ButNext");
                Find<RadioButton>(form, "UpdateInstallation").Checked = true;
                Assert.True(Find<Button>(form, "ButNext").Enabled);
                Click(form, "ButNext");
                Assert.Equal(Resource("unzip"), File.ReadAllBytes(unzip));
                Assert.Equal("&Finished", Find<Button>(form, "ButNext").Text);
            }
        }

        [Fact]
        public void RemoveDeletesFolderRegistrySettingsAndShortcuts()
        {
            Install(new SetupForm()).Dispose();
            // A user settings file outside the install root, which remove is also expected to
            // delete.
            string settings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Brivevex", "MsnCleaner", "Settings.xml");
            PlaceFile(settings);
            PlaceFile(desktopLink);
            PlaceFile(quickLaunchLink);
            using (SetupForm form = new SetupForm())
            {
                Find<CheckBox>(form, "AgreeBox").Checked = true;
                Click(form, "ButNext");
                Find<RadioButton>(form, "RemoveInstallation").Checked = true;
                Click(form, "ButNext");
                Assert.False(Directory.Exists(root));
                // OpenSubKey must still find the key; only the installationRoot value is gone.
                Assert.Null(Registry.CurrentUser.OpenSubKey(AppSettings).GetValue("installationRoot"));
                Assert.False(File.Exists(settings));
                Assert.False(File.Exists(desktopLink));
                Assert.False(File.Exists(quickLaunchLink));
                // After a removal the finished page offers neither help nor launch.
                Assert.False(Find<CheckBox>(form, "ViewHelpcontent").Checked);
                Assert.False(Find<CheckBox>(form, "Launchprogram").Checked);
                Assert.Equal("&Finished", Find<Button>(form, "ButNext").Text);
            }
        }

        [Fact]
        public void CancelDuringInstallStopsTheLoop()
        {
            using (SetupForm form = new SetupForm())
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 10 })
            {
                // A WinForms timer ticks on this thread from the message queue, so it can fire
                // only while the install loop lets messages through; stopping first means Cancel
                // is clicked once.
                timer.Tick += delegate { timer.Stop(); Click(form, "ButCancel"); };
                timer.Start();
                Install(form);
                // The folder shows the install began, and the missing last files show the loop
                // stopped before the end.
                Assert.True(Directory.Exists(Path.Combine(root, "VirusCleaner")));
                Assert.False(File.Exists(Path.Combine(root, "VirusCleaner", "lastMCleaner.dll")));
                Assert.False(File.Exists(Path.Combine(root, "VirusCleaner", "unzip.dll")));
            }
        }

        // Mono names a managed process after the runtime, so it is found by its command line.
        // A process that ends while the list is read is passed over.
        static Process Running(string file)
        {
            foreach (Process process in Process.GetProcesses())
            {
                try
                {
                    // /proc/<pid>/cmdline holds the arguments separated by NUL characters, so a
                    // substring match finds the file name; the first match is returned.
                    if (File.ReadAllText("/proc/" + process.Id + "/cmdline").Contains(file))
                    {
                        return process;
                    }
                }
                catch (IOException) { }
            }
            return null;
        }
    }
}
