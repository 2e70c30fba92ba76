/*
 * Checks the first two wizard steps through Form1's private controls: the Romanian defaults at
 * start, the texts each language choice sets, the licence box that gates Next and the folder
 * controls, and the agreement window opened in the chosen language. Each test starts its own
 * wizard and disposes it at the end.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BetBeckSetup;
using Xunit;

public class LanguageAndLicenceTests
{
    [Fact]
    public void StartsOnTheRomanianLanguageStepWithTheDefaultFolder()
    {
        using (var form = Wizard.Start())
        {
            Assert.Equal("Română", form.Get<ComboBox>("languageSelectComboBox").SelectedItem);
            Assert.Equal("Selectare limbă", form.Get<Label>("languageLabel").Text);
            Assert.Equal("Renunță", form.Get<Button>("cancelButton").Text);
            Assert.True(form.Get<Button>("SelectLanguageButton").Visible);
            Assert.False(form.Get<CheckBox>("AcceptLicense").Visible);
            Assert.False(form.Get<Button>("NextButton").Visible);
            var folder = form.Get<TextBox>("targetFolder").Text;
            Assert.True(Path.IsPathRooted(folder));
            // The comparison uses backslashes written out, whatever the platform's separator, and
            // the folder text keeps its trailing one.
            Assert.EndsWith("BelveRio\\BetBack\\", folder);
        }
    }

    /// <summary>
    /// Each row gives a language's name in the list, then the label, licence box, Next and Cancel
    /// texts it should set.
    /// </summary>
    [Theory]
    [InlineData("English", "Select language", "Accept the license terms and conditions", "Next", "Cancel")]
    [InlineData("Magyar", "Nyelv kiválasztása", "Licenz feltételek elfogadása", "Tovább", "Mégsem")]
    public void ChoosingALanguageChangesTheTextsAndContinueShowsTheLicenceStep(string language, string label, string accept, string next, string cancel)
    {
        using (var form = Wizard.Start())
        {
            form.Choose(language);
            Assert.Equal(label, form.Get<Label>("languageLabel").Text);
            Assert.Equal(accept, form.Get<CheckBox>("AcceptLicense").Text);
            Assert.Equal(next, form.Get<Button>("NextButton").Text);
            Assert.Equal(cancel, form.Get<Button>("cancelButton").Text);

            form.Press("SelectLanguageButton");
            Assert.False(form.Get<ComboBox>("languageSelectComboBox").Visible);
            Assert.True(form.Get<CheckBox>("AcceptLicense").Visible);
            Assert.True(form.Get<TextBox>("targetFolder").Visible);
            // The licence box keeps the chosen language's text after the step changes.
            Assert.Equal(accept, form.Get<CheckBox>("AcceptLicense").Text);
        }
    }

    [Fact]
    public void NextAndTheFolderStayDisabledUntilTheLicenceIsAccepted()
    {
        using (var form = Wizard.Start())
        {
            form.Press("SelectLanguageButton");
            var accept = form.Get<CheckBox>("AcceptLicense");
            var guarded = new Control[] { form.Get<Button>("NextButton"), form.Get<Button>("folderButton"), form.Get<TextBox>("targetFolder") };
            // While the licence box is unchecked, Next and both folder controls are disabled.
            Assert.All(guarded, control => Assert.False(control.Enabled));

            accept.CheckState = CheckState.Checked;
            Assert.All(guarded, control => Assert.True(control.Enabled));

            // Unticking locks them again, so acceptance is not a one-way switch.
            accept.CheckState = CheckState.Unchecked;
            Assert.All(guarded, control => Assert.False(control.Enabled));
        }
    }

    [Fact]
    public void TheLicenceButtonShowsTheAgreementInTheChosenLanguage()
    {
        using (var form = Wizard.Start())
        {
            form.Choose("Magyar");
            string caption = null;
            TextBox text = null;
            // The press blocks until the window closes, so the window is read and closed from the
            // timer.
            Wizard.WhenDialogOpens(dialog =>
            {
                caption = dialog.Text;
                // Single also checks that the window holds exactly one text box.
                text = dialog.Controls.OfType<TextBox>().Single();
                dialog.Close();
            });
            form.Press("licenseButton");

            Assert.Equal("Licenc szerződés", caption);
            Assert.True(text.ReadOnly);
            // This checks that the Hungarian licence file beside the executable was the one read.
            Assert.StartsWith("LICENC SZERZŐDÉS", text.Text);
        }
    }
}
