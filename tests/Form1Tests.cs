/*
 * These xUnit tests drive the one shown Form1 that FormFixture shares across the "form"
 * collection. Each test finds controls by name, acts on them on the form's UI thread through
 * fx.Ui, and answers any modal dialog through fx.Click. Results are read from status strip labels
 * and Form1.global fields. Tests that change shared settings (ESR, version, language, bitness,
 * filename menu) put them back in finally blocks, so each test starts from latest 65.0, English
 * (US), 64-bit. Downloads come from the local release server serving the sample tree at fx.Tree.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using ffdt;
using Xunit;

/// <summary>
/// Tests in one xUnit collection share the fixture instance and run one at a time, which the shared
/// form state requires.
/// </summary>
[Collection("form")]
public class Form1Tests
{
    readonly FormFixture fx;
    public Form1Tests(FormFixture fx) { this.fx = fx; }

    /// <summary>
    /// slPlace holds the product description, and once a download finishes it holds the saved path.
    /// </summary>
    string Status() { return fx.Ui(() => fx.Item("statusStrip1", "slPlace").Text); }
    string Message() { return fx.Ui(() => fx.Item("statusStrip1", "slMessage").Text); }
    /// <summary>
    /// With no answer, any dialog that Start opens fails the test.
    /// </summary>
    void Start(Action<Form> answer = null) { fx.Click(() => fx.Find<Button>("btnStart").PerformClick(), answer); }

    /// <summary>Start, then Cancel in the save dialog; gives the URL that Start built.</summary>
    string StartUrl()
    {
        // dlUrl is read after the dialog is cancelled, so this relies on Start having built the
        // URL whether or not the save goes ahead.
        Start(d => FormFixture.Press(d, "Cancel"));
        return Form1.global.dlUrl;
    }

    string Download(string name)
    {
        // Removing any leftover file first means the later existence checks reflect only this run.
        string path = Path.Combine(Path.GetTempPath(), name);
        File.Delete(path);
        // Returns as soon as the click returns, without waiting for the download to end.
        Start(d => { FormFixture.FileNameBox(d).Text = path; FormFixture.Press(d, "Save"); });
        return path;
    }

    /// <summary>Download, then wait until it has finished.</summary>
    string Downloaded(string name)
    {
        string path = Download(name);
        // A finished download is detected by slPlace turning into a link.
        fx.WaitFor(() => ((ToolStripStatusLabel)fx.Item("statusStrip1", "slPlace")).IsLink);
        return path;
    }

    [Fact]
    public void StartListsNewestPlainVersionsAndReportsAnUnreachableServer()
    {
        var box = fx.Find<ComboBox>("cbVersion");
        // Range(16, 50) yields "16.0" through "65.0", so the newest plain version is 65.0.
        Assert.Equal(Enumerable.Range(16, 50).Select(v => v + ".0"), fx.Ui(() => box.Items.Cast<string>().ToList()));
        Assert.True(fx.Ui(() => fx.Find<RadioButton>("rbVerLatest").Checked));
        Assert.Equal("65.0", Form1.global.version);
        Assert.Equal("Firefox 65.0 English (US) 64-bit", Status());

        string releases = Form1.global.releases;
        try
        {
            // Loopback port 1 is expected to refuse connections, so toggling ESR makes the list
            // reload fail with the message below.
            Form1.global.releases = "http://127.0.0.1:1/";
            fx.Ui(() => fx.Find<CheckBox>("cbEsr").Checked = true);
            Assert.Equal("The server suspended, please try later", Message());
        }
        finally
        {
            // The server address is restored before ESR is unchecked, so that reload goes to the
            // working server.
            Form1.global.releases = releases;
            fx.Ui(() => fx.Find<CheckBox>("cbEsr").Checked = false);
        }
        // The failed reload must leave the selected version unchanged.
        Assert.Equal("65.0", Form1.global.version);
    }

    [Fact]
    public void EsrListsEsrVersionsAndDownloadsEsrFiles()
    {
        try
        {
            fx.Ui(() => fx.Find<CheckBox>("cbEsr").Checked = true);
            var items = fx.Ui(() => fx.Find<ComboBox>("cbVersion").Items.Cast<string>().ToList());
            Assert.Equal(50, items.Count);
            Assert.Equal("68.17.0", items.Last());
            // Listed ESR versions show no "esr" suffix, but the suffix reappears in the folder and
            // file name of the URL.
            Assert.DoesNotContain(items, v => v.Contains("esr"));
            Assert.Equal("Firefox ESR 68.17.0 English (US) 64-bit", Status());
            Assert.Equal(Form1.global.releases + "68.17.0esr/win64/en-US/Firefox Setup 68.17.0esr.exe", StartUrl());
        }
        finally
        {
            fx.Ui(() => fx.Find<CheckBox>("cbEsr").Checked = false);
        }
    }

    [Fact]
    public void OtherVersionIsUsedUntilLatestIsChosen()
    {
        // Both changes run in one UI call, so the status is checked only after the version is
        // picked.
        fx.Ui(() => { fx.Find<RadioButton>("rbVerOther").Checked = true; fx.Find<ComboBox>("cbVersion").SelectedItem = "64.0"; });
        Assert.Equal("Firefox 64.0 English (US) 64-bit", Status());
        Assert.Equal(Form1.global.releases + "64.0/win64/en-US/Firefox Setup 64.0.exe", StartUrl());

        fx.Ui(() => fx.Find<RadioButton>("rbVerLatest").Checked = true);
        Assert.Equal("Firefox 65.0 English (US) 64-bit", Status());
    }

    [Fact]
    public void OtherLanguageIsUsedUntilDefaultIsChosen()
    {
        fx.Ui(() => { fx.Find<RadioButton>("rbLangOther").Checked = true; fx.Find<ComboBox>("cbLang").SelectedItem = "Hungarian"; });
        Assert.Equal("Firefox 65.0 Hungarian 64-bit", Status());
        Assert.NotNull(fx.Ui(() => fx.Find<PictureBox>("pbFlag").Image));
        Assert.Equal(Form1.global.releases + "65.0/win64/hu/Firefox Setup 65.0.exe", StartUrl());

        fx.Ui(() => fx.Find<RadioButton>("rbLangDefault").Checked = true);
        Assert.Equal("en-US", Form1.global.language);
        Assert.Equal("Firefox 65.0 English (US) 64-bit", Status());
    }

    [Fact]
    public void ThirtyTwoBitIsUsedInTheUrl()
    {
        try
        {
            fx.Ui(() => fx.Find<RadioButton>("rb32bit").Checked = true);
            Assert.Equal("Firefox 65.0 English (US) 32-bit", Status());
            Assert.Equal(Form1.global.releases + "65.0/win32/en-US/Firefox Setup 65.0.exe", StartUrl());
        }
        finally
        {
            fx.Ui(() => fx.Find<RadioButton>("rb64bit").Checked = true);
        }
    }

    [Fact]
    public void DownloadSavesTheInstallerAndItsChecksums()
    {
        string path = Downloaded("ffdt-test.exe");

        byte[] bytes = File.ReadAllBytes(path);
        // Expected bytes come straight from the sample tree's 64-bit en-US 65.0 installer.
        Assert.Equal(File.ReadAllBytes(Path.Combine(fx.Tree, "65.0", "win64", "en-US", "Firefox Setup 65.0.exe")), bytes);
        // The partial-download file must be gone once the download completes.
        Assert.False(File.Exists(path + Form1.global.fragmentExt));
        // The path may appear in the label text or in its tooltip.
        Assert.Contains(path, new[] { Status(), fx.Ui(() => fx.Item("statusStrip1", "slPlace").ToolTipText) });
        Assert.Equal(Hex(MD5.Create(), bytes), Form1.global.md5);
        Assert.Equal(Hex(SHA1.Create(), bytes), Form1.global.sha1);
        Assert.Equal(Hex(SHA256.Create(), bytes), Form1.global.sha256);
        File.Delete(path);

        try
        {
            fx.Ui(() => { fx.Find<RadioButton>("rbVerOther").Checked = true; fx.Find<ComboBox>("cbVersion").SelectedItem = "63.0"; });
            Start();
            // Start() has no dialog answer, so this also asserts that no save dialog opened for
            // 63.0.
            Assert.Equal("Please change version", Message());
        }
        finally
        {
            fx.Ui(() => fx.Find<RadioButton>("rbVerLatest").Checked = true);
        }
    }

    static string Hex(HashAlgorithm hash, byte[] bytes)
    {
        // Lowercase two-digit hex per byte, so byte 0x0A becomes "0a".
        return string.Concat(hash.ComputeHash(bytes).Select(b => b.ToString("x2")));
    }

    [Fact]
    public void CancelStopsTheDownloadAndLeavesNoFile()
    {
        string path = Download("ffdt-cancel.exe");
        fx.Ui(() => fx.Find<Button>("btnCancel").PerformClick());
        fx.WaitFor(() => fx.Item("statusStrip1", "slMessage").Text == "The download has been cancelled");
        Assert.False(File.Exists(path));
        Assert.False(File.Exists(path + Form1.global.fragmentExt));

        // A stalled download, with no progress event to come, stops too, and the next one finishes.
        Download("ffdt-cancel.exe");
        // Waiting for progress ensures data is flowing before the server is frozen.
        fx.WaitFor(() => fx.Find<ProgressBar>("progressBar1").Value > 0);
        // SIGSTOP freezes the server process, so no further data or progress event arrives.
        fx.Signal("STOP");
        try
        {
            System.Threading.Thread.Sleep(1000);
            fx.Ui(() => fx.Find<Button>("btnCancel").PerformClick());
            fx.WaitFor(() => fx.Item("statusStrip1", "slMessage").Text == "The download has been cancelled");
        }
        finally
        {
            // Resuming in finally keeps the server usable for later tests even if the cancel wait
            // times out.
            fx.Signal("CONT");
        }
        // A full download after the stall shows the form recovers.
        File.Delete(Downloaded("ffdt-cancel.exe"));
    }

    [Fact]
    public void CopyInfoPutsTheDownloadOnTheClipboard()
    {
        string path = Downloaded("ffdt-copy.exe");
        // Only the path text is checked, so the file itself is not needed.
        File.Delete(path);

        string text = fx.Ui(() =>
        {
            var link = fx.Find<LinkLabel>("llCopyInfo");
            // OnLinkClicked is protected, so it is invoked by reflection to raise LinkClicked as a
            // user click would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            // Runs inside the UI call because clipboard access needs the STA UI thread.
            return Clipboard.GetText();
        });
        foreach (string part in new[] { "Firefox version 65.0 English (US) 64-bit", path, Form1.global.dlUrl, Form1.global.md5, Form1.global.sha1, Form1.global.sha256 })
            Assert.Contains(part, text);
    }

    [Fact]
    public void ExtendedFilenameIsOfferedInTheSaveDialog()
    {
        var menu = fx.Item("menuStrip1", "extendedFilenameMenu");
        string offered = null;
        // The menu item toggles, so it is clicked once here and again in finally to switch it
        // back.
        fx.Ui(() => menu.PerformClick());
        try
        {
            Start(d => { offered = FormFixture.FileNameBox(d).Text; FormFixture.Press(d, "Cancel"); });
        }
        finally
        {
            fx.Ui(() => menu.PerformClick());
        }
        // Spaces become hyphens and the parentheses are dropped from "English (US)".
        Assert.Equal("Firefox-65.0-English-US-64-bit", offered);
    }

    [Fact]
    public void CurrentMenuCountsAndKillsBrowserProcesses()
    {
        var current = (ToolStripMenuItem)fx.Item("menuStrip1", "currentMenu");
        var kill = current.DropDownItems["killAllMenu"];
        // Showing the dropdown makes the menu refresh its process count label before it is read.
        Func<string> open = () => fx.Ui(() => { current.ShowDropDown(); current.HideDropDown(); return current.DropDownItems["fFProcessMenu"].Text; });

        Assert.Equal("Firefox Process: 0", open());
        Assert.False(fx.Ui(() => kill.Enabled));

        string dir = Path.Combine(Path.GetTempPath(), "ffdt-test-process");
        Directory.CreateDirectory(dir);
        // A copy of sleep named "firefox" is counted as a browser process; the argument 60 keeps
        // it alive long enough.
        File.Copy("/bin/sleep", Path.Combine(dir, "firefox"), true);
        using (Process browser = Process.Start(Path.Combine(dir, "firefox"), "60"))
        {
            Assert.Equal("Firefox Process: 1", open());
            // The kill asks for confirmation, answered with Yes.
            fx.Click(() => kill.PerformClick(), d => FormFixture.Press(d, "Yes"));
            Assert.True(browser.WaitForExit(5000));
        }
        Directory.Delete(dir, true);
    }
}
