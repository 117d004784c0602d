using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ffdt;
using Xunit;

/// <summary>
/// One shown Form1 for all tests, on its own UI thread, against the release server's stand-in
/// (stubs/release_server.py) serving a sample tree on the port that App.config names.
/// </summary>
public sealed class FormFixture : IDisposable
{
    public readonly string Tree = Path.Combine(Path.GetTempPath(), "ffdt-test-releases");
    public Form1 Form;
    readonly Process server;

    public FormFixture()
    {
        string root = Environment.CurrentDirectory;
        while (!Directory.Exists(Path.Combine(root, "stubs")))
            root = Path.GetDirectoryName(root);
        Python(Path.Combine(root, "stubs", "make_release_tree.py") + " " + Tree).WaitForExit();
        int port = new Uri(ConfigurationManager.AppSettings["releases"]).Port;
        server = Python(Path.Combine(root, "stubs", "release_server.py") + " " + port + " " + Tree);
        for (int i = 0; ; i++)
        {
            try { new TcpClient("127.0.0.1", port).Close(); break; }
            catch (SocketException) when (i < 100) { Thread.Sleep(100); }
        }

        var shown = new ManualResetEvent(false);
        var ui = new Thread(() =>
        {
            Form = new Form1();
            Form.Shown += (s, e) => shown.Set();
            Application.Run(Form);
        });
        ui.SetApartmentState(ApartmentState.STA);
        ui.IsBackground = true;
        ui.Start();
        Assert.True(shown.WaitOne(30000), "Form1 was not shown");
    }

    static Process Python(string args)
    {
        return Process.Start(new ProcessStartInfo("python3", args) { UseShellExecute = false });
    }

    public T Ui<T>(Func<T> f) { return (T)Form.Invoke(f); }
    public void Ui(Action a) { Form.Invoke(a); }
    public T Find<T>(string name) where T : Control { return (T)Form.Controls.Find(name, true)[0]; }
    public ToolStripItem Item(string strip, string name) { return Find<ToolStrip>(strip).Items.Find(name, true)[0]; }

    /// <summary>
    /// Runs click on the UI thread and hands each modal dialog that it opens to answer,
    /// until the click returns. A dialog with no answer fails the test.
    /// </summary>
    public void Click(Action click, Action<Form> answer = null)
    {
        var done = new ManualResetEvent(false);
        Form.BeginInvoke((Action)(() => { try { click(); } finally { done.Set(); } }));
        Form answered = null;
        var watch = Stopwatch.StartNew();
        while (!done.WaitOne(50))
        {
            Ui(() =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f != answered);
                if (dialog == null)
                    return;
                Assert.True(answer != null, "unexpected dialog: " + dialog.Text);
                answered = dialog;
                answer(dialog);
            });
            Assert.True(watch.Elapsed.TotalSeconds < 30, "the click did not return");
        }
    }

    public static void Press(Form dialog, string button)
    {
        dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
    }

    /// <summary>The editable file name box of the save dialog.</summary>
    public static ComboBox FileNameBox(Form dialog)
    {
        return dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
    }

    /// <summary>Sends the stand-in a signal, such as STOP to stall it and CONT to resume it.</summary>
    public void Signal(string name)
    {
        Process.Start("kill", "-" + name + " " + server.Id).WaitForExit();
    }

    public void WaitFor(Func<bool> done)
    {
        var watch = Stopwatch.StartNew();
        while (!Ui(done))
        {
            Assert.True(watch.Elapsed.TotalSeconds < 30, "timed out");
            Thread.Sleep(50);
        }
    }

    public void Dispose()
    {
        Ui(() => Form.Close());
        server.Kill();
        Directory.Delete(Tree, true);
    }
}

[CollectionDefinition("form")]
public class FormCollection : ICollectionFixture<FormFixture> { }
