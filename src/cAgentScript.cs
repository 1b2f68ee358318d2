/*
 * Builds an agent install batch script from a template. The user gives an MSI path, an optional
 * update exe path, a primary URL and an optional secondary URL. EnableTextBox runs on load and
 * after each checkbox change, and sets whether each optional box is enabled. Create Batch File
 * reads a template .bat from the application root, fills in its placeholders and shows the result
 * in the read-only output box. Copy Text puts that output on the clipboard.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace AutoUpdateUI
{
    public partial class cAgentScript : Form
    {
        
        public cAgentScript()
        {
            InitializeComponent();
        }

        private void txtSAMSetup_Path_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtUpdate_Path_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtPrimaryURL_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtSecondaryURL_TextChanged(object sender, EventArgs e)
        {

        }


        

        /// <summary>
        /// Returns the folder that holds this assembly, without the "file:" prefix. When isRoot is
        /// true, a "\bin\" segment collapses to "\", so "C:\App\bin\Debug\" becomes "C:\App\Debug".
        /// </summary>
        public static string fnGetAppPath(bool isRoot)
        {
            string sAppLocation = "";
            try
            {

                sAppLocation = Path.GetDirectoryName(Assembly.GetAssembly(typeof(cAgentScript)).CodeBase);
                sAppLocation = sAppLocation.Replace("file:\\", "").Replace("file:", "");
                if (!sAppLocation.EndsWith(@"\")) sAppLocation = sAppLocation + @"\";

                if (isRoot && sAppLocation.Contains(@"bin\"))
                {
                    sAppLocation = sAppLocation.Replace(@"\bin\", @"\");
                }

                // The result never ends in a backslash, so callers join it with Path.Combine.
                sAppLocation = sAppLocation.TrimEnd(new char[] { '\\' });
            }
            catch (Exception)
            {
                throw;
            }

            return sAppLocation;
        }

        private void lnkBrowse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The dialog opens in the application root. Any failure here is swallowed with no
                // message.
                openFileDialog1.InitialDirectory = cAgentScript.fnGetAppPath(true);

                DialogResult dr = openFileDialog1.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    txtSAMSetup_Path.Text = openFileDialog1.FileName;
                    
                }
            }
            catch (Exception)
            {
            }
        }

        private void cAgentScript_Load(object sender, EventArgs e)
        {
            try
            {
                tvSetupView.ExpandAll();
                // Applies the initial enabled state from the checkboxes' designer defaults.
                EnableTextBox();
            }
            catch (Exception ex)
            {
                ShowError(ex.ToString());
            }
        }

        /// <summary>
        /// Disabling a box keeps its text, and btnCreateBatch_Click still reads txtUpdate_Path
        /// whatever the checkbox state.
        /// </summary>
        private void EnableTextBox()
        {
            txtUpdate_Path.Enabled = chkUseUpdateExe.Checked;
            txtSecondaryURL.Enabled = chkSecondaryURL.Checked;
        }

        private void chkUseUpdateExe_CheckedChanged(object sender, EventArgs e)
        {
            EnableTextBox();
        }

        private void chkSecondaryURL_CheckedChanged(object sender, EventArgs e)
        {
            EnableTextBox();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }


        private string getPrimaryURL  {

            get {
                
               return  txtPrimaryURL.Text.Trim().TrimEnd( new char[]{'/'}) + lblUrlEntwidget.Text;
                
            }
        }
        private string getSecondaryURL
        {

            get
            {
                // A blank secondary box falls back to the primary URL. The checkbox state is not
                // consulted.
                if (string.IsNullOrEmpty(txtSecondaryURL.Text.Trim()))
                {
                    return txtPrimaryURL.Text.Trim().TrimEnd(new char[] { '/' }) + lblUrlEntwidget.Text;
                }
                else {
                    return txtSecondaryURL.Text.Trim().TrimEnd(new char[] { '/' }) + lblUrlEntwidget.Text;
                }

            }
        }

        private void ShowMsg(string sMsg)
        {
            MessageBox.Show(sMsg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void ShowError(string sMsg)
        {
            MessageBox.Show(sMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnCreateBatch_Click(object sender, EventArgs e)
        {
            try
            {

                if (string.IsNullOrEmpty(txtSAMSetup_Path.Text.Trim()) || string.IsNullOrEmpty(txtPrimaryURL.Text.Trim()))
                {
                    ShowMsg("Specify MSI Path and URL details!...");
                    return;
                }
                    


                string spath = cAgentScript.fnGetAppPath(true);
                // If the template file is missing, nothing happens and no message is shown.
                spath = Path.Combine(spath, "Asset_Agent_InsallScript_Template.bat");

                if (File.Exists(spath))
                {

                    //Asset_Agent_InsallScript_Template.bat
                    string sContent = File.ReadAllText(spath);

                    // For "\\srv\SAMAgent\Setup\Agent.msi", the path placeholder gets
                    // "\\srv\SAMAgent\Setup" and the name placeholder gets "Agent.msi".
                    sContent = sContent.Replace("*SAM_SETUP_PATH*", Path.GetDirectoryName(txtSAMSetup_Path.Text));
                    sContent = sContent.Replace("*SAM_MSI_NAME*", Path.GetFileName(txtSAMSetup_Path.Text));


                    string sUpdatePath = txtUpdate_Path.Text.Trim();
                    if (string.IsNullOrEmpty(sUpdatePath))
                    {
                        // The default exe sits two folders above the MSI, under UpdateAgent. For
                        // the example above that is
                        // "\\srv\SAMAgent\UpdateAgent\UpdateSAMAgent.exe", the layout the tree
                        // view shows.
                        sUpdatePath = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(txtSAMSetup_Path.Text)), @"UpdateAgent\UpdateSAMAgent.exe");
                    }

                    sContent = sContent.Replace("*SAM_UPDATE_PATH*", Path.GetDirectoryName(sUpdatePath));
                    sContent = sContent.Replace("*SAM_UPDATE_NAME*", Path.GetFileName(sUpdatePath));

                    sContent = sContent.Replace("*PRIMARY_URL*", getPrimaryURL);
                    sContent = sContent.Replace("*SECONDARY_URL*", getSecondaryURL);

                    txtBatchOuput.Text = sContent;

                    
                }


            }
            catch (Exception ex)
            {
                ShowError(ex.ToString());
            }
        }

        private void lnkCopyText_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Blank output is skipped, because Clipboard.SetText throws on an empty string.
                if (!string.IsNullOrEmpty(txtBatchOuput.Text.Trim()))
                {
                    Clipboard.SetText(txtBatchOuput.Text);
                    
                }
            }
            catch (Exception ex)
            {
                ShowError(ex.ToString());
            }
        }
    }
}
