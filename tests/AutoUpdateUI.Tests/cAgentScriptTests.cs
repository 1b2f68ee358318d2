/*
 * Checks the agent install script creator form by filling its text boxes and check boxes, clicking
 * Create Batch and reading the output box. Fill sets Text directly, without the key and focus
 * events Type raises, and CreateBatch returns the message box text, or null when none appears.
 * Private link handlers are run through Handle, and the modal forms they open are driven through
 * WhileModal.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AutoUpdateUI.Tests
{
    public class cAgentScriptTests : UiTest
    {
        const string Entwidgets = "/EntWidgets/Service.asmx";

        static string CreateBatch(Form form)
        {
            return Message(() => Get<Button>(form, "btnCreateBatch").PerformClick());
        }

        static void Fill(Form form, string box, string text)
        {
            Get<TextBox>(form, box).Text = text;
        }

        [Fact]
        public void CreateBatch_FromTheMainFormFillsEveryPlaceholder()
        {
            AutoUpdateForm main = Show<AutoUpdateForm>();
            string output = null;

            // The creator opens modally from the main form's link, so the checks run inside
            // onShown; WhileModal returns false if it never appeared.
            Assert.True(WhileModal(() => Handle(main, "lbtnScriptCreator_LinkClicked"), form => form is cAgentScript, form =>
            {
                Fill(form, "txtSAMSetup_Path", "/share/Agent/Setup/Agent.msi");
                Fill(form, "txtPrimaryURL", "http://proxy.test/svc/");
                Assert.Null(CreateBatch(form));
                output = Get<TextBox>(form, "txtBatchOuput").Text;
            }));

            // The MSI path is rebuilt as its folder, a backslash and the file name; with the
            // update box unticked, the update exe path is the MSI folder's parent plus
            // UpdateAgent\UpdateSAMAgent.exe, and the secondary URL repeats the primary.
            Assert.Contains("msiexec /i \"/share/Agent/Setup\\Agent.msi\" /qn", output);
            Assert.Contains("PRIMARYURL=\"http://proxy.test/svc" + Entwidgets + "\" SECONDARYURL=\"http://proxy.test/svc" + Entwidgets + "\"", output);
            Assert.Contains("\"/share/Agent/UpdateAgent\\UpdateSAMAgent.exe\"", output);
            // No asterisk left in the output shows every placeholder was replaced.
            Assert.DoesNotContain("*", output);
        }

        [Fact]
        public void CreateBatch_TakesTheGivenUpdatePathAndSecondaryUrl()
        {
            cAgentScript form = Show<cAgentScript>();
            Get<CheckBox>(form, "chkUseUpdateExe").Checked = true;
            Get<CheckBox>(form, "chkSecondaryURL").Checked = true;
            Fill(form, "txtSAMSetup_Path", "/share/Agent/Setup/Agent.msi");
            Fill(form, "txtUpdate_Path", "/opt/update/Upd.exe");
            Fill(form, "txtPrimaryURL", "http://proxy.test/svc");
            Fill(form, "txtSecondaryURL", "http://backup.test/svc/");

            CreateBatch(form);

            string output = Get<TextBox>(form, "txtBatchOuput").Text;
            Assert.Contains("SECONDARYURL=\"http://backup.test/svc" + Entwidgets + "\"", output);
            // The given update path is split the same way: /opt/update and Upd.exe joined by a
            // backslash.
            Assert.Contains("\"/opt/update\\Upd.exe\"", output);
        }

        [Theory]
        [InlineData("", "http://proxy.test/svc")]
        [InlineData("/share/Agent/Setup/Agent.msi", " ")]
        public void CreateBatch_AsksForMsiPathAndPrimaryUrl(string msi, string url)
        {
            cAgentScript form = Show<cAgentScript>();
            Fill(form, "txtSAMSetup_Path", msi);
            Fill(form, "txtPrimaryURL", url);

            // Either an empty MSI path or a whitespace-only URL gives this message and leaves the
            // output empty.
            Assert.Equal("Specify MSI Path and URL details!...", CreateBatch(form));
            Assert.Equal("", Get<TextBox>(form, "txtBatchOuput").Text);
        }

        [Fact]
        public void CheckBoxes_EnableTheirTextBoxes()
        {
            cAgentScript form = Show<cAgentScript>();
            TextBox update = Get<TextBox>(form, "txtUpdate_Path"), secondary = Get<TextBox>(form, "txtSecondaryURL");
            Assert.False(update.Enabled);
            Assert.False(secondary.Enabled);

            // Each check box enables only its own text box.
            Get<CheckBox>(form, "chkUseUpdateExe").Checked = true;
            Assert.True(update.Enabled);
            Assert.False(secondary.Enabled);

            Get<CheckBox>(form, "chkSecondaryURL").Checked = true;
            Get<CheckBox>(form, "chkUseUpdateExe").Checked = false;
            Assert.False(update.Enabled);
            Assert.True(secondary.Enabled);
        }

        [Fact]
        public void CopyText_PutsTheOutputOnTheClipboard()
        {
            cAgentScript form = Show<cAgentScript>();
            Clipboard.SetText("earlier");

            Handle(form, "lnkCopyText_LinkClicked");
            // With no output yet, the copy leaves the clipboard unchanged.
            Assert.Equal("earlier", Clipboard.GetText());

            Fill(form, "txtSAMSetup_Path", "/share/Agent/Setup/Agent.msi");
            Fill(form, "txtPrimaryURL", "http://proxy.test/svc");
            CreateBatch(form);
            Handle(form, "lnkCopyText_LinkClicked");
            Assert.Equal(Get<TextBox>(form, "txtBatchOuput").Text, Clipboard.GetText());
        }

        [Fact]
        public void Browse_FillsTheMsiPathFromTheAppFolder()
        {
            File.WriteAllText(InApp("Agent.msi"), "");
            cAgentScript form = Show<cAgentScript>();
            Get<OpenFileDialog>(form, "openFileDialog1").FileName = "Agent.msi";

            // The file dialog is matched as the visible form that has an accept button; clicking
            // it accepts the preset name Agent.msi, which the test expects to resolve to the app
            // folder.
            Assert.True(WhileModal(() => Handle(form, "lnkBrowse_LinkClicked"), dialog => dialog.AcceptButton != null,
                dialog => dialog.AcceptButton.PerformClick()));

            Assert.Equal(InApp("Agent.msi"), Get<TextBox>(form, "txtSAMSetup_Path").Text);
        }
    }
}
