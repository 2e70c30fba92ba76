using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BetBeckSetup;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives Form1 as Program starts it, on the test's thread, with the form's message loop pumped by hand.
static class Wizard
{
    public static Form1 Start()
    {
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        var form = new Form1();
        form.Show();
        return form;
    }

    public static T Get<T>(this Form form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    public static void Press(this Form1 form, string button)
    {
        form.Get<Button>(button).PerformClick();
    }

    public static void Choose(this Form1 form, string language)
    {
        form.Get<ComboBox>("languageSelectComboBox").SelectedItem = language;
    }

    public static void WaitFor(Func<bool> done)
    {
        var until = DateTime.Now.AddSeconds(30);
        while (!done() && DateTime.Now < until)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        Assert.True(done());
    }

    // The next dialog that opens over the wizard (which blocks the test's thread) is handed to answer.
    public static IDisposable WhenDialogOpens(Action<Form> answer)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(open => !(open is Form1) && open.Visible);
            if (dialog != null)
            {
                timer.Dispose();
                answer(dialog);
            }
        };
        timer.Start();
        return timer;
    }
}
