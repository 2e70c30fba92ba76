/*
 * Runs a multi-step setup wizard on a single form, moving through the steps by showing and hiding
 * controls rather than opening new windows. The user picks a language, accepts the license and
 * chooses a folder. Next then downloads a zip with HttpDownloader into the temp folder, and a
 * BackgroundWorker extracts it into the chosen folder. On success the shortcut options appear, and
 * a second Next writes .lnk files through the Windows Script Host COM library. The shared string
 * field step ("first", then "second") decides what Next does, and Okey2Close decides whether
 * closing the form asks for confirmation.
 */
using AltoHttp;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using IWshRuntimeLibrary;
using System.IO;
using System.Drawing;
using System.IO.Compression;
using System.ComponentModel;



namespace BetBeckSetup
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The downloaded archive is written here and later read back by extractFile_DoWork, so
        /// both places must build the same path from TempFolder and FileName.
        /// </summary>
        String TempFolder = System.IO.Path.GetTempPath();
        String FileName = "InstallFiles.zip";
        /// <summary>
        /// Two-letter code for the current UI language, kept in step with the combo box and handed
        /// to the license dialog; it starts as "ro" to match the Romanian texts applied in
        /// Form1_Load.
        /// </summary>
        String language = "ro";
        /// <summary>
        /// Wizard state: "first" means Next starts the download, and "second" means Next writes
        /// shortcuts. Only the completion handlers switch it to "second", so a failed download or
        /// extraction leaves it at "first" and Next starts over.
        /// </summary>
        String step = "first";
        /// <summary>
        /// Download URL read from the appSettings entry "KittLink" in the application config file;
        /// ConfigurationManager returns null when the key is absent.
        /// </summary>
        String KittLink = System.Configuration.ConfigurationManager.AppSettings["KittLink"];
        /// <summary>
        /// Text for the exit confirmation box, filled by the SetLanguageTo* methods; Form1_Load
        /// applies the Romanian set before the user can close the form.
        /// </summary>
        String ClosingMessage="";
        String ClosingCaption="";

        /// <summary>
        /// Created anew on each first-step Next click, so each retry gets a fresh downloader with
        /// its own event subscriptions.
        /// </summary>
        HttpDownloader httpDownloader;
        /// <summary>
        /// True only while Form1_Load sets the initial combo selection, so the SelectedIndexChanged
        /// handler skips that programmatic change.
        /// </summary>
        bool startingUp;
        long fileSize;
        long extractedSizeTotal;
        long compressedSize;
        String compressedFileName;
        String downloadCRLabelText;
        /// <summary>
        /// Never assigned in this class, so it keeps its default false and the download completion
        /// handler takes the extraction branch.
        /// </summary>
        bool CRdownloaded;
        /// <summary>
        /// Set only by finalizeButton_Click; while false, every close attempt, including Cancel,
        /// goes through the Yes/No prompt in Form1_Closing.
        /// </summary>
        bool Okey2Close;
      

        public Form1()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Each SetLanguageTo* method rewrites the same set of control texts and the closing prompt
        /// strings, so a control added to one language must be added to all three, or it keeps the
        /// previous language's text after switching.
        /// </summary>
        private void SetLanguageToRomanian()
        {

            languageLabel.Text = "Selectare limbă";
            SelectLanguageButton.Text = " Continuă";
            AcceptLicense.Text = "Acceptă termenii și condițiile de licență";
            licenseButton.Text = "Acord de licență";
            targetLabel.Text = "Director de instalare";
            finalizeButton.Text = "Finalizare";
            openWebCheckBox.Text = "Deschide pagina de web www.vendor.example";
            NextButton.Text = "Înainte";
            shortcutGroupBox.Text = "Link de comandă rapidă";
            actualUserRadioButton.Text = "Doar pentru utilizatorul logat";
            allUsersRadioButton.Text = "Toți utilizatorii";
            desktopCheckBox.Text = "Desktop";
            startMenuCheckBox.Text = "Meniu start";
            licenseModuleGroupBox.Text = "Modul licențiere (pentru revânzători)";
            desktopLicCheckBox.Text = "Desktop";
            startLicMenuCheckBox.Text = "Meniu start";
            cancelButton.Text = "Renunță";
            operationTypeLabel.Text = "Descărcare aplicație";
            downloadCRLabelText = "Descărcare CR Runtime";
            ClosingMessage = "Sunteti sigur, ca doriti renuntarea la procedura de instalare?";
            ClosingCaption = "Inchidere setup";



        }
        private void SetLanguageToHungarian()
        {

            languageLabel.Text = "Nyelv kiválasztása";
            SelectLanguageButton.Text = " Folytatás";
            AcceptLicense.Text = "Licenz feltételek elfogadása";
            licenseButton.Text = "Licenz szerződés ";
            targetLabel.Text = "Installálási könyvtár";
            finalizeButton.Text = "Befejez";
            openWebCheckBox.Text = "Nyissa meg a www.vendor.example weboldalt";
            NextButton.Text = "Tovább";
            shortcutGroupBox.Text = "Parancsikonok";
            actualUserRadioButton.Text = "Csak bejelentkezett felhasználóknak";
            allUsersRadioButton.Text = "Minden felhasználó számára";
            desktopCheckBox.Text = "Asztal";
            startMenuCheckBox.Text = "Start Menü";
            licenseModuleGroupBox.Text = "Licensz modul (viszonteladók számára)";
            desktopLicCheckBox.Text = "Asztal";
            startLicMenuCheckBox.Text = "Start Menü";
            cancelButton.Text = "Mégsem";
            operationTypeLabel.Text = "Program letöltése";
            downloadCRLabelText = "CR Runtime letöltése";
            ClosingMessage = "Biztos abban, hogy meg szeretne szakitani a program installalasat?";
            ClosingCaption = "Install bezarasa";




        }
        private void SetLanguageToEnglish()
        {

            languageLabel.Text = "Select language";
            SelectLanguageButton.Text = " Continue";
            AcceptLicense.Text = "Accept the license terms and conditions";
            licenseButton.Text = "Licens agreement ";
            targetLabel.Text = "Install folder";
            finalizeButton.Text = "Finish";
            openWebCheckBox.Text = "Open the www.vendor.example webpage";
            NextButton.Text = "Next";
            shortcutGroupBox.Text = "Shortcut links";
            actualUserRadioButton.Text = "For logged in user only";
            allUsersRadioButton.Text = "All users";
            desktopCheckBox.Text = "Desktop";
            startMenuCheckBox.Text = "Start menu";
            licenseModuleGroupBox.Text = "Licensing module (for resellers)";
            desktopLicCheckBox.Text = "Desktop";
            startLicMenuCheckBox.Text = "Start menu";
            cancelButton.Text = "Cancel";
            operationTypeLabel.Text = "Downloading application";
            downloadCRLabelText = "Downloading CR Runtime";
            ClosingMessage = "Are you sure, you want to exit the installer?";
            ClosingCaption = "Installer closing";



        }
        /// <summary>
        /// Applies colors and moves most controls onto BackgroundPicture. In WinForms a Transparent
        /// BackColor shows the parent's background, so without this reparenting the controls would
        /// show the form's plain background instead of the picture.
        /// </summary>
        private void setComponentsColor()
        {
            languageLabel.ForeColor = Color.FromArgb(0, 143, 240);
            // Location stays relative to the new parent; because BackgroundPicture is docked at
            // (0,0) and fills the form, each control keeps its on-screen position.
            languageLabel.Parent = BackgroundPicture;
            languageLabel.BackColor = Color.Transparent;

            cancelButton.ForeColor = Color.FromArgb(237, 30, 39);
            cancelButton.Parent = BackgroundPicture;
            cancelButton.BackColor = Color.Transparent;

            licenseButton.ForeColor = Color.FromArgb(137, 56, 1);
            licenseButton.Parent = BackgroundPicture;
            licenseButton.BackColor = Color.Transparent;

            targetLabel.ForeColor = Color.FromArgb(0, 143, 240);
            targetLabel.Parent = BackgroundPicture;
            targetLabel.BackColor = Color.Transparent;

            finalizeButton.ForeColor = Color.FromArgb(0, 58, 19);
            finalizeButton.Parent = BackgroundPicture;
            finalizeButton.BackColor = Color.Transparent;

            CopyLabel.ForeColor = Color.FromArgb(64,64,64 );
            CopyLabel.Parent = BackgroundPicture;
            CopyLabel.BackColor = Color.Transparent;

            AcceptLicense.ForeColor = Color.FromArgb(112, 44, 0);
            AcceptLicense.Parent = BackgroundPicture;
            AcceptLicense.BackColor = Color.Transparent;

            openWebCheckBox.ForeColor = Color.FromArgb(0, 143, 240);
            openWebCheckBox.Parent = BackgroundPicture;
            openWebCheckBox.BackColor = Color.Transparent;

            // The text box is not reparented and keeps an opaque white background, so typed text
            // stays readable over the image.
            targetFolder.ForeColor = Color.FromArgb(0, 143, 240);
            targetFolder.BackColor = Color.FromArgb(255, 255, 255);

            NextButton.ForeColor = Color.FromArgb(127, 51, 0);
            NextButton.Parent = BackgroundPicture;
            NextButton.BackColor = Color.Transparent;

            SelectLanguageButton.ForeColor = Color.FromArgb(0, 58, 19);
            SelectLanguageButton.Parent = BackgroundPicture;
            SelectLanguageButton.BackColor = Color.Transparent;

            operationTypeLabel.ForeColor = Color.FromArgb(0, 143, 240);
            operationTypeLabel.Parent = BackgroundPicture;
            operationTypeLabel.BackColor = Color.Transparent;

            shortcutGroupBox.ForeColor = Color.FromArgb(0, 143, 240);
            shortcutGroupBox.Parent = BackgroundPicture;
            shortcutGroupBox.BackColor = Color.Transparent;

            // These radio buttons and check boxes already belong to their group boxes; setting
            // Parent again keeps them there after the group box itself was moved onto the picture.
            actualUserRadioButton.ForeColor = Color.FromArgb(0, 143, 240);
            actualUserRadioButton.Parent = shortcutGroupBox;
            actualUserRadioButton.BackColor = Color.Transparent;

            allUsersRadioButton.ForeColor = Color.FromArgb(0, 143, 240);
            allUsersRadioButton.Parent = shortcutGroupBox;
            allUsersRadioButton.BackColor = Color.Transparent;

            desktopCheckBox.ForeColor = Color.FromArgb(0, 143, 240);
            desktopCheckBox.Parent = shortcutGroupBox;
            desktopCheckBox.BackColor = Color.Transparent;

            startMenuCheckBox.ForeColor = Color.FromArgb(0, 143, 240);
            startMenuCheckBox.Parent = shortcutGroupBox;
            startMenuCheckBox.BackColor = Color.Transparent;

            licenseModuleGroupBox.ForeColor = Color.FromArgb(0, 143, 240);
            licenseModuleGroupBox.Parent = BackgroundPicture;
            licenseModuleGroupBox.BackColor = Color.Transparent;

            desktopLicCheckBox.ForeColor = Color.FromArgb(0, 143, 240);
            desktopLicCheckBox.Parent = licenseModuleGroupBox;
            desktopLicCheckBox.BackColor = Color.Transparent;

            startLicMenuCheckBox.ForeColor = Color.FromArgb(0, 143, 240);
            startLicMenuCheckBox.Parent = licenseModuleGroupBox;
            startLicMenuCheckBox.BackColor = Color.Transparent;



        }



        /// <summary>
        /// Prepares the first step: language texts, colors, which controls are visible, default
        /// shortcut choices and a default install folder.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

            Logger.Debug("App started");


            // The guard is raised around this assignment because setting SelectedItem fires
            // SelectedIndexChanged, and the handler should not run while the form is still
            // loading.
            startingUp = true;
            languageSelectComboBox.SelectedItem = "Română";
            startingUp = false;


            SetLanguageToRomanian();
            setComponentsColor();

            // Controls for later steps start hidden; SelectLanguageButton_Click, NextButton_Click
            // and the completion handlers reveal them step by step.
            AcceptLicense.Visible = false;
            finalizeButton.Visible = false;
            targetLabel.Visible = false;
            targetFolder.Visible = false;
            folderButton.Visible = false;
            openWebCheckBox.Visible = false;
            NextButton.Visible = false;
            downloadProgressBar.Visible = false;
            shortcutGroupBox.Visible = false;
            licenseModuleGroupBox.Visible = false;
            operationTypeLabel.Visible = false;
            // Defaults: shortcuts for all users and a desktop shortcut for the application; the
            // license module shortcuts start unchecked.
            allUsersRadioButton.Checked = true;
            desktopCheckBox.Checked = true;

           
            // Uses only the drive root of the common application data folder plus a fixed subpath.
            // For example, if that folder is C:\ProgramData, GetPathRoot gives "C:\" and the
            // default becomes that subpath directly under C:\.
            targetFolder.Text = System.IO.Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + "BelveRio\\BetBack\\";





        }

        /// <summary>
        /// Switches the UI texts and the language code to match the chosen combo item; an item
        /// matching none of the three comparisons leaves both unchanged.
        /// </summary>
        private void languageSelectComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!startingUp)
            {
                if (languageSelectComboBox.SelectedItem == "Română")
                {

                    SetLanguageToRomanian();
                    language = "ro";
                }
                if (languageSelectComboBox.SelectedItem == "English")
                {

                    SetLanguageToEnglish();
                    language = "en";
                }
                if (languageSelectComboBox.SelectedItem == "Magyar")
                {

                    SetLanguageToHungarian();
                    language = "hu";
                }
            }

        }

        /// <summary>
        /// Keeps Next and the folder controls enabled only while the license box is ticked, so the
        /// download cannot start before the license is accepted.
        /// </summary>
        private void checkIfLicenseAccepted()
        {
            if (AcceptLicense.Checked)
            {
                NextButton.Enabled = true;
                folderButton.Enabled = true;
                targetFolder.Enabled = true;

            }

            else
            {
                NextButton.Enabled = false;
                folderButton.Enabled = false;
                targetFolder.Enabled = false;

            }
        }

        /// <summary>
        /// Leaves the language step: hides the language controls and shows the license and folder
        /// controls.
        /// </summary>
        private void SelectLanguageButton_Click(object sender, EventArgs e)
        {
          

           
            languageSelectComboBox.Visible = false;
            SelectLanguageButton.Visible = false;
            languageLabel.Visible = false;
            AcceptLicense.Visible = true;
            NextButton.Visible = true;
            targetFolder.Visible = true;
            targetLabel.Visible = true;
            folderButton.Visible = true;
            // Applied immediately so Next starts disabled when the license box is still unticked,
            // before any CheckStateChanged event fires.
            checkIfLicenseAccepted();

        }

        private void license_Click(object sender, EventArgs e)
        {
            // Opens the license dialog modally with the current language code, so it opens in the
            // language the user picked.
            licenseView lc = new licenseView { language = language};
            lc.ShowDialog(this);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which asks for confirmation because Okey2Close is still
            // false.
            this.Close();
        }

        private void AcceptLicense_CheckStateChanged(object sender, EventArgs e)
        {

            checkIfLicenseAccepted();

        }

        /// <summary>
        /// Runs when HttpDownloader reports the archive is fully written. It acts only in step
        /// "first", so a late event after the wizard has advanced does nothing.
        /// </summary>
        private void HttpDownloader_DownloadCompleted(object sender, EventArgs e)
        {
            Logger.Debug("Download completed");
            if (step=="first")
            {
                // With CRdownloaded false this branch always runs: it starts the extraction
                // worker, and the UI changes follow in extractFile_RunWorkerCompleted.
                if (!CRdownloaded) {
                    extractFile.RunWorkerAsync();
               }

                else
                {
                    // Control updates go through Invoke so they run on the UI thread, since this
                    // handler may be raised from the downloader's thread.
                    this.Invoke((MethodInvoker)(() =>
                    {
                        NextButton.Enabled = true;
                        cancelButton.Enabled = true;
                        shortcutGroupBox.Visible = true;
                        licenseModuleGroupBox.Visible = true;
                        downloadProgressBar.Visible = false;
                        operationTypeLabel.Visible = false;
                    }));
                    
                    // Set after the UI update so the next Next click creates shortcuts instead of
                    // downloading again.
                    step = "second";
                }

            }


        }

        private void HttpDownloader_ProgressChanged(object sender, AltoHttp.ProgressChangedEventArgs e)
        {

            // Writes the reported progress straight into a bar with the default 0–100 range, so
            // the value is treated as a percentage; ProgressBar throws ArgumentOutOfRangeException
            // for values outside that range.
            downloadProgressBar.Value = (int)e.Progress;

        }

        /// <summary>
        /// Restores Next and Cancel and shows the error text; step stays "first", so pressing Next
        /// again starts a new download from scratch.
        /// </summary>
        private void HttpDownloader_ErrorOccured(object sender, ErrorEventArgs e)
        {
            NextButton.Enabled = true;
            cancelButton.Enabled = true;
            MessageBox.Show(e.GetException().Message);
        }

        private void folderButton_Click(object sender, EventArgs e)
        {
            // The text box changes only when the dialog returns OK; cancelling keeps the previous
            // or default folder.
            FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
            if (folderBrowser.ShowDialog() == DialogResult.OK)
                targetFolder.Text = folderBrowser.SelectedPath;
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            // Download step: hides the setup controls, disables Next and Cancel so neither can be
            // pressed mid-transfer, shows the progress bar and starts the download.
            if (step == "first")
            {
                AcceptLicense.Visible = false;
                targetFolder.Enabled = false;
                targetLabel.Visible = false;
                folderButton.Visible = false;
                operationTypeLabel.Visible = true;
                Logger.Debug("Downloading from: " + KittLink);
                NextButton.Enabled = false;
                cancelButton.Enabled = false;
                targetLabel.Location = new System.Drawing.Point(371, 9);
                targetFolder.Visible = false;
                downloadProgressBar.Visible = true;
              
                // The target path must match the zipPath built in extractFile_DoWork; handlers are
                // attached before Start so no event is missed.
                httpDownloader = new HttpDownloader(KittLink, TempFolder + "\\" + FileName);
                httpDownloader.DownloadCompleted += HttpDownloader_DownloadCompleted;
                httpDownloader.ProgressChanged += HttpDownloader_ProgressChanged;
                httpDownloader.ErrorOccured += HttpDownloader_ErrorOccured;
                httpDownloader.Start();
            }

            // Checked after the first block in the same click, but step changes only in the
            // completion handlers. A first-step click therefore does not go on to write shortcuts
            // as well.
            if (step == "second")
            {

                // Shortcuts are written before the controls are hidden, so they use the check box
                // and radio button states the user just confirmed.
                createshortcut();
                shortcutGroupBox.Visible = false;
                licenseModuleGroupBox.Visible = false;
                cancelButton.Visible = false;
                NextButton.Visible = false;
                finalizeButton.Visible = true;
                openWebCheckBox.Visible = true;
            }

        }

        /// <summary>
        /// Writes up to four .lnk files, one per ticked box: application and license shortcuts,
        /// each on the desktop or in the Start menu. Each file is created through
        /// WshShell.CreateShortcut and Save. All of them point at BetBack.exe in the install
        /// folder. For example, with folder D:\Apps the license shortcuts get Arguments
        /// "D:\Apps\BetBack.exe license".
        /// </summary>
        private void createshortcut()
        {
            string TargetExePath = System.IO.Path.Combine(targetFolder.Text, "BetBack.exe");
            string TargetExePathLicense = TargetExePath + " license";
            string IconForShortcut = System.IO.Path.Combine(targetFolder.Text, "BetBack.ico");
            string IconForShortcutLicense = System.IO.Path.Combine(targetFolder.Text, "License.ico");
            string shortcutNameAp = "BetBack";
            string shortcutNameLi = "Licentiere BetBack";
            // Common, all-users folders by default; overridden below with the per-user folders
            // when the logged-in-user option is chosen.
            string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory);
            string startMenuPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu);

            // Exactly one of the two radio buttons is checked, because Form1_Load selects all
            // users and they share a group box; only this one needs testing.
            if (actualUserRadioButton.Checked == true)
            {
                desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                startMenuPath = Environment.GetFolderPath(Environment.SpecialFolder.StartMenu);
            }

            string shortcutLocation;

            // Saving to an existing .lnk path overwrites that shortcut, so rerunning setup
            // replaces rather than duplicates it.
            if (desktopCheckBox.Checked == true) {
                shortcutLocation = System.IO.Path.Combine(desktopPath, shortcutNameAp + ".lnk");
                WshShell shell = new WshShell();
                IWshRuntimeLibrary.IWshShortcut Sshortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(shortcutLocation);
                Sshortcut.IconLocation = IconForShortcut;
                Sshortcut.Description = shortcutNameAp;
                Sshortcut.TargetPath = TargetExePath;
                Sshortcut.Arguments = TargetExePath;
                Sshortcut.Save();
            }



            if (startMenuCheckBox.Checked == true)
            {
                shortcutLocation = System.IO.Path.Combine(startMenuPath, shortcutNameAp + ".lnk");
                WshShell shell = new WshShell();
                IWshRuntimeLibrary.IWshShortcut Sshortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(shortcutLocation);
                Sshortcut.IconLocation = IconForShortcut;
                Sshortcut.Description = shortcutNameAp;
                Sshortcut.TargetPath = TargetExePath;
                Sshortcut.Arguments = TargetExePath;
                Sshortcut.Save();
            }

            // License module shortcuts use the same executable but a separate icon and name, with
            // the extra "license" argument telling them apart.
            if (desktopLicCheckBox.Checked == true)
            {
                shortcutLocation = System.IO.Path.Combine(desktopPath, shortcutNameLi + ".lnk");

                WshShell shell = new WshShell();
                IWshRuntimeLibrary.IWshShortcut Lshortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(shortcutLocation);
                Lshortcut.IconLocation = IconForShortcutLicense;
                Lshortcut.Description = shortcutNameLi;
                Lshortcut.TargetPath = TargetExePath;
                Lshortcut.Arguments = TargetExePathLicense;
                Lshortcut.Save();
            }



            if (startLicMenuCheckBox.Checked == true) 
            {
                shortcutLocation = System.IO.Path.Combine(startMenuPath, shortcutNameLi + ".lnk");

                WshShell shell = new WshShell();
                IWshRuntimeLibrary.IWshShortcut Lshortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(shortcutLocation);
                Lshortcut.IconLocation = IconForShortcutLicense;
                Lshortcut.Description = shortcutNameLi;
                Lshortcut.TargetPath = TargetExePath;
                Lshortcut.Arguments = TargetExePathLicense;
                Lshortcut.Save();
            }
        }

        /// <summary>
        /// Ends the wizard: allows closing without the prompt and optionally opens the web page.
        /// </summary>
        private void finalizeButton_Click(object sender, EventArgs e)
        {
            // Must be set before Close, because Form1_Closing reads it to skip the confirmation
            // prompt.
            Okey2Close = true;
            if (openWebCheckBox.Checked == true)
            {

                // Opens the URL through "cmd /c start", which passes it to the system's default
                // handler for http links.
                System.Diagnostics.Process.Start("cmd", "/c start http://vendor.example");
            }


            Close();
        }

        /// <summary>
        /// Runs on a worker thread: makes sure the install folder exists and unpacks the downloaded
        /// archive into it. Any exception surfaces as e.Error in extractFile_RunWorkerCompleted.
        /// </summary>
        private void extractFile_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            string zipPath = TempFolder + "\\" + FileName;
            // Controls belong to the UI thread, so the folder text is read through Invoke instead
            // of directly from the worker.
            string folder = (string)this.Invoke((Func<string>)(() => targetFolder.Text));

            Directory.CreateDirectory(folder);
            // ZipFile.ExtractToDirectory throws if a file it would write already exists, so
            // installing over an earlier install fails here and is reported by the completion
            // handler.
            ZipFile.ExtractToDirectory(zipPath, folder);
        }

        /// <summary>
        /// Finishes the first step after extraction: on error it re-enables the buttons and shows
        /// the message, and on success it reveals the shortcut options and advances step.
        /// </summary>
        private void extractFile_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Returning early keeps step at "first", so Next repeats the download and extraction.
            if (e.Error != null)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    NextButton.Enabled = true;
                    cancelButton.Enabled = true;
                    MessageBox.Show(e.Error.Message);
                }));
                return;
            }

            // Same UI change as the download handler's non-extraction branch, so both paths leave
            // the form in the same state.
            this.Invoke((MethodInvoker)(() =>
            {
                NextButton.Enabled = true;
                cancelButton.Enabled = true;
                shortcutGroupBox.Visible = true;
                licenseModuleGroupBox.Visible = true;
                downloadProgressBar.Visible = false;
                operationTypeLabel.Visible = false;
            }));

            // Set only after a successful extraction, so shortcuts are never offered for files
            // that were not unpacked.
            step = "second";
        }

        private void extractFile_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
        }
      
        /// <summary>
        /// Any close, whether from Cancel, the system menu or Alt+F4, asks for confirmation unless
        /// finalizeButton_Click set Okey2Close first; answering No cancels the close.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Okey2Close)
            {
                if (MessageBox.Show(ClosingMessage, ClosingCaption, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private delegate void SetTextCallback(string text);
    }
}
