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
        static readonly string[] BundledFiles = { "Update.exe", "fileupdate.dll", "ExpTreeLib.dll", "last MCleaner.exe",
            "Systeminfo.exe", "Interop.IWshRuntimeLibrary.dll", "searchengine.dll", "lastMCleaner.dll", "unzip.dll" };
        static readonly string[] Resources = { "Update", "fileupdate", "ExpTreeLib", "last_MCleaner",
            "Systeminfo", "Interop_IWshRuntimeLibrary", "searchengine", "lastMCleaner", "unzip" };
        const string AppSettings = @"Software\Brivevex\MSNCleaner\Appsettings";

        readonly string root;
        readonly string desktopLink = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "Virus Cleaner.lnk");
        readonly string quickLaunchLink = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "Microsoft", "Internet Explorer", "Quick Launch", "Virus Cleaner.lnk");

        public SetupTests()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Brivevex", false);
            root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "Brivevex");
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static void Click(Form form, string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Find<Button>(form, name), new object[] { EventArgs.Empty });
        }

        static byte[] Resource(string name)
        {
            return (byte[])new ResourceManager("Setup.Properties.Resources", typeof(SetupForm).Assembly).GetObject(name);
        }

        static void PlaceFile(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "");
        }

        // Terms, folder page, then Next: the install runs to the finished page.
        SetupForm Install(SetupForm form)
        {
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
                form.Show();
                Assert.True(Find<Panel>(form, "voorwaarde").Visible);
                Assert.False(Find<Panel>(form, "Installatiefolder").Visible);
                Assert.False(Find<Button>(form, "ButNext").Enabled);
                Assert.Equal("2.0.3.4 lite (x86)", Find<TextBox>(form, "txt_appAversion").Text);
                Assert.Equal("6,50 MB (6815744 bytes)", Find<TextBox>(form, "txt_Installrequests").Text);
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

                Click(form, "ButBack");
                Assert.True(Find<Panel>(form, "voorwaarde").Visible);
                Assert.False(Find<Panel>(form, "Installatiefolder").Visible);
                Assert.False(Find<CheckBox>(form, "AgreeBox").Checked);
                Assert.False(Find<Button>(form, "ButNext").Enabled);
                Assert.False(Find<Button>(form, "ButBack").Enabled);
            }
        }
    }
}
