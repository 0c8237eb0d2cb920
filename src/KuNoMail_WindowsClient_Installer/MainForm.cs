/*
 * Drives the installer window. On load it pre-fills the install folder from a per-user registry
 * value (or a Program Files default) and downloads a text whose first line is taken as the release
 * label. The install button closes any running client, prepares and registers the folder,
 * downloads the package archive, unzips it, optionally deletes saved settings, splits the animated
 * GIFs of each assistant theme into PNG frames, creates shortcuts and starts the client. The
 * uninstall button deletes the program files, optionally the locally stored mails and registry
 * values, and the shortcuts. Both buttons copy the folder into __installFolder first, which the
 * helper methods then read, and all steps report into one shared progress bar.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

using KuNoMail_WindowsClient_Installer.Functions;
using System.Net;
using System.Security.Principal;
using System.Drawing.Imaging;

namespace KuNoMail_WindowsClient_Installer
{
    public partial class MainForm : RunTime
    {
        // private and protected fields
        private int __timeSpanSeconds = 0;
        /// <summary>
        /// Stays empty unless the text loaded at startup has a line break after its first line;
        /// when set, it prefixes the status text shown by the timer.
        /// </summary>
        private string __updateVersion = "";
        /// <summary>
        /// Copied from the text box at the start of each install or uninstall click;
        /// _downloadPackage, _installPackage, _cleanUpKuNoMAIL and _prepareGIFs read it, so they
        /// only work after a click has set it.
        /// </summary>
        private string __installFolder;

        // constance
        private readonly string __installPackageURL = ConfigurationManager.AppSettings["__installPackageURL"];
        /// <summary>
        /// Both addresses come from appSettings once, when the form is constructed; a missing key
        /// yields null and the later Uri constructor throws, which the surrounding catch logs.
        /// </summary>
        private readonly string __installPackageINF = ConfigurationManager.AppSettings["__installPackageINF"];

        // constructor
        public MainForm()
        {
            InitializeComponent();
        }

        // private event functions
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Any failure here, such as no network, is only logged; the form still opens, and the
            // release notes box keeps its designer placeholder text.
            try
            {
                // 388 is the collapsed height, which hides the release notes box placed at y=379;
                // labelReleaseNotes_Click switches between this height and 600.
                Height = 388;
                // Reuses the folder recorded by a previous installation (written in
                // buttonStartInstallation_Click), so updates and uninstalls target the same place.
                textBoxInstallationFolder.Text = SystemFunctions._getHKCUValue("Installation", "InstallFolder");
                if (string.IsNullOrEmpty(textBoxInstallationFolder.Text))
                    textBoxInstallationFolder.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "FenraTra", "KuNoMail" + Path.DirectorySeparatorChar);

                // A blocking download on the UI thread, so the window appears only after the text
                // arrives or the request fails.
                using (WebClient wc = new WebClient())
                    textBoxReleaseNotes.Text = wc.DownloadString(new Uri(__installPackageINF));

                if (!string.IsNullOrEmpty(textBoxReleaseNotes.Text))
                {
                    // IndexOf > 0 requires at least one character before the first line break; a
                    // text without a break, or one starting with a break, leaves __updateVersion
                    // empty.
                    if (textBoxReleaseNotes.Text.IndexOf(Environment.NewLine) > 0)
                    {
                        // Splitting on the characters '\r' and '\n' and taking element 0 gives the
                        // first line, e.g. "abc \r\nnotes" yields "abc".
                        __updateVersion = textBoxReleaseNotes.Text.Split(Environment.NewLine.ToCharArray())[0].Trim();
                        labelStateTimespan.Text = "{ aktualisiere " + __updateVersion + " }";
                        // The label is also appended to the window title.
                        Text = Text + " " + __updateVersion;
                    }
                }
            }
            catch (Exception ex) { ErrorHandling._writeToLogFile("KuNoMail_WindowsClient_Installer", "buttonStartInstallation_Click", ex); }
        }
        private void buttonStartDeInstallation_Click(object sender, EventArgs e)
        {
            // With mails deleted, this ends as the result of the registry clean-up at 461;
            // otherwise it becomes true only when the folder check at 465 passes.
            bool deInstallationOK = false;
            string[] fileList = null;
            Process[] procList = null;
            int progressbarValue = 0;
            int objCountProgress = 0;

            // Stays Cancel unless the second question is answered; Yes means mails are deleted
            // too, No means program files only, and Cancel aborts.
            DialogResult dr_clearEMails = DialogResult.Cancel;

            try
            {
                if (MessageBox.Show("Möchten Sie den KuNoMAIL Client für Windows jetzt deinstallieren?", "Achtung", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    dr_clearEMails = MessageBox.Show("Möchten Sie ihre lokal gespeicherten EMails löschen?", "Achtung", MessageBoxButtons.YesNoCancel);
                    if (dr_clearEMails == DialogResult.Yes || dr_clearEMails == DialogResult.No)
                    {
                        progressBarState.Value = 0;
                        labelPleaseWait.Visible = true;
                        // The form is disabled and DoEvents lets the wait label and cursor paint
                        // before the long, blocking deletion runs on the UI thread; finally
                        // re-enables it.
                        Enabled = false;
                        UseWaitCursor = true;
                        Refresh();
                        Application.DoEvents();

                        // Processes are matched by image name; CloseMainWindow asks each one to
                        // close and WaitForExit gives it up to five seconds.
                        procList = Process.GetProcessesByName("KuNoMail_WindowsClient");
                        if (procList != null && procList.Length > 0)
                            if (MessageBox.Show("Der KuNoMAIL Client für Windows wird für die Deinstallation geschlossen. Möchten Sie jetzt fortfahren?", "Achtung", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                foreach (Process proc in procList)
                                {
                                    proc.CloseMainWindow();
                                    proc.WaitForExit(5000);
                                }

                        // Querying again catches both a declined prompt and a process that ignored
                        // the close request; in either case nothing is deleted.
                        procList = Process.GetProcessesByName("KuNoMail_WindowsClient");
                        if (procList != null && procList.Length > 0)
                        {
                            MessageBox.Show("Bitte vor der Deinstallation den KuNoMAIL Client für Windows schließen.", "Achtung");
                        }
                        else
                        {
                            __installFolder = textBoxInstallationFolder.Text.Trim();
                            if (!string.IsNullOrEmpty(__installFolder))
                            {
                                // Lists every file below the install folder, recursively.
                                fileList = IO._getStringArrayFileNames(__installFolder, SearchOption.AllDirectories, "*.*");
                                if (fileList != null && fileList.Length > 0)
                                {
                                    foreach (string file in fileList)
                                    {
                                        objCountProgress++;
                                        // Percentage of files handled so far, halved when mails
                                        // follow so the second loop can use the upper half, and
                                        // capped at 90 to leave room for the final steps. Example:
                                        // 200 files, file 100 gives 50, or 25 when mails are
                                        // deleted.
                                        progressbarValue = (objCountProgress * 100) / fileList.Length;
                                        if ((dr_clearEMails == DialogResult.Yes) && progressbarValue > 0)
                                            progressbarValue = progressbarValue / 2;
                                        if (progressbarValue > 90)
                                            progressbarValue = 90;
                                        progressBarState.Value = progressbarValue;
                                        progressBarState.Refresh();
                                        IO._deleteFile(file);
                                    }
                                }

                                if (dr_clearEMails == DialogResult.Yes)
                                {
                                    fileList = IO._getStringArrayFileNames(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "FenraTra", "KuNoMAIL", "EMails"), SearchOption.AllDirectories, "*.*");
                                    if (fileList != null && fileList.Length > 0)
                                    {
                                        foreach (string file in fileList)
                                        {
                                            objCountProgress++;
                                            // objCountProgress keeps counting on from the first
                                            // loop, and the cap at 90 bounds the result; e.g.
                                            // after 200 program files, the first of 100 mails
                                            // gives 50 + 201*100/100/2 = 150, shown as 90.
                                            progressbarValue = 50 + (objCountProgress * 100) / fileList.Length / 2;
                                            if (progressbarValue > 90)
                                                progressbarValue = 90;
                                            progressBarState.Value = progressbarValue;
                                            progressBarState.Refresh();
                                            IO._deleteFile(file);
                                        }
                                    }
                                    // The mail folder lies under the user profile, apart from the
                                    // install folder, so it needs its own file loop and deletion.
                                    IO._deleteFolder(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "FenraTra", "KuNoMAIL", "EMails"));
                                    // The per-user registry values are removed only on this path,
                                    // where mails are deleted as well.
                                    deInstallationOK = SystemFunctions._clearKuNoMailHKCU();
                                }
                                // After the files are gone this removes the folder tree itself.
                                IO._deleteFolder(__installFolder);

                                // Counts as uninstalled when the folder is gone, or when both its
                                // Config subfolder and the client executable are missing.
                                if (!Directory.Exists(__installFolder) || (!Directory.Exists(Path.Combine(__installFolder, "Config")) && !IO._existFile(Path.Combine(__installFolder, "KuNoMail_WindowsClient.exe"))))
                                {
                                    progressBarState.Value = 95;
                                    progressBarState.Refresh();
                                    IO._deleteFile(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "KuNoMAIL.lnk"));
                                    IO._deleteFile(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu), "Programs", "KuNoMAIL"), "KuNoMAIL.lnk"));
                                    // With mails kept, passing the check above marks success; with
                                    // mails deleted, the registry result from 461 stands
                                    // unchanged.
                                    deInstallationOK = deInstallationOK || dr_clearEMails != DialogResult.Yes;
                                }
                                progressBarState.Value = 100;
                                progressBarState.Refresh();

                                if (deInstallationOK)
                                    MessageBox.Show("Die Deinstallation wurde erfolgreich abgeschlossen.", "Achtung");
                                else
                                    MessageBox.Show("Die Deinstallation wurde fehlerhaft abgebrochen.", "Achtung");
                            }
                            else MessageBox.Show("Bitte das Deinstallationsverzeichnis wählen.", "Achtung");
                        }
                    }
                    else MessageBox.Show("Die Deinstallation wurde abgebrochen.", "Achtung");
                }
            }
            catch (Exception ex) { ErrorHandling._writeToLogFile("KuNoMail_WindowsClient_Installer", "buttonStartDeInstallation_Click", ex); }
            finally
            {
                // Runs on every path, including the early returns and exceptions, so the form
                // always becomes usable again.
                fileList = null;
                procList = null;
                Enabled = true;
                UseWaitCursor = false;
            }
        }
        /// <summary>
        /// Progress phases: 5 at start, 20 after the folder exists, 30 after permissions, 30 to 80
        /// while unzipping, 80 to 100 for settings clean-up and GIF frames, then 100.
        /// </summary>
        private void buttonStartInstallation_Click(object sender, EventArgs e)
        {
            Process[] procList = null;
            try
            {
                // Starting at 5 keeps the timer's percentage division away from zero before the
                // first tick at 524.
                progressBarState.Value = 5;
                labelPleaseWait.Visible = true;
                Enabled = false;
                UseWaitCursor = true;
                Refresh();
                // Lets the disabled form and wait label paint before the blocking work below.
                Application.DoEvents();

                procList = Process.GetProcessesByName("KuNoMail_WindowsClient");
                if (procList != null && procList.Length > 0)
                    if (MessageBox.Show("Der KuNoMAIL Client für Windows wird für das Update geschlossen. Möchten Sie jetzt fortfahren?", "Achtung", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        foreach (Process proc in procList)
                        {
                            proc.CloseMainWindow();
                            proc.WaitForExit(5000);
                        }

                // Re-checks after the close attempt; a declined prompt or a process that did not
                // exit stops the installation here.
                procList = Process.GetProcessesByName("KuNoMail_WindowsClient");
                if (procList != null && procList.Length > 0)
                {
                    MessageBox.Show("Bitte vor der Installation den KuNoMAIL Client für Windows schließen.", "Achtung");
                }
                else
                {
                    // Calling the handler directly shows an estimate at once and, since the
                    // handler restarts the timer, starts the one-second ticks that finally stops
                    // again.
                    timerTimeSpan_Tick(null, null);
                    Application.DoEvents();

                    __installFolder = textBoxInstallationFolder.Text.Trim();
                    if (!string.IsNullOrEmpty(__installFolder))
                    {
                        // CreateDirectory does nothing when the folder already exists, so
                        // reinstalling over an existing folder is fine.
                        Directory.CreateDirectory(__installFolder);
                        // Creates the directory named by the inherited __applicationLogFilePath
                        // before the step logging below.
                        Directory.CreateDirectory(__applicationLogFilePath);
                        // Removes an archive left from an earlier run, so the existence check in
                        // _downloadPackage reflects only this download.
                        IO._deleteFile(Path.Combine(__installFolder, "installpackage.zip"));
                        progressBarState.Value = 20;
                        progressBarState.Refresh();

                        if (Directory.Exists(__installFolder))
                        {
                            // Each step is logged with no exception, under a name built from the
                            // formatted current time with dots, colons and spaces removed.
                            ErrorHandling._writeToLogFile("INSTALL_" + DateTimes._getFormatDateTime().Replace(".", "").Replace(":", "").Replace(" ", ""), "_setFolderPermission", null);
                            // Records the chosen folder per user so the next start pre-fills it in
                            // MainForm_Load.
                            SystemFunctions._createHKCU("Installation", "InstallFolder", __installFolder);
                            // Grants folder permissions to four well-known accounts: local, self,
                            // creator owner and authenticated users.
                            IO._setFolderPermission(__installFolder, new SecurityIdentifier(WellKnownSidType.LocalSid, null));
                            IO._setFolderPermission(__installFolder, new SecurityIdentifier(WellKnownSidType.SelfSid, null));
                            IO._setFolderPermission(__installFolder, new SecurityIdentifier(WellKnownSidType.CreatorOwnerSid, null));
                            IO._setFolderPermission(__installFolder, new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null));
                            progressBarState.Value = 30;
                            progressBarState.Refresh();

                            ErrorHandling._writeToLogFile("INSTALL_" + DateTimes._getFormatDateTime().Replace(".", "").Replace(":", "").Replace(" ", ""), "_downloadPackage", null);
                            if (_downloadPackage())
                            {
                                ErrorHandling._writeToLogFile("INSTALL_" + DateTimes._getFormatDateTime().Replace(".", "").Replace(":", "").Replace(" ", ""), "_installPackage", null);
                                // Unzipping reports progress between 30 and 80; a false result
                                // skips clean-up, shortcuts and the launch.
                                if (_installPackage(30, 80))
                                {
                                    // Its result is not checked, so the installation is reported
                                    // as successful even if the settings or GIF step fails.
                                    _cleanUpKuNoMAIL(80, 100);

                                    progressBarState.Value = 100;
                                    progressBarState.Refresh();
                                    ErrorHandling._writeToLogFile("INSTALL_" + DateTimes._getFormatDateTime().Replace(".", "").Replace(":", "").Replace(" ", ""), "_shortcutToDesktop + _shortcutToStartMenue", null);
                                    _shortcutToDesktop(Path.Combine(__installFolder, "KuNoMail_WindowsClient.exe"));
                                    _shortcutToStartMenue(Path.Combine(__installFolder, "KuNoMail_WindowsClient.exe"));

                                    MessageBox.Show("Die Installation wurde erfolgreich abgeschlossen.", "Achtung");

                                    // Starts the installed client, waits a second, then closes the
                                    // installer; finally still runs after Close.
                                    Process.Start(Path.Combine(__installFolder, "KuNoMail_WindowsClient.exe"));
                                    System.Threading.Thread.Sleep(1000);
                                    Enabled = true;
                                    Close();
                                }
                                else
                                {
                                    progressBarState.Value = 100;
                                    progressBarState.Refresh();
                                    MessageBox.Show("Die Installation wurde fehlerhaft abgebrochen.", "Achtung");
                                }
                            }
                            else MessageBox.Show("Die Installation wurde fehlerhaft abgebrochen.", "Achtung");
                        }
                        else MessageBox.Show("Das Installationsverzeichnis konnte nicht erstellt werden.", "Achtung");
                    }
                    else MessageBox.Show("Bitte ein Installationsverzeichnis wählen.", "Achtung");
                }
            }
            catch (Exception ex) { ErrorHandling._writeToLogFile("KuNoMail_WindowsClient_Installer", "buttonStartInstallation_Click", ex); }
            finally
            {
                // Stops the ticks begun at 524 on every exit path, including an early abort.
                timerTimeSpan.Stop();
                procList = null;
                Enabled = true;
                UseWaitCursor = false;
            }
        }
        private void buttonSelectFolder_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog resets the path to the Program Files default instead of
            // keeping the previous value.
            if (folderBrowserDialogInstallation.ShowDialog() == DialogResult.OK)
                textBoxInstallationFolder.Text = folderBrowserDialogInstallation.SelectedPath;
            else
                textBoxInstallationFolder.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "FenraTra", "KuNoMail" + Path.DirectorySeparatorChar);
        }
        private void labelReleaseNotes_Click(object sender, EventArgs e)
        {
            // Switches between the collapsed height 388 and 600, which reveals the release notes
            // box below the progress area.
            if (Height == 388)
                Height = 600;
            else Height = 388;
        }
        /// <summary>
        /// Each tick counts one second and estimates the remaining time as elapsed * 100 / percent
        /// - elapsed. Example: 10 seconds at 40% gives |10 - 1000/40| = |10 - 25| = 15 seconds. The
        /// timer is stopped while the label is rebuilt and started again afterwards.
        /// </summary>
        private void timerTimeSpan_Tick(object sender, EventArgs e)
        {
            timerTimeSpan.Stop();
            __timeSpanSeconds = __timeSpanSeconds + 1;
            // Rebuilds the label from scratch each tick, keeping the release prefix when
            // MainForm_Load found one.
            if (!string.IsNullOrEmpty(__updateVersion))
            {
                labelStateTimespan.Text = "{ aktualisiere " + __updateVersion + " }";
            }
            else
                labelStateTimespan.Text = "";

            labelStateTimespan.Text += "    " + progressBarState.Value.ToString() + "% erledigt, es verbleiben noch ca. " + Math.Abs(__timeSpanSeconds - ((__timeSpanSeconds * 100) / progressBarState.Value)).ToString() + " Sekunden";
            labelStateTimespan.Refresh();
            timerTimeSpan.Start();
            // Processes pending messages so the label repaints even while the install click keeps
            // the UI thread busy.
            Application.DoEvents();
        }

        // class funktionen
        public bool _downloadPackage()
        {
            bool result = false;
            try
            {
                // The archive is saved as installpackage.zip inside __installFolder, so that
                // folder must exist and be set before this call.
                using (WebClient wc = new WebClient())
                    wc.DownloadFile(new Uri(__installPackageURL), Path.Combine(__installFolder, "installpackage.zip"));

                // Success means only that the archive file exists afterwards; exceptions are
                // logged and give false.
                result = IO._existFile(Path.Combine(__installFolder, "installpackage.zip"));
            }
            catch (Exception ex) { ErrorHandling._writeToLogFile("KuNoMail_WindowsClient_Installer", "_downloadPackage", ex); }
            return result;
        }
        public bool _installPackage(int progressbarStartValue, int progressbarEndValue)
        {
            bool result = false;
            try
            {
                // Without the downloaded archive nothing is changed and false is returned.
                if (IO._existFile(Path.Combine(__installFolder, "installpackage.zip")))
                {
                    // Removing Themes first drops themes and frame folders from a previous
                    // install, so the unzip provides fresh files and _prepareGIFs rebuilds every
                    // frame folder.
                    IO._deleteFolder(Path.Combine(__installFolder, "Themes"));
                    // The unzip helper moves the shared progress bar between the given start and
                    // end values.
                    result = IO._unzipFile(Path.Combine(__installFolder, "installpackage.zip"), __installFolder, progressBarState, progressbarStartValue, progressbarEndValue);
                }
            }
            catch (Exception ex) { ErrorHandling._writeToLogFile("KuNoMail_WindowsClient_Installer", "_installPackage", ex); }
            return result;
        }
        public bool _cleanUpKuNoMAIL(int progressbarStartValue, int progressbarEndValue)
        {
            bool result = false;
            string[] files = null;
            int progressbarValue = 0;
            int objCountProgress = 0;
            try
            {

                // Only the three named settings files in Config are deleted when the checkbox is
                // ticked; the rest of the folder is kept.
                if (checkBoxNewInstallation.Checked)
                {
                    IO._deleteFile(Path.Combine(__installFolder, "Config", "kunomail.cfg"));
                    IO._deleteFile(Path.Combine(__installFolder, "Config", "emailState.cfg"));
                    IO._deleteFile(Path.Combine(__installFolder, "Config", "usersettings.cfg"));
                }

                // Each direct subfolder of Themes\Assistent is one assistant; if that folder is
                // missing, GetDirectories throws, the exception is logged and false is returned
                // after the settings deletion above.
                files = Directory.GetDirectories(Path.Combine(__installFolder, "Themes", "Assistent"), "*.*", SearchOption.TopDirectoryOnly);
                if (files != null && files.Length > 0)
                    foreach (string folder in files)
                    {
                        if (!string.IsNullOrEmpty(folder))
                        {
                            if (folder.LastIndexOf(Path.DirectorySeparatorChar) > 0)
                            {
                                // Each assistant gets an equal share of the range, starting at the
                                // current bar value; with 4 assistants and 80 to 100 the share is
                                // 5.
                                _prepareGIFs(Path.GetFileName(folder), progressBarState.Value, progressBarState.Value + (progressbarEndValue - progressbarStartValue) / files.Length);
                                objCountProgress++;
                                progressbarValue = (objCountProgress * 100) / files.Length;
                                // Scales the finished fraction into the range; with 4 assistants
                                // after the first one 25 * 20 / 100 = 5, so the bar shows 85. The
                                // last one reaches 100, which fails the < check and is left for
                                // the caller to set.
                                progressbarValue = progressbarValue * (progressbarEndValue - progressbarStartValue) / 100;
                                if ((progressbarStartValue + progressbarValue) < progressbarEndValue)
                                {
                                    progressBarState.Value = progressbarStartValue + progressbarValue;
                                    progressBarState.Refresh();
                                    Application.DoEvents();
                                }
                            }
                        }
                    }
                result = true;
            }
            catch (Exception ex) { ErrorHandling._writeToLogFile("KuNoMail_WindowsClient_Installer", "_cleanUpKuNoMAIL", ex); }
            return result;
        }
        private void _shortcutToDesktop(string filePath)
        {
            string folderPath = null;
            IWshRuntimeLibrary.WshShell WshShell = new IWshRuntimeLibrary.WshShell();

            try
            {
                if (!string.IsNullOrEmpty(filePath) && IO._existFile(filePath))
                {
                    folderPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    IWshRuntimeLibrary.IWshShortcut MyShortcut = (IWshRuntimeLibrary.IWshShortcut)WshShell.CreateShortcut(Path.Combine(folderPath, "KuNoMAIL.lnk"));
                    MyShortcut.Arguments = "";
                    MyShortcut.TargetPath = filePath;
                    MyShortcut.WindowStyle = 1;
                    MyShortcut.Description = "KuNoMAIL Windows Client";
                    MyShortcut.WorkingDirectory = Path.GetDirectoryName(filePath);
                    MyShortcut.IconLocation = Path.Combine(Path.GetDirectoryName(filePath), "icon.ico");
                    MyShortcut.Save();
                }
            }
            catch (Exception ex) { ErrorHandling._writeToLogFile("KuNoMail_WindowsClient_Installer", "_shortcutToDesktop", ex); }
            finally
            {
                WshShell = null;
                folderPath = null;
            }
        }
        private void _shortcutToStartMenue(string filePath)
        {
            string folderPath = null;
            IWshRuntimeLibrary.WshShell WshShell = new IWshRuntimeLibrary.WshShell();

            try
            {
                if (!string.IsNullOrEmpty(filePath) && IO._existFile(filePath))
                {
                    folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu), "Programs", "KuNoMAIL");
                    IO._createFolder(folderPath);
                    if (Directory.Exists(folderPath))
                    {
                        IWshRuntimeLibrary.IWshShortcut MyShortcut = (IWshRuntimeLibrary.IWshShortcut)WshShell.CreateShortcut(Path.Combine(folderPath, "KuNoMAIL.lnk"));
                        MyShortcut.Arguments = "";
                        MyShortcut.TargetPath = filePath;
                        MyShortcut.WindowStyle = 1;
                        MyShortcut.Description = "KuNoMAIL Windows Client";
                        MyShortcut.WorkingDirectory = Path.GetDirectoryName(filePath);
                        MyShortcut.IconLocation = Path.Combine(Path.GetDirectoryName(filePath), "icon.ico");
                        MyShortcut.Save();
                    }
                }
            }
            catch (Exception ex) { ErrorHandling._writeToLogFile("KuNoMail_WindowsClient_Installer", "_shortcutToDesktop", ex); }
            finally
            {
                folderPath = null;
                WshShell = null;
            }
        }
        /// <summary>
        /// Rebuilds a frame folder only when it is missing or its PNG count differs from the GIF's
        /// frame count, so unchanged themes are skipped on later runs.
        /// </summary>
        public void _prepareGIFs(string assistentName, int progressbarStartValue, int progressbarEndValue)
        {
            Image image = null;
            Image[] images = null;
            string folderPath = null;
            string[] queryPath = null;
            string[] fileList = null;
            int fileCount = 0;
            int queryCount = 0;
            int progressbarValue = 0;
            int objCountProgress = 0;
            try
            {
                // Only top-level .gif files of the given assistant folder are processed.
                fileList = IO._getStringArrayFileNames(Path.Combine(__installFolder, "Themes", "Assistent", assistentName), SearchOption.TopDirectoryOnly, "*.gif");
                if (fileList != null && fileList.Length > 0)
                {
                    foreach (string file in fileList)
                    {
                        objCountProgress++;
                        progressbarValue = (objCountProgress * 100) / fileList.Length;
                        // Same scaling as in _cleanUpKuNoMAIL: the fraction of GIFs handled,
                        // mapped into the given range and only applied while below its end.
                        progressbarValue = progressbarValue * (progressbarEndValue - progressbarStartValue) / 100;
                        if ((progressbarStartValue + progressbarValue) < progressbarEndValue)
                        {
                            progressBarState.Value = progressbarStartValue + progressbarValue;
                            progressBarState.Refresh();
                            Application.DoEvents();
                        }

                        if (IO._existFile(file))
                        {
                            // FromFile keeps the GIF file open until the Dispose at 811.
                            image = Image.FromFile(file);
                            if (image != null)
                            {
                                // Frames go into a folder beside the GIF, named after the file
                                // without its extension.
                                folderPath = Path.Combine(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file));
                                
                                // A count of 0 (unreadable frame data) never matches an existing
                                // folder's PNG count unless that folder is empty.
                                fileCount = _countFrameSequenceImages(image);
                                queryCount = 0;

                                queryPath = IO._getStringArrayFileNames(folderPath, SearchOption.TopDirectoryOnly, "*.png");
                                if (queryPath != null && queryPath.Length > 0)
                                    queryCount = queryPath.Length;

                                if (!Directory.Exists(folderPath) || queryCount != fileCount)
                                {
                                    IO._createFolder(folderPath);
                                    images = _getFrameSequenceImages(image);
                                    if (images != null && images.Length > 0)
                                    {
                                        // Starting at -1 makes the first frame 0.png, so names run
                                        // 0 to count-1 in frame order.
                                        queryCount = -1;
                                        foreach (Image imageFrame in images)
                                        {
                                            queryCount++;
                                            imageFrame.Save(Path.Combine(folderPath, queryCount.ToString() + ".png"), ImageFormat.Png);
                                            // Each cloned frame is disposed right after it is
                                            // saved.
                                            imageFrame.Dispose();
                                            if (!IO._existFile(Path.Combine(folderPath, queryCount.ToString() + ".png")))
                                            {
                                                // If a saved PNG cannot be found, the partial folder
                                                // is deleted and the loop ends, so the next run sees
                                                // a missing folder and rebuilds it.
                                                IO._deleteFolder(folderPath);
                                                break;
                                            }
                                        }
                                    }
                                }
                                image.Dispose();
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { ErrorHandling._writeToLogFile("Assistent", "_prepareGIFs", ex); }
            finally
            {
                images = null;
                queryPath = null;
                folderPath = null;
                fileList = null;
            }
        }
        /// <summary>
        /// Returns 0 for null or when reading the time dimension throws, so callers can compare the
        /// count without their own error handling.
        /// </summary>
        public int _countFrameSequenceImages(Image image)
        {
            int result = 0;
            if (image != null)
            {
                try { result = image.GetFrameCount(FrameDimension.Time); }
                catch { result = 0; }
            }
            else return 0;
            return result;
        }
        /// <summary>
        /// Returns one Image per time frame, the same count as _countFrameSequenceImages gives on
        /// success; the caller owns and disposes each returned frame.
        /// </summary>
        public Image[] _getFrameSequenceImages(Image image)
        {
            int countFrames = image.GetFrameCount(FrameDimension.Time);
            Image[] frames = new Image[countFrames];
            for (int i = 0; i < countFrames; i++)
            {
                // Selecting the frame before cloning makes each clone hold frame i.
                image.SelectActiveFrame(FrameDimension.Time, i);

                //copy frame selected and  put it in the frames' result array 
                frames[i] = (Image)image.Clone();
            }
            return frames;
        }
    }
}
