/*
 * Drives the auto-update configuration form as a user would, then checks the files it leaves in
 * the app folder and its parent: the update text file, the AutoUpdate.xml manifest, Web.config,
 * renamed version files, the filled custom-action batch and the trace log. Most tests show the
 * form through the base class helpers, type a version and proxy URL, click a button and read the
 * message box text that Click returns. Second-mode tests first call RunInSecondMode, which reruns
 * the same method in an app domain set up for that mode and returns true in the outer run, so the
 * outer run stops there. The base class deletes every file and folder a test creates once the test
 * ends.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace AutoUpdateUI.Tests
{
    public class AutoUpdateFormTests : UiTest
    {
        const string Proxy = "https://proxy.test/ProxyService";

        static string Version(Form form)
        {
            return Get<TextBox>(form, "txtSAMVersion").Text;
        }

        /// <summary>
        /// Returns the text of the message box the click shows, or null when none appears.
        /// </summary>
        static string Click(Form form, string button)
        {
            return Message(() => Get<Button>(form, button).PerformClick());
        }

        /// <summary>Opens the main form, types the version and proxy URL and clicks Enable.</summary>
        static AutoUpdateForm Enable(string version, string tick = null)
        {
            AutoUpdateForm form = Show<AutoUpdateForm>();
            Type(Get<TextBox>(form, "txtSAMVersion"), version);
            Type(Get<TextBox>(form, "txtProxyURL"), Proxy);
            // tick names a check box field to set before the click, e.g. chkSAMChat_Update or
            // chk_UpgradeWith_ConfigFile; null leaves the boxes as the form shows them.
            if (tick != null) Get<CheckBox>(form, tick).Checked = true;
            // Every caller relies on this assertion, so a failed enable stops the test here rather
            // than at a later file check.
            Assert.Equal("Auto Update Configuration Enabled Successfully.", Click(form, "btnEnableUpdate"));
            return form;
        }

        static XmlDocument Manifest(string file)
        {
            XmlDocument document = new XmlDocument();
            document.Load(file);
            return document;
        }

        static string[] Files(XmlDocument manifest)
        {
            // Keeps document order, so comparing two arrays checks both which files are listed and
            // their sequence.
            return manifest.SelectNodes("ROOT/Files/File").Cast<XmlNode>().Select(node => node.InnerText).ToArray();
        }

        static void WriteWebConfig(string appSettings)
        {
            // Written to SiteDir, the parent of the app folder; an empty argument gives an
            // appSettings block with no keys.
            File.WriteAllText(Path.Combine(SiteDir, "Web.config"), "<configuration><appSettings>" + appSettings + "</appSettings></configuration>");
        }

        static string WebConfigKey()
        {
            // Throws a NullReferenceException when no add element with key SAMUpdateServer exists,
            // so an absent key fails the test.
            return Manifest(Path.Combine(SiteDir, "Web.config")).SelectSingleNode("//add[@key='SAMUpdateServer']/@value").Value;
        }

        [Fact]
        public void Start_ComesUpInFirstMode()
        {
            AutoUpdateForm form = Show<AutoUpdateForm>();

            Assert.Equal("SAM Agent Auto-Update Configuration", form.Text);
            // With no setup files in the app folder, the version box starts with this mode's
            // default version.
            Assert.Equal("2.0.3.11", Version(form));
            Assert.True(Get<CheckBox>(form, "chkSAMChat_Update").Visible);
        }

        [Fact]
        public void Start_SettingSelectsSecondMode()
        {
            if (RunInSecondMode(nameof(Start_SettingSelectsSecondMode))) return;
            AutoUpdateForm form = Show<AutoUpdateForm>();

            Assert.Equal("SSI Agent Auto-Update Configuration", form.Text);
            Assert.Equal("3.0.1.21", Version(form));
            Assert.False(Get<CheckBox>(form, "chkSAMChat_Update").Visible);
        }

        [Theory]
        [InlineData(false, "SAMupdate.txt", @"\SAMAgent.exe:2.2.4.7;", "SAMAutoUpdate")]
        [InlineData(true, "SIUpdate.txt", "SystemInformation.exe:2.2.4.7;", "SIAutoUpdate")]
        public void Start_LoadsExistingSetupOfItsMode(bool secondMode, string updateFile, string line, string folder)
        {
            // The && skips the rerun for the first-mode row; for the second-mode row the arguments
            // are passed on so the inner run gets the same data.
            if (secondMode && RunInSecondMode(nameof(Start_LoadsExistingSetupOfItsMode), secondMode, updateFile, line, folder)) return;
            File.WriteAllText(InApp(updateFile), line + "\r\n");
            // BaseURL is proxy, folder and version; the test expects the form to split it back
            // into the proxy box and to show it whole in the URL label.
            File.WriteAllText(InApp("AutoUpdate.xml"), "<ROOT><Files><VersionCheck Version=\"2.2.4.7\" BaseURL=\"" + Proxy + "/" + folder + "/2.2.4.7/\" /></Files></ROOT>");

            AutoUpdateForm form = Show<AutoUpdateForm>();

            Assert.Equal("2.2.4.7", Version(form));
            Assert.Equal(Proxy, Get<TextBox>(form, "txtProxyURL").Text);
            Assert.Equal(Proxy + "/" + folder + "/2.2.4.7/", Get<LinkLabel>(form, "lblFinalURL").Text);
        }

        [Fact]
        public void Typing_SetsTheUrlLabel()
        {
            AutoUpdateForm form = Show<AutoUpdateForm>();
            LinkLabel label = Get<LinkLabel>(form, "lblFinalURL");

            Type(Get<TextBox>(form, "txtSAMVersion"), "2.5.1.0");
            Type(Get<TextBox>(form, "txtProxyURL"), Proxy);
            Assert.Equal(Proxy + "/SAMAutoUpdate/2.5.1.0/", label.Text);

            Type(Get<TextBox>(form, "txtProxyURL"), Proxy + "/");
            Assert.Equal(Proxy + "/SAMAutoUpdate/2.5.1.0/", label.Text);
        }

        [Fact]
        public void Enable_WritesUpdateFileManifestAndWebConfig()
        {
            // An empty appSettings block checks that the SAMUpdateServer key is added when it is
            // absent.
            WriteWebConfig("");

            Enable("2.0.3.11");

            Assert.Equal(@"\SAMAgent.exe:2.0.3.11;", File.ReadAllText(InApp("SAMupdate.txt")).Trim());
            XmlDocument manifest = Manifest(InApp("AutoUpdate.xml"));
            XmlNode check = manifest.SelectSingleNode("ROOT/Files/VersionCheck");
            Assert.Equal("2.0.3.11", check.Attributes["Version"].Value);
            Assert.Equal(Proxy + "/SAMAutoUpdate/2.0.3.11/", check.Attributes["BaseURL"].Value);
            // With chk_UpgradeWith_ConfigFile unticked, the config file entry and DosCommand
            // blocks stay out of the manifest.
            Assert.DoesNotContain("SAMAgent.exe.config.txt", Files(manifest));
            Assert.Null(manifest.SelectSingleNode("//DosCommand"));
            // The Web.config value is the proxy plus folder, without the version.
            Assert.Equal(Proxy + "/SAMAutoUpdate/", WebConfigKey());
        }

        [Theory]
        [InlineData("2.0.0.9", false, "AutoUpdate_2.0.0.x.xml")]
        [InlineData("2.0.4.2", false, "AutoUpdate_2.0.1.x.xml")]
        [InlineData("2.0.3.11", true, "AutoUpdate_2.0.1.x.xml")]
        [InlineData("2.2.4.1", false, "AutoUpdate_2.2.4.x.xml")]
        [InlineData("2.5.0.3", false, "AutoUpdate_2.5.x.x.xml")]
        [InlineData("3.1.0.0", true, "AutoUpdate_Chat_2.0.1.x.xml")]
        [InlineData("3.1.0.0", false, "AutoUpdate_2.0.1.x.xml")]
        public void Enable_VersionPicksTheTemplate(string version, bool chat, string template)
        {
            Enable(version, chat ? "chkSAMChat_Update" : null);

            // Only the File lists are compared, so the VersionCheck element the form writes
            // doesn't affect the match.
            Assert.Equal(Files(Manifest(InApp(@"MasterConfig/" + template))), Files(Manifest(InApp("AutoUpdate.xml"))));
        }

        [Fact]
        public void Enable_WithConfigFileOpensTheConfigBlocks()
        {
            Enable("2.2.4.1", "chk_UpgradeWith_ConfigFile");

            XmlDocument manifest = Manifest(InApp("AutoUpdate.xml"));
            Assert.Contains("SAMAgent.exe.config.txt", Files(manifest));
            Assert.NotNull(manifest.SelectSingleNode("//DosCommand"));
        }

        [Fact]
        public void Enable_ChangesADifferentWebConfigKey()
        {
            // WebConfigKey reads the first matching key, so the old value must be replaced rather
            // than a second key appended.
            WriteWebConfig("<add key=\"SAMUpdateServer\" value=\"http://old/SAMAutoUpdate/\" />");

            Enable("2.0.3.11");

            Assert.Equal(Proxy + "/SAMAutoUpdate/", WebConfigKey());
        }

        [Fact]
        public void Enable_WithoutWebConfigSkipsIt()
        {
            Enable("2.0.3.11");

            // With no Web.config in the parent folder none is created, and the manifest is still
            // written.
            Assert.False(File.Exists(Path.Combine(SiteDir, "Web.config")));
            Assert.True(File.Exists(InApp("AutoUpdate.xml")));
        }

        [Fact]
        public void Enable_RenamesConfigAndSysFilesOfTheVersion()
        {
            Directory.CreateDirectory(InApp("2.0.3.11"));
            foreach (string name in new[] { "SAMAgent.exe.config", "Driver.sys", "AgentScan.dll" })
                File.WriteAllText(InApp("2.0.3.11/" + name), name);

            Enable("2.0.3.11");

            // Files ending in .config or .sys gain a .txt suffix while the .dll is left as it was;
            // ordinal sorting makes the check independent of the order GetFiles returns.
            Assert.Equal(new[] { "AgentScan.dll", "Driver.sys.txt", "SAMAgent.exe.config.txt" },
                Directory.GetFiles(InApp("2.0.3.11")).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal));
        }

        [Theory]
        [InlineData("2.0.3.11", true)]
        [InlineData("2.0.3&11", false)]
        public void Enable_FillsTheCustomActionBatch(string version, bool written)
        {
            // The two placeholders are expected to become the app folder, and the app folder plus
            // a backslash and the version.
            File.WriteAllText(InApp("CustomAction.bat"), "cd **SAMAUTOUPDATE_PATH**\r\ncopy **SAMAUTOUPDATE_PATH_VER**");

            Enable(version);

            // The row with '&' in the version expects no filled copy to be written at all.
            Assert.Equal(written, File.Exists(InApp("CustomAction_tmp.bat")));
            if (written)
                Assert.Equal("cd " + AppDir + "\r\ncopy " + AppDir + @"\" + version, File.ReadAllText(InApp("CustomAction_tmp.bat")).Trim());
        }

        [Fact]
        public void Enable_RunsACustomActionWithLongOutputToItsEnd()
        {
            // Here the batch is a shell script: the filled copy keeps the mode of the one it overwrites.
            File.WriteAllText(InApp("CustomAction.bat"), "#!/bin/sh\nseq 100000 | timeout 5 cat && touch '**SAMAUTOUPDATE_PATH**/ran'");
            File.WriteAllText(InApp("CustomAction_tmp.bat"), "");
            Process.Start("chmod", "+x " + InApp("CustomAction_tmp.bat")).WaitForExit();

            Enable("2.0.3.11");

            // touch runs only if cat exits within five seconds, which needs all 100000 lines of
            // output to be read while the batch runs; the marker file ran shows the batch reached
            // its end.
            Assert.True(File.Exists(InApp("ran")));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Enable_CopiesChatFilesOnlyWhenTicked(bool chat)
        {
            Directory.CreateDirectory(InApp("2.0.3.11/Chat"));
            File.WriteAllText(InApp("2.0.3.11/Chat/SAMChat.exe"), "chat");

            Enable("2.0.3.11", chat ? "chkSAMChat_Update" : null);

            // Chat files are expected to go from the Chat subfolder into the version folder with a
            // .txt suffix, only when the chat box is ticked.
            Assert.Equal(chat, File.Exists(InApp("2.0.3.11/SAMChat.exe.txt")));
        }

        [Fact]
        public void Validate_ListsOneUrlPerExtension()
        {
            File.WriteAllText(InApp("AutoUpdate.xml"), "<ROOT><Files><VersionCheck Version=\"1\" BaseURL=\"http://p/SAMAutoUpdate/1/\" />"
                + "<File>a.dll</File><File>b.dll</File><File>c.xml</File></Files></ROOT>");
            AutoUpdateForm form = Show<AutoUpdateForm>();

            // Keeps only lines starting with http, so any heading text in the message is ignored.
            string[] urls = Click(form, "btnValidateConfig").Split('\n').Select(line => line.Trim()).Where(line => line.StartsWith("http")).ToArray();

            // One URL per extension: b.dll is dropped because a.dll already covers .dll; each URL
            // is BaseURL plus the file name.
            Assert.Equal(new[] { "http://p/SAMAutoUpdate/1/a.dll", "http://p/SAMAutoUpdate/1/c.xml" }, urls);
        }

        [Fact]
        public void Validate_WithoutManifestSaysNotConfigured()
        {
            AutoUpdateForm form = Show<AutoUpdateForm>();

            Assert.Equal("Auto Update Not Configured.", Click(form, "btnValidateConfig"));
        }

        [Fact]
        public void Disable_RenamesTheUpdateFileOverAnOlderCopy()
        {
            File.WriteAllText(InApp("SAMupdate.txt"), @"\SAMAgent.exe:2.0.3.11;");
            File.WriteAllText(InApp("SAMupdate.txt_"), @"\SAMAgent.exe:2.0.3.10;");
            AutoUpdateForm form = Show<AutoUpdateForm>();

            Assert.Equal("Auto Update Disabled Successfully", Click(form, "btnDisable"));
            Assert.False(File.Exists(InApp("SAMupdate.txt")));
            Assert.Equal(@"\SAMAgent.exe:2.0.3.11;", File.ReadAllText(InApp("SAMupdate.txt_")));
        }

        [Fact]
        public void SecondMode_EnableAndDisableUseItsUpdateFile()
        {
            if (RunInSecondMode(nameof(SecondMode_EnableAndDisableUseItsUpdateFile))) return;

            AutoUpdateForm form = Enable("3.0.1.22");
            Assert.Equal("SystemInformation.exe:3.0.1.22;", File.ReadAllText(InApp("SIUpdate.txt")).Trim());
            // Second mode writes SIUpdate.txt, whose line has no leading backslash, and leaves the
            // first mode's file alone.
            Assert.False(File.Exists(InApp("SAMupdate.txt")));

            Click(form, "btnDisable");
            Assert.True(File.Exists(InApp("SIUpdate.txt_")));
            Assert.False(File.Exists(InApp("SIUpdate.txt")));
        }

        [Fact]
        public void UrlLabel_CreatesTheVersionFolderAndOpensIt()
        {
            string bin = Path.Combine(AppDir, "fakebin");
            string record = Path.Combine(AppDir, "opened.txt");
            Directory.CreateDirectory(bin);
            // A fake explorer.exe that records its first argument; its folder goes first on PATH
            // so it is found first, and PATH is restored in finally for later tests.
            File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\nprintf '%s' \"$1\" > '" + record + "'\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "explorer.exe")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                AutoUpdateForm form = Show<AutoUpdateForm>();
                Handle(form, "lblFinalURL_LinkClicked");
                // Polls up to 100 times at 50 ms, about five seconds, because the started process
                // runs on its own.
                for (int wait = 0; wait < 100 && !File.Exists(record); wait++) Thread.Sleep(50);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }

            Assert.True(Directory.Exists(InApp("2.0.3.11")));
            // The folder opened is the app folder, a backslash and the default version 2.0.3.11.
            Assert.Equal(AppDir + @"\2.0.3.11", File.ReadAllText(record));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void UnexpectedError_IsShownAndLogged(bool oversizedLog)
        {
            Directory.CreateDirectory(InApp("Logs"));
            // One row gives a log one character over 1000 KB, the other a short earlier entry.
            File.WriteAllText(InApp("Logs/Trace.log"), oversizedLog ? new string('x', 1000 * 1024 + 1) : "earlier entry\r\n");
            AutoUpdateForm form = Show<AutoUpdateForm>();
            // The malformed manifest is written after the form is shown, so the error comes from
            // the Validate click rather than from loading.
            File.WriteAllText(InApp("AutoUpdate.xml"), "not a manifest");

            Assert.Equal("An unexpected error has occurred. Please refer to the logs for more information.", Click(form, "btnValidateConfig"));
            string log = File.ReadAllText(InApp("Logs/Trace.log"));
            // An oversized log is replaced, so it no longer starts with the earlier entry, while a
            // small one is appended to; either way the log ends under 1000 KB.
            Assert.Equal(oversizedLog, !log.StartsWith("earlier entry"));
            Assert.Contains("Timestamp: ", log);
            Assert.Contains("Error Message: ", log);
            Assert.True(log.Length < 1000 * 1024);
        }

        [Fact]
        public void LimitFileSize_KeepsOneBackupOfAFileOverTenMegabytes()
        {
            string big = InApp("big.log"), small = InApp("small.log"), backup = InApp("_Backup_big.log");
            // big is one byte over 10 MB and small exactly 10 MB: only files strictly larger than
            // the limit are moved.
            using (FileStream stream = File.Create(big)) stream.SetLength(10 * 1024 * 1024 + 1);
            using (FileStream stream = File.Create(small)) stream.SetLength(10 * 1024 * 1024);
            File.WriteAllText(backup, "older backup");

            CommonUtils.LimitFileSize(big);
            CommonUtils.LimitFileSize(small);

            Assert.False(File.Exists(big));
            // The backup now has big's length, so the older backup was overwritten rather than
            // kept beside it.
            Assert.Equal(10 * 1024 * 1024 + 1, new FileInfo(backup).Length);
            Assert.True(File.Exists(small));
            Assert.False(File.Exists(InApp("_Backup_small.log")));
        }
    }
}
