/*
 * Runs a setup wizard on one form, showing one docked panel at a time according to the step number
 * in counter. Next, Back and the three maintenance radio buttons change counter and call
 * Switch_Case_action, which either swaps panels or starts work. installfile writes embedded
 * resource bytes into the chosen folder while a progress bar advances, and Delete_installtion
 * removes the installed folder, settings file, shortcuts and registry key. The install root is
 * stored as a value under a current-user registry key, and finding it at start-up turns on the
 * update, reinstall or remove choice. Both long tasks poll the go flag and pump messages so Cancel
 * can stop them, and both then move on to the finished page.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Drawing;
namespace Setup
{
    public partial class Setup : Form
    {
        /// <summary>
        /// Roaming application data folder; Delete_installtion uses it to find the settings file it
        /// deletes.
        /// </summary>
        string datalog = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        /// <summary>
        /// Program Files folder, the parent of the default install root and the fallback when
        /// Browse returns no folder.
        /// </summary>
        string installroot = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
        /// <summary>
        /// Current wizard step read by Switch_Case_action: 1 agreement, 2 folder, 3 install, 4
        /// finished page, 7 removal, 10 close. Next adds one and Back subtracts one, so the other
        /// steps are set directly (6 by Remove, then 9 from step 4) so that the next Next press
        /// lands on 7 or 10.
        /// </summary>
        int counter = 1;
        /// <summary>
        /// Directory that holds the running entry executable.
        /// </summary>
        string strexeRoot = Path.
        GetDirectoryName(Assembly.GetEntryAssembly().Location);
        /// <summary>
        /// Key under HKEY_CURRENT_USER holding installationRoot and uninstallRoot; each use calls
        /// CreateSubKey, which opens the key or creates it when absent.
        /// </summary>
        string SettingsRegistry = @"Software\Brivevex\MSNCleaner\Appsettings";
        [DllImport("User32")]
        private static extern int RemoveMenu(IntPtr hMenu, int nPosition, int wFlags);
        [DllImport("User32")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
        [DllImport("User32")]
        private static extern int GetMenuItemCount(IntPtr hWnd);
        /// <summary>
        /// Win32 flag telling RemoveMenu that its position argument is a zero-based index rather
        /// than a command id.
        /// </summary>
        private const int MF_BYPOSITION = 0x400;

        public Setup()
        {
            InitializeComponent();
            // Takes the window's system menu and removes its last entry by position: with 7
            // entries the index passed is 6. Reading this.Handle here forces the window handle to
            // be created.
            IntPtr hMenu = GetSystemMenu(this.Handle, false);
            int MenuItemCount = GetMenuItemCount(hMenu);
            RemoveMenu(hMenu, MenuItemCount - 1, MF_BYPOSITION);
            voorwaarde.Dock = DockStyle.Fill;
            // Default root; Check_For_Previous, called next, replaces it with the stored root when
            // one exists.
            txt_installationRoot.Text = installroot + @"\Brivevex";
            
            Check_For_Previous();
            // Fixed texts shown on the folder page; 6815744 bytes / 1048576 = 6.5 MB.
            txt_appAversion.Text = "2.0.3.4 lite (x86)";
            txt_Installrequests.Text = @"6,50 MB (6815744 bytes)";
           
            // Each ready drive overwrites the free-space text, so the last ready drive in the list
            // is the one shown. A drive that throws while being read ends the whole loop through
            // the empty catch.
            DriveInfo[] drives = DriveInfo.GetDrives();
            try
            {
                foreach (DriveInfo drive in drives)
                {
                    if (drive.IsReady)
                    {
                        long totalFreeSpace = drive.TotalFreeSpace;
                        // Integer division truncates: 2147483648 bytes gives 2048 MB, and 1572864
                        // bytes gives 1 MB.
                        long totalFreeSpaceMB = totalFreeSpace / (1024 * 1024);
                        txt_Freespace.Text = totalFreeSpaceMB + " MB (" + totalFreeSpace + " bytes)";
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Set by installfile and Delete_installtion before their loops and cleared by Cancel; each
        /// loop checks it on every pass and stops when it is false.
        /// </summary>
        private bool go;
        /// <summary>
        /// True once a stored installationRoot is found; step 2 then shows the maintenance options
        /// and keeps Next disabled until one of them is picked.
        /// </summary>
        private bool instalready;
        private void Check_For_Previous()
        {
            // CreateSubKey makes the key when it is missing, so a first run sees no value and
            // keeps the default root and the Browse button.
            RegistryKey Settingskey = Registry.CurrentUser.CreateSubKey(SettingsRegistry);
            if (Settingskey.GetValue("installationRoot") != null)
            {
                instalready = true;
                ButBrowse.Visible = false;
                txt_installationRoot.Text = (string)Settingskey.GetValue("installationRoot");
            }
        }

        /// <summary>
        /// Next stays usable on the agreement page only while the box is ticked; Back unticks the
        /// box, which runs this handler and disables Next again.
        /// </summary>
        private void AgreeBox_CheckedChanged(object sender, EventArgs e)
        {
            if (AgreeBox.Checked == true)
            {
                ButNext.Enabled = true;
            }
            else
            {
                ButNext.Enabled = false;
            }
        }

        private void ButCancel_Click(object sender, EventArgs e)
        {
            // Clearing go lets a running install or removal loop break on its next pass, since
            // Application.DoEvents is what delivers this click.
            go = false;
            Application.Exit();
        }

        /// <summary>
        /// The step moves forward by one, so the value set earlier decides the target: 1 to 2, 2 to
        /// 3, 6 to 7, 9 to 10.
        /// </summary>
        private void ButNext_Click(object sender, EventArgs e)
        {
            counter++;
            Switch_Case_action();
        }

        private void ButBack_Click(object sender, EventArgs e)
        {
            counter--;
            // Unticking forces the user to agree again before Next is enabled on the agreement
            // page.
            AgreeBox.Checked = false;
            // Back from the folder page always returns to step 1, even when a maintenance option
            // had set counter to 6 (decremented to 5).
            if (Installatiefolder.Visible == true)
            {
                counter = 1;
            }
            Switch_Case_action();
        }


        private void UpdateInstallation_CheckedChanged(object sender, EventArgs e)
        {
            // Step 2 means the next Next press reaches 3, the install step.
            counter = 2;
            ButNext.Enabled = true;
            // Kill the program that is using this file.
            String processName = "last MCleaner";
            // Every process with this name is killed and waited for, so its files are no longer in
            // use before the folder is removed.
            Process[] p = Process.GetProcessesByName(processName);
            foreach (Process currProcess in p)
            {
                currProcess.Kill();
                currProcess.WaitForExit();
            }

            // check for previous installation data.
            try
            {

                // The whole root is deleted as soon as this option is selected, and only when the
                // installed executable is found under VirusCleaner; failures are swallowed.
                if (File.Exists(txt_installationRoot.Text + @"\VirusCleaner\last MCleaner.exe") && Directory.Exists(txt_installationRoot.Text))
                {

                    System.IO.Directory.Delete(txt_installationRoot.Text, true);
                }
            }
            catch { }
        }

        private void ReinstallInstallation_CheckedChanged(object sender, EventArgs e)
        {
                  
            RegistryKey Settingskey = Registry.CurrentUser.CreateSubKey(SettingsRegistry);
           
                // Same target step as Update, but nothing is deleted here; case 3 removes the old
                // folder later.
                counter = 2;
                ButNext.Enabled = true;
                // Kill the program that is using this file.
                String processName = "last MCleaner";
                Process[] p = Process.GetProcessesByName(processName);
                foreach (Process currProcess in p)
                {
                    currProcess.Kill();
                    currProcess.WaitForExit();
                }
        }
        private void RemoveInstallation_CheckedChanged(object sender, EventArgs e)
        {
            // Step 6 makes the next Next press reach 7, which runs Delete_installtion.
            counter = 6;
            ButNext.Enabled = true;

        }
        
        private void Switch_Case_action()
        {
            // Opened before the switch so that case 3 can write installationRoot and read it back.
            RegistryKey reg = Registry.CurrentUser.CreateSubKey(SettingsRegistry);
            switch (counter)
            {

                case 1:
                    {
                        // Agreement page: the folder panel is hidden and Back is disabled, since
                        // there is no earlier step.
                        Installatiefolder.Visible = false;
                        Installatiefolder.Dock = DockStyle.Fill;
                        voorwaarde.Visible = true;
                        ButBack.Enabled = false;
                    }
                    break;
                case 2:
                    {
                        // With a previous install, Next waits for a radio button, whose handler
                        // enables it and sets the following step.
                        if (instalready == true)
                        {
                            whattodo.Visible = true; ButNext.Enabled = false;
                        }
                        ButBack.Enabled = true;
                        voorwaarde.Visible = false;
                        Installatiefolder.Visible = true;
                        Installatiefolder.Dock = DockStyle.Fill;
                    }
                    break;
                case 3:
                    {
                        // Kill the program that is using this file.
                        String processName = "last MCleaner";
                        // Running copies of the installed executable are closed first so their
                        // files can be deleted and rewritten.
                        Process[] p = Process.GetProcessesByName(processName);
                        foreach (Process currProcess in p)
                        {
                            currProcess.Kill();
                            currProcess.WaitForExit();
                        }
                        // The chosen root is stored first and read back below, so an existing
                        // executable under that folder triggers removal of the whole folder before
                        // new files are written.
                        reg.SetValue("installationRoot", txt_installationRoot.Text);

                        // check for previous installation data.
                        if (File.Exists(reg.GetValue("installationRoot") + @"\VirusCleaner\last MCleaner.exe"))
                        {
                            try
                            {
                                string installationRoot = (string)reg.GetValue("installationRoot");
                                System.IO.Directory.Delete(installationRoot, true);
                            }
                            catch
                            {

                            }
                        }
                
                       

                        // The whole parent registry key is removed; installfile calls CreateSubKey
                        // again and writes installationRoot back into a new key.
                        try
                        {
                            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Brivevex");

                        }
                        catch
                        {

                        }

                        // Runs the install on the UI thread; it ends by setting counter to 4 and
                        // calling this method again.
                        installfile();
                    }
                    break;
                case 7:
                    {
                        // Reached from step 6 by Next; the removal also ends on the finished page
                        // through step 4.
                        Delete_installtion();
                    }
                    break;
                case 4:
                    {
                        // Finished page: Cancel is disabled and Next becomes Finished, and counter
                        // is set to 9 so that pressing it gives 10.
                        InstallationProgress.Visible = false;
                        Installationfinished.Dock = DockStyle.Fill;
                        Installationfinished.Visible = true;
                        ButCancel.Enabled = false;
                        ButNext.Enabled = true;
                        ButNext.Text = "&Finished";
                        counter = 9;
                        break;
                    }
                // Final step: the checkbox choices are acted on and the application then exits.
                case 10:
                    if (ViewHelpcontent.Checked == true)
                    {
                        // Opens the help page through the browser registered for HTML files. A
                        // failure to find or start it is ignored.
                        try
                        {
                            string DefaultBrowserFilePath = GetDefaultBrowserPath();
                            Process.Start(DefaultBrowserFilePath, "http://help.example/content/help.aspx");
                        }
                        catch { }
                    }

                    if (Launchprogram.Checked == true)
                    {
                        try
                        {
                            // Starts the installed executable under the root shown on the folder
                            // page; a missing file is ignored.
                            Process.Start(txt_installationRoot.Text + @"\VirusCleaner\last MCleaner.exe");
                        }
                        catch { }
                    }
                    Application.Exit();
                    break;
                default:
                    break;
            }
        }
        private static string GetDefaultBrowserPath()
        {
            string key = @"htmlfile\shell\open\command";
            RegistryKey registrykey = Registry.ClassesRoot.OpenSubKey(key, false);
            // Expects the command to start with a quoted executable path. For example,
            // "\"C:\\b\\b.exe\" -url %1" split on quotes gives C:\b\b.exe at index 1. A missing
            // key or an unquoted command throws, which case 10 catches.
            return ((string)registrykey.GetValue(null, null)).Split('"')[1];
        }
     
        private void installfile()
        {
            // The key is opened again here because case 3 may have just deleted the parent key
            // tree.
            RegistryKey reg = Registry.CurrentUser.CreateSubKey(SettingsRegistry);
            reg.SetValue("installationRoot", txt_installationRoot.Text);
            txt_progressBar.Text = "Preparing to install ...";
            // Creating the VirusCleaner subfolder also creates the root above it, so the check
            // below only matters if that call does not.
            System.IO.Directory.CreateDirectory(txt_installationRoot.Text + @"\VirusCleaner\");

            if (!System.IO.Directory.Exists(txt_installationRoot.Text))
                System.IO.Directory.CreateDirectory(txt_installationRoot.Text);



            ButBack.Enabled = false;
            ButNext.Enabled = false;
            Installatiefolder.Visible = false;
            InstallationProgress.Dock = DockStyle.Fill;
            InstallationProgress.Visible = true;


            // The loop only counts to 810000 and writes files at fixed counts, so the bar reflects
            // those counts, not bytes written.
            go = true;
            progressBar1.Value = 0;
            progressBar1.Maximum = 810000;
            // The bar's value is set at the end of each pass, so during pass i it still holds i
            // minus 1; the check for 89100 therefore fires once, on pass 89101. That threshold is
            // 11% of 810000, and 594000 is about 73%.
            for (int i = 0; i < progressBar1.Maximum; i++)
            {
                //check cancel    
                if (go == false)
                {
                    break;
                }

              
                //install updater
                if (progressBar1.Value == 89100)
                {
                    // Existing desktop and Quick Launch shortcuts with this name are removed
                    // before the first file is written; errors are ignored.
                    txt_progressBar.Text = "Installing Components ...";
                    string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    string Link = Path.Combine(desktop, "Virus Cleaner.lnk");
                    try
                    {
                        if (File.Exists(Link))
                        {
                            File.Delete(Link);
                        }
                    }
                    catch { }
                    //Quick Launch
                    string localFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Microsoft\Internet Explorer\Quick Launch";
                    string Linky = Path.Combine(localFolder, "Virus Cleaner.lnk");
                    try
                    {
                        if (File.Exists(Linky))
                        {
                            File.Delete(Linky);
                        }
                    }
                    catch { }
                    string tempPath = txt_installationRoot.Text + @"\VirusCleaner\" + "Update.exe";
                    byte[] Image = global::Setup.Properties.Resources.Update;
                    // FileMode.Create replaces an existing file of the same name.
                    using (FileStream fs = new FileStream(tempPath, FileMode.Create, FileAccess.Write))
                    { fs.Write(Image, 0, Image.Length); }
                }
                //fileupdate.dll
                if (progressBar1.Value == 198000)
                {
                    string tempPath = txt_installationRoot.Text + @"\VirusCleaner\" + "fileupdate.dll";
                    byte[] Image = global::Setup.Properties.Resources.fileupdate;
                    using (FileStream fs = new FileStream(tempPath, FileMode.Create, FileAccess.Write))
                    { fs.Write(Image, 0, Image.Length); }

                    //ExpTreeLib.dll
                    string tempPath2 = txt_installationRoot.Text + @"\VirusCleaner\" + "ExpTreeLib.dll";
                    byte[] Image2 = global::Setup.Properties.Resources.ExpTreeLib;
                    using (FileStream fs = new FileStream(tempPath2, FileMode.Create, FileAccess.Write))
                    { fs.Write(Image2, 0, Image2.Length); }
                }

                if (progressBar1.Value == 396000)
                {
                    //last MCleaner.exe
                    string tempPath = txt_installationRoot.Text + @"\VirusCleaner\" + "last MCleaner.exe";
                    byte[] Image = global::Setup.Properties.Resources.last_MCleaner;
                    using (FileStream fs = new FileStream(tempPath, FileMode.Create, FileAccess.Write))
                    { fs.Write(Image, 0, Image.Length); }

                    //Systeminfo.exe
                    string tempPath2 = txt_installationRoot.Text + @"\VirusCleaner\" + "Systeminfo.exe";
                    byte[] Image2 = global::Setup.Properties.Resources.Systeminfo;
                    using (FileStream fs = new FileStream(tempPath2, FileMode.Create, FileAccess.Write))
                    { fs.Write(Image2, 0, Image2.Length); }

                    //Interop.IWshRuntimeLibrary.dll
                    string tempPath3 = txt_installationRoot.Text + @"\VirusCleaner\" + "Interop.IWshRuntimeLibrary.dll";
                    byte[] Image3 = global::Setup.Properties.Resources.Interop_IWshRuntimeLibrary;
                    using (FileStream fs = new FileStream(tempPath3, FileMode.Create, FileAccess.Write))
                    { fs.Write(Image3, 0, Image3.Length); }
                  
                }
                if (progressBar1.Value == 594000)
                {
                    txt_progressBar.Text = "Installing Registry keys ...";
                    //dll
                    string tempPath = txt_installationRoot.Text + @"\VirusCleaner\" + @"searchengine.dll";
                    byte[] searchengine = global::Setup.Properties.Resources.searchengine;
                    using (FileStream fs = new FileStream(tempPath, FileMode.Create, FileAccess.Write))
                    { fs.Write(searchengine, 0, searchengine.Length); }
                    
                    // The root is saved as uninstallRoot, and Uninstall.exe goes into the root
                    // itself, not into VirusCleaner.
                    reg.SetValue("uninstallRoot", txt_installationRoot.Text);
                    string uppath = txt_installationRoot.Text + @"\" + "Uninstall.exe";
                    byte[] upimage = global::Setup.Properties.Resources.Uninstall;
                    using (FileStream up = new FileStream(uppath, FileMode.Create, FileAccess.Write))
                    { up.Write(upimage, 0, upimage.Length); }
                }
                if (progressBar1.Value == 710000)
                {
                    txt_progressBar.Text = "Configure Software and System ...";
                    //lastMCleaner.dll
                    string tempPath = txt_installationRoot.Text + @"\VirusCleaner\" + "lastMCleaner.dll";
                    byte[] lastMCleaner = global::Setup.Properties.Resources.lastMCleaner;
                    using (FileStream fs = new FileStream(tempPath, FileMode.Create, FileAccess.Write))
                    { fs.Write(lastMCleaner, 0, lastMCleaner.Length); }

                    //unzip.dll
                    string tempPath2 = txt_installationRoot.Text + @"\VirusCleaner\" + "unzip.dll";
                    byte[] unzip = global::Setup.Properties.Resources.unzip;
                    using (FileStream fs = new FileStream(tempPath2, FileMode.Create, FileAccess.Write))
                    { fs.Write(unzip, 0, unzip.Length); }
                }
                progressBar1.Value = i;
                // Pumping messages keeps the window painting and lets the Cancel click clear go
                // during the loop.
                Application.DoEvents();
            }
            // Reached both after a full count and after Cancel, so the finished page follows in
            // both cases.
            counter = 4;
            Switch_Case_action();
        }
      
        /// <summary>
        /// Does all deletions first and then runs the progress loop only for display, with no work
        /// inside it.
        /// </summary>
        private void Delete_installtion()
        {
            RegistryKey reg = Registry.CurrentUser.CreateSubKey(SettingsRegistry);
            ButBack.Enabled = false;
            ButNext.Enabled = false;
            // Hidden and unticked so the finished page offers no help or launch choice, and step
            // 10 just exits.
            ViewHelpcontent.Visible = false; ViewHelpcontent.Checked = false;
            Launchprogram.Visible = false; Launchprogram.Checked = false;
            Installatiefolder.Visible = false;
            InstallationProgress.Dock = DockStyle.Fill;
            InstallationProgress.Visible = true;


            go = true;
            progressBar1.Value = 0;
            progressBar1.Maximum = 810000;
            // Kill the program that is using this file.
            String processName = "last MCleaner";
            Process[] p = Process.GetProcessesByName(processName);
            foreach (Process currProcess in p)
            {
                currProcess.Kill();
                currProcess.WaitForExit();
            }
            // check for previous installation data.
            if (File.Exists(reg.GetValue("installationRoot") + @"\VirusCleaner\last MCleaner.exe"))
            {
                // The root folder is deleted only when the executable is found under it; failures
                // such as locked files are swallowed.
                try
                {
                    string installationRoot = (string)reg.GetValue("installationRoot");
                    System.IO.Directory.Delete(installationRoot, true);
                }
                catch
                {

                }
            }

            try
            {
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\Brivevex");

            }
            catch
            {

            }

           

            try
            {
                // Removes the settings file under the roaming data folder; a missing file or
                // folder is ignored.
                File.Delete(datalog + @"\Brivevex\MsnCleaner\" + "Settings.xml");

            }
            catch { }
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string Link = Path.Combine(desktop, "Virus Cleaner.lnk");
            try
            {
                if (File.Exists(Link))
                {
                    File.Delete(Link);
                }
            }
            catch { }
            //Quick Launch
            string localFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Microsoft\Internet Explorer\Quick Launch";
            string Linky = Path.Combine(localFolder, "Virus Cleaner.lnk");
            try
            {
                if (File.Exists(Linky))
                {
                    File.Delete(Linky);
                }
            }
            catch { }

            // Same counting loop as installfile, with the same check of go so Cancel can stop it.
            for (int i = 0; i < progressBar1.Maximum; i++)
            {
                //check cancel    
                if (go == false)
                {
                    break;
                }

                progressBar1.Value = i;
                Application.DoEvents();
            }
            counter = 4;
            Switch_Case_action();
        }

        /// <summary>
        /// Also wired to a click on the root text box, so either one opens the folder dialog.
        /// </summary>
        private void ButBrowse_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.ShowDialog();
            // The fixed subfolder name is appended to whatever path the dialog holds, so choosing
            // D:\Apps gives D:\Apps followed by that subfolder.
            txt_installationRoot.Text = folderBrowserDialog1.SelectedPath + @"\" + "Brivevex";
            // With no folder chosen the text is just \Brivevex, so the default root under Program
            // Files is used instead.
            if (txt_installationRoot.Text == @"\Brivevex")
            {
                txt_installationRoot.Text = installroot + @"\Brivevex";
            }

        }

    }
}
