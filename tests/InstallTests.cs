/*
 * Drives the wizard from the folder step through download, unpacking, shortcuts and finish,
 * against a local HTTP server that answers the KittLink address once. Each test gets a fresh
 * GUID-named folder under the temp folder to use as its working, desktop and install location.
 * AtFolderStep fills in the earlier steps, and PressNextToDownload presses Next and pumps messages
 * until the outcome shows. DownloadAndUnpack runs both with the server up and expects no message.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Windows.Forms;
using BetBeckSetup;
using Xunit;

public class InstallTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own folder and never sees
    /// files left by another.
    /// </summary>
    readonly string work = Path.Combine(Path.GetTempPath(), "BetBeckSetupTests-" + Guid.NewGuid().ToString("N"));
    readonly string folder;
    readonly string startFolder = Environment.CurrentDirectory;
    /// <summary>
    /// These are the bytes of the executable placed in the zip; the unpacked file must match them
    /// exactly.
    /// </summary>
    readonly byte[] exe = Encoding.ASCII.GetBytes("BetBack.exe of the test");
    bool barShownWhileDownloading;

    public InstallTests()
    {
        folder = Path.Combine(work, "BetBack");
        Directory.CreateDirectory(Path.Combine(work, "Desktop"));
        // Under Mono the all-users and start menu folders are "": those shortcuts land in the current folder.
        Environment.CurrentDirectory = work;
        // Under Mono the desktop folder is read from XDG_DESKTOP_DIR, so desktop shortcuts land in
        // work/Desktop.
        Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(work, "Desktop"));
    }

    public void Dispose()
    {
        Environment.CurrentDirectory = startFolder;
        Directory.Delete(work, true);
    }

    // Serves InstallFiles.zip, holding BetBack.exe, once at KittLink.
    HttpListener Serve()
    {
        var files = Path.Combine(work, "files");
        Directory.CreateDirectory(files);
        File.WriteAllBytes(Path.Combine(files, "BetBack.exe"), exe);
        var zip = Path.Combine(work, "InstallFiles.zip");
        // CreateFromDirectory fails if the zip already exists, and Serve runs more than once in a
        // test.
        File.Delete(zip);
        ZipFile.CreateFromDirectory(files, zip);
        var body = File.ReadAllBytes(zip);

        var link = new Uri(ConfigurationManager.AppSettings["KittLink"]);
        var listener = new HttpListener();
        // HttpListener prefixes must end in a slash; listening on the whole authority lets other
        // paths be answered with 404 instead of going unanswered.
        listener.Prefixes.Add(link.GetLeftPart(UriPartial.Authority) + "/");
        listener.Start();
        // Only one request is taken, so a second download from the same listener would get no
        // answer.
        listener.BeginGetContext(result =>
        {
            var context = listener.EndGetContext(result);
            if (context.Request.Url.AbsolutePath == link.AbsolutePath)
            {
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            else
                context.Response.StatusCode = 404;
            context.Response.Close();
        }, null);
        return listener;
    }

    /// <summary>
    /// Reaches the folder step: it leaves the language step, ticks the licence box (which enables
    /// the folder box) and sets the install folder.
    /// </summary>
    Form1 AtFolderStep()
    {
        var form = Wizard.Start();
        form.Press("SelectLanguageButton");
        form.Get<CheckBox>("AcceptLicense").CheckState = CheckState.Checked;
        form.Get<TextBox>("targetFolder").Text = folder;
        return form;
    }

    // Presses Next until the shortcut step shows, or a message is shown and answered: tells whether one was.
    bool PressNextToDownload(Form1 form)
    {
        var shown = false;
        // Any message is answered OK so the modal box returns; disposing the timer afterwards
        // keeps it from answering a later dialog.
        using (Wizard.WhenDialogOpens(dialog => { shown = true; dialog.DialogResult = DialogResult.OK; }))
        {
            form.Press("NextButton");
            // This is read before WaitFor pumps messages, so it reflects the bar while the
            // download is still running.
            barShownWhileDownloading = form.Get<ProgressBar>("downloadProgressBar").Visible;
            Wizard.WaitFor(() => shown || form.Get<GroupBox>("shortcutGroupBox").Visible);
        }
        return shown;
    }

    Form1 DownloadAndUnpack()
    {
        var form = AtFolderStep();
        using (Serve())
            Assert.False(PressNextToDownload(form));
        return form;
    }

    [Fact]
    public void NextDownloadsAndUnpacksIntoTheFolderThenShowsTheShortcutStep()
    {
        using (var form = DownloadAndUnpack())
        {
            Assert.True(barShownWhileDownloading);
            Assert.Equal(100, form.Get<ProgressBar>("downloadProgressBar").Value);
            Assert.Equal(exe, File.ReadAllBytes(Path.Combine(folder, "BetBack.exe")));
            Assert.True(form.Get<GroupBox>("licenseModuleGroupBox").Visible);
            Assert.False(form.Get<ProgressBar>("downloadProgressBar").Visible);
            Assert.True(form.Get<Button>("NextButton").Enabled);
            Assert.True(form.Get<Button>("cancelButton").Enabled);
        }
    }

    [Fact]
    public void AFailedDownloadOrUnpackIsShownAndLeavesNextAndCancelToTheUser()
    {
        using (var form = AtFolderStep())
        {
            // Nothing serves KittLink: the download fails, and Next tries it again.
            Assert.True(PressNextToDownload(form));
            // After a failed download both buttons are back for the user, so pressing Next again
            // retries.
            Assert.True(form.Get<Button>("NextButton").Enabled);
            Assert.True(form.Get<Button>("cancelButton").Enabled);
            using (Serve())
                Assert.False(PressNextToDownload(form));
        }
        // This second wizard installs into the same folder, where the successful retry above
        // already unpacked BetBack.exe.
        using (var form = AtFolderStep())
        {
            // The folder already holds the files: unpacking fails and the shortcut step does not show.
            using (Serve())
                Assert.True(PressNextToDownload(form));
            Assert.False(form.Get<GroupBox>("shortcutGroupBox").Visible);
            Assert.True(form.Get<Button>("NextButton").Enabled);
            Assert.True(form.Get<Button>("cancelButton").Enabled);
        }
    }

    [Fact]
    public void NextMakesTheTickedShortcutsThenShowsTheFinalStep()
    {
        using (var form = DownloadAndUnpack())
        {
            // With actualUserRadioButton chosen, the shortcuts are expected in the desktop and
            // start menu folders read below.
            form.Get<RadioButton>("actualUserRadioButton").Checked = true;
            foreach (var box in new[] { "desktopCheckBox", "startMenuCheckBox", "desktopLicCheckBox", "startLicMenuCheckBox" })
                form.Get<CheckBox>(box).Checked = true;
            form.Press("NextButton");

            var target = Path.Combine(folder, "BetBack.exe");
            var appIcon = Path.Combine(folder, "BetBack.ico");
            var licenseIcon = Path.Combine(folder, "License.ico");
            var desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // Under Mono this is "", so Path.Combine yields bare file names resolved against work,
            // the current folder.
            var startMenu = Environment.GetFolderPath(Environment.SpecialFolder.StartMenu);
            AssertShortcut(Path.Combine(desktop, "BetBack.lnk"), target, target, appIcon, "BetBack");
            AssertShortcut(Path.Combine(startMenu, "BetBack.lnk"), target, target, appIcon, "BetBack");
            AssertShortcut(Path.Combine(desktop, "Licentiere BetBack.lnk"), target, target + " license", licenseIcon, "Licentiere BetBack");
            AssertShortcut(Path.Combine(startMenu, "Licentiere BetBack.lnk"), target, target + " license", licenseIcon, "Licentiere BetBack");
            Assert.True(form.Get<Button>("finalizeButton").Visible);
            Assert.True(form.Get<CheckBox>("openWebCheckBox").Visible);
            Assert.False(form.Get<Button>("NextButton").Visible);
            Assert.False(form.Get<Button>("cancelButton").Visible);
        }
    }

    static void AssertShortcut(string path, string target, string arguments, string icon, string description)
    {
        Assert.Equal(new[] { "TargetPath=" + target, "Arguments=" + arguments, "IconLocation=" + icon, "Description=" + description }, File.ReadAllLines(path));
    }

    [Fact]
    public void FinishClosesWithoutAskingAndHandsTheVendorsPageToCmd()
    {
        var bin = Path.Combine(work, "bin");
        var calls = Path.Combine(work, "cmd.args");
        Directory.CreateDirectory(bin);
        // A shell script named cmd writes its arguments to cmd.args, so the test sees what the
        // wizard starts without running a real command.
        File.WriteAllText(Path.Combine(bin, "cmd"), "#!/bin/sh\necho \"$@\" > '" + calls + "'\n");
        Process.Start("chmod", "+x " + Path.Combine(bin, "cmd")).WaitForExit();
        var path = Environment.GetEnvironmentVariable("PATH");
        // The folder is prepended so this cmd is found first; the colon separator assumes a
        // Unix-like PATH.
        Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
        try
        {
            using (var form = DownloadAndUnpack())
            {
                form.Press("NextButton");
                form.Get<CheckBox>("openWebCheckBox").Checked = true;
                var asked = false;
                // Yes is queued in case a confirmation appears, so a dialog cannot block the test;
                // asked records whether one did.
                using (Wizard.WhenDialogOpens(dialog => { asked = true; dialog.DialogResult = DialogResult.Yes; }))
                    form.Press("finalizeButton");

                Assert.False(asked);
                Assert.True(form.IsDisposed);
                Wizard.WaitFor(() => File.Exists(calls));
                Assert.Equal("/c start http://vendor.example", File.ReadAllText(calls).Trim());
            }
        }
        finally
        {
            // PATH is restored in finally so that a failing assertion does not leave later tests
            // with the fake cmd on PATH.
            Environment.SetEnvironmentVariable("PATH", path);
        }
    }

    [Fact]
    public void CancelAsksInTheChosenLanguageAndOnlyYesCloses()
    {
        using (var form = Wizard.Start())
        {
            form.Choose("English");
            string caption = null;
            Wizard.WhenDialogOpens(dialog => { caption = dialog.Text; dialog.DialogResult = DialogResult.No; });
            form.Press("cancelButton");
            Assert.Equal("Installer closing", caption);
            Assert.False(form.IsDisposed);
            Assert.True(form.Visible);

            // This answers the confirmation Close may raise; a Close that completes disposes a
            // form shown without ShowDialog.
            Wizard.WhenDialogOpens(dialog => dialog.DialogResult = DialogResult.Yes);
            form.Close();
            Assert.True(form.IsDisposed);
        }
    }
}
