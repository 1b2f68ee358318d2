/*
 * A Windows Forms dialog that sets up agent auto-update files in the folder this assembly runs
 * from. On load, the IsSSI_Update app setting picks SAM or SSI mode, three file paths are fixed,
 * and the version and proxy URL are read back from the existing version file and AutoUpdate.xml.
 * Edits to either text box rebuild the final URL label, and the enable button writes that label
 * into AutoUpdate.xml, built from a master XML template. The enable button also updates
 * SAMUpdateServer in a Web.config, runs a generated batch file and copies chat files. The validate
 * button lists one download URL per file type, and the disable button renames the version file
 * with a trailing underscore.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace AutoUpdateUI
{
    public partial class AutoUpdateForm : Form
    {
        /// <summary>
        /// Full paths of SAMupdate.txt, AutoUpdate.xml and SIUpdate.txt under the app folder. They
        /// are null until Form1_Load assigns them, so every handler that reads them relies on the
        /// load having run first.
        /// </summary>
        private string sSAMupdate;
        private string sAutoUpdate;
        private string sSSIUpdate;

        public AutoUpdateForm()
        {
            InitializeComponent();
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.EnableConfig(false);
        }

        private void btnEnableUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The order matters here. If the manifest step throws, Web.config, the batch step
                // and the chat copy are all skipped. A step's error is shown instead of the success
                // message, except a file FileRename can't rename or a batch StartProcess can't start.
                this.EnableAutoUpdate();
                SaveWebConfig(GetWebConfigPath);
                this.ExecuteCustomAction();
                CopyChatFiles();
                ShowMsg("Auto Update Configuration Enabled Successfully.");
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private string getProxyBaseURL
        {            
            get
            {
                string sURL = string.Empty;
                // Add "/" at End of URL
                if (!txtProxyURL.Text.EndsWith("/"))
                {
                    sURL = txtProxyURL.Text + "/";
                }
                else
                {
                    sURL = txtProxyURL.Text;
                }
                return sURL;
            }            
        }

        /// <summary>
        /// Appends newExtn to the full file name rather than replacing the extension, e.g.
        /// app.config becomes app.config.txt. Any failure, such as a target that already exists, is
        /// swallowed and the file is left as it was.
        /// </summary>
        public void FileRename(string sfile, string newExtn)
        {
            try
            {
                System.IO.File.Move(
                    sfile,
                    Path.Combine(System.IO.Path.GetDirectoryName(sfile), System.IO.Path.GetFileName(sfile)) + newExtn);
            }
            catch { }
        }

        /// <summary>
        /// Runs after EnableAutoUpdate and SaveWebConfig. It works on the version folder, the app
        /// folder plus the trimmed version text, which is the same folder lblFinalURL_LinkClicked
        /// opens.
        /// </summary>
        public void ExecuteCustomAction()
        {
            try
            {
                #region Handling Config File
                string customActionPath;
                try
                {
                    string actualPath = Path.Combine(fnGetAppPath(),this.txtSAMVersion.Text.Trim());
                    if (Directory.Exists(actualPath))
                    {
                        // Every *.config and then every *.sys file gets ".txt" appended. A missing
                        // version folder skips this step without error.
                        string[] files = Directory.GetFiles(actualPath, "*.config");
                        foreach (string file in files)
                            FileRename(file, ".txt");

                        files = Directory.GetFiles(actualPath, "*.sys");
                        foreach (string file in files)
                            FileRename(file, ".txt");
                    }
                }
                catch { throw; }

                // The batch is only generated and run when CustomAction.bat exists and the version
                // text has none of the listed command-shell metacharacters or line breaks.
                // Otherwise this step does nothing and raises no error.
                customActionPath = System.IO.Path.Combine(fnGetAppPath(),"CustomAction.bat");
                if (File.Exists(customActionPath) &&
                    this.txtSAMVersion.Text.Trim().IndexOfAny(new char[] { '&', '|', '<', '>', '^', '%', '"', '\r', '\n' }) < 0)
                {
                    using (StreamWriter outfile = new StreamWriter(System.IO.Path.Combine(fnGetAppPath(),"CustomAction_tmp.bat"), false))
                    {
                        string data = File.ReadAllText(customActionPath);
                        data = data.Replace("**SAMAUTOUPDATE_PATH**", fnGetAppPath().Trim('\\'));
                        data = data.Replace("**SAMAUTOUPDATE_PATH_VER**", fnGetAppPath().Trim('\\') + @"\" + this.txtSAMVersion.Text.Trim());
                        outfile.WriteLine(data);
                    }
                    // The template itself is left untouched; each run overwrites
                    // CustomAction_tmp.bat and executes it hidden. StartProcess's exit code is
                    // ignored here.
                    StartProcess(System.IO.Path.Combine(fnGetAppPath(),"CustomAction_tmp.bat"), "");
                }
                #endregion
            }
            catch { throw; }
        }

        private void SaveWebConfig(string sPath)
        {
            bool IsUpdate = false;
            string sKey = "SAMUpdateServer";
            string sConfigVal = "";
            sConfigVal = getProxyBaseURL + "SAMAutoUpdate/";

            if (File.Exists(sPath))
            {
                System.Configuration.Configuration configuration = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(
                    new System.Configuration.ExeConfigurationFileMap() { ExeConfigFilename = sPath }, System.Configuration.ConfigurationUserLevel.None);

               KeyValueConfigurationElement sConfigValue = configuration.AppSettings.Settings[sKey];
               if (sConfigValue != null)
                {
                    if (!sConfigValue.Value.Equals(sConfigVal))
                    {
                        sConfigValue.Value = sConfigVal;
                        IsUpdate = true;
                    }
                }
                else
                {
                    configuration.AppSettings.Settings.Add(sKey, sConfigVal);
                    IsUpdate = true;
                }

                // The file is saved only when the key was added or its value differed, so an
                // unchanged Web.config is not rewritten.
                if (IsUpdate)
                {
                    configuration.Save(ConfigurationSaveMode.Modified);
                }
            }
        }
       
        /// <summary>
        /// Keeps the two mode checkboxes opposite, taking the one named by IsSAM as the source.
        /// Setting the other box raises its CheckedChanged, which calls back here with the opposite
        /// flag. That call writes the value the source already has, so no further event fires and
        /// the loop stops. The SAM box is hidden whenever it ends up unchecked.
        /// </summary>
        private void EnableConfig(bool IsSAM)
        {
            if (IsSAM)
            {
                this.chkSSIAgent.Checked = !this.chkSAMAutoUpdate.Checked;
            }
            else
            {
                this.chkSAMAutoUpdate.Checked = !this.chkSSIAgent.Checked;
            }
            this.chkSAMAutoUpdate.Visible = this.chkSAMAutoUpdate.Checked;
        }


        /// <summary>
        /// The assembly's CodeBase is a URI, so its directory comes back with a "file:\" or "file:"
        /// prefix, which is stripped. A trailing backslash is then guaranteed, and callers
        /// concatenate or combine file names onto it directly.
        /// </summary>
        public static string fnGetAppPath()
        {
            string sPath = "";
            try
            {
                sPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetAssembly(typeof(AutoUpdateForm)).CodeBase);
                sPath = sPath.Replace(@"file:\", "").Replace("file:", "");
                if (!sPath.EndsWith(@"\")) sPath += @"\";
            }
            catch (Exception)
            {
                throw;
            }
            return sPath;
        }


        /// <summary>
        /// "\bin\" and "\Debug\" are collapsed out of the app path, and two directory levels are
        /// then dropped. For example, "C:\web\Update\bin\" becomes "C:\web\Update\", then
        /// "C:\web\Update", then "C:\web", so this yields "C:\web\Web.config".
        /// </summary>
        public string GetWebConfigPath
        {
            get
            {
                return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(
                    System.IO.Path.GetDirectoryName(fnGetAppPath().Replace(@"\bin\", @"\").Replace(@"\Debug\", @"\"))), "Web.config");
            }
        }

        /// <summary>
        /// Only runs when the chat checkbox is ticked. Each file in the version folder's Chat
        /// subfolder is copied up into the version folder with ".txt" appended, overwriting earlier
        /// copies. A missing version or Chat folder copies nothing.
        /// </summary>
        private void CopyChatFiles()
        {
            #region Copy Chat Files
            if (this.chkSAMChat_Update.Checked)
            {
                try
                {
                    string sTargetpath = System.IO.Path.Combine(fnGetAppPath(), txtSAMVersion.Text);

                    if (Directory.Exists(sTargetpath))
                    {
                        string mainSAMChatPath = sTargetpath;
                        sTargetpath = Path.Combine(sTargetpath, "Chat");
                        if (Directory.Exists(sTargetpath))
                        {
                            string[] arrFiles = Directory.GetFiles(sTargetpath);
                            foreach (string file in arrFiles)
                            {
                                System.IO.File.Copy(
                                    file, Path.Combine(
                                        mainSAMChatPath, System.IO.Path.GetFileName(file)) + ".txt", true);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
            #endregion
        }

        /// <summary>
        /// The mode checkbox picks which version file is written: SAMupdate.txt with an
        /// "\SAMAgent.exe:" entry, or SIUpdate.txt with a "SystemInformation.exe:" entry. The file
        /// is overwritten in full either way.
        /// </summary>
        public void EnableAutoUpdate()
        {
            bool bIsSAM = this.chkSAMAutoUpdate.Checked;
            #region Enabling Auto Updates
            if (bIsSAM)
            {
                using (StreamWriter outfile = new StreamWriter(sSAMupdate, false))
                {
                    // A single line, "\SAMAgent.exe:<version>;", replaces the whole file.
                    // LoadExistingConfig reads back the part after the colon.
                    outfile.WriteLine(@"\SAMAgent.exe:" + txtSAMVersion.Text.Trim() + ";");
                    outfile.Close();
                }
            }
            else
            {
                using (StreamWriter outfile = new StreamWriter(sSSIUpdate, false))
                {
                    outfile.WriteLine("SystemInformation.exe:" + txtSAMVersion.Text.Trim() + ";");
                    outfile.Close();
                }
            }
            #endregion

            #region Choose XML MASTER Config File
            
            // Select Master SAM Auto Update Config XML File
            string sMasterConfig = System.IO.Path.Combine(fnGetAppPath(), @"MasterConfig\AutoUpdate_2.0.1.x.xml");
            if (txtSAMVersion.Text.Trim().StartsWith("2.0.0"))
            {
                sMasterConfig = System.IO.Path.Combine(fnGetAppPath(), @"MasterConfig\AutoUpdate_2.0.0.x.xml");
            }
            else if (txtSAMVersion.Text.Trim().StartsWith("2.0.2") || 
                txtSAMVersion.Text.Trim().StartsWith("2.0.3") || 
                txtSAMVersion.Text.Trim().StartsWith("2.0.4") ||
                txtSAMVersion.Text.Trim().StartsWith("2.0.5"))
            {
                sMasterConfig = System.IO.Path.Combine(fnGetAppPath(), @"MasterConfig\AutoUpdate_2.0.1.x.xml");
            }
            else if (txtSAMVersion.Text.Trim().StartsWith("2.2.4"))
            {
                sMasterConfig = System.IO.Path.Combine(fnGetAppPath(), @"MasterConfig\AutoUpdate_2.2.4.x.xml");
            }
            else if (txtSAMVersion.Text.Trim().StartsWith("2.5."))
            {
                sMasterConfig = System.IO.Path.Combine(fnGetAppPath(), @"MasterConfig\AutoUpdate_2.5.x.x.xml");
            }
            else if (this.chkSAMChat_Update.Checked)
            {
                sMasterConfig = System.IO.Path.Combine(fnGetAppPath(), @"MasterConfig\AutoUpdate_Chat_2.0.1.x.xml");
            }
            
            string data = System.IO.File.ReadAllText(sMasterConfig);

            // Selct Files FOR Config. XML File
            if(chk_UpgradeWith_ConfigFile.Checked)
            {
                // Removing both halves of each marker pair turns the commented-out config command
                // and file-download blocks in the template into live XML. Without the checkbox
                // they stay as comments.
                data = data.Replace("<!--**UNCOMMENT_CONFIG_DOSCOMMAND**", "");
                data = data.Replace("**UNCOMMENT_CONFIG_DOSCOMMAND**-->", "");

                data = data.Replace("<!--**UNCOMMENT_FILES_DOWNLOAD**", "");
                data = data.Replace("**UNCOMMENT_FILES_DOWNLOAD**-->", "");
            }
            #endregion

            #region Creating AutoUpdate Xml File
            // The resolver is cleared so loading the template does not fetch external resources.
            // Only the first ROOT/Files/VersionCheck node is changed. If no such node exists, the
            // old AutoUpdate.xml is left in place.
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(data);
            if (document != null)
            {
                XmlNodeList nodeList = document.SelectNodes("ROOT/Files/VersionCheck");
                if (nodeList != null)
                {
                    if (nodeList.Count > 0)
                    {
                        File.Delete(sAutoUpdate);
                        nodeList[0].Attributes["Version"].Value = this.txtSAMVersion.Text.Trim();
                        // BaseURL takes whatever text the label last got from setProxyFileURL. If
                        // neither a text-box edit nor LoadExistingConfig has set it, this is still
                        // the designer's "...".
                        nodeList[0].Attributes["BaseURL"].Value = lblFinalURL.Text.Trim();
                        document.Save(sAutoUpdate);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// The exception goes to CommonUtils.LogException, and the user sees only a generic message
        /// pointing to the logs.
        /// </summary>
        public void ShowError(Exception ex)
        {
            CommonUtils.LogException(ex);
            ShowError("An unexpected error has occurred. Please refer to the logs for more information.");
        }

        public void ShowError(string sMsg)
        {
            MessageBox.Show(sMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void ShowMsg(string sMsg)
        {
            MessageBox.Show(sMsg, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The designer wires both the SAM checkbox and the chat checkbox to this handler, so
        /// ticking chat also re-runs EnableConfig with the SAM box as the source.
        /// </summary>
        private void chkSAMAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            this.EnableConfig(true);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // Mode must be decided first, because the SSI branch below and LoadExistingConfig
                // both read the SAM checkbox.
                this.ReadAutoUpdateConfig();
                if (!this.chkSAMAutoUpdate.Checked)
                {
                    this.Text = "SSI Agent Auto-Update Configuration";
                    lblFinalURL.Tag = "Copy your SSI agent auto upgrade files to this path, Click to open the path.";
                    this.toolTip1.SetToolTip(this.lblFinalURL, lblFinalURL.Tag.ToString());
                    // This is only a starting value; LoadExistingConfig overwrites it when
                    // SIUpdate.txt exists.
                    this.txtSAMVersion.Text = "3.0.1.21";
                    this.chkSAMChat_Update.Visible = false;
                }
                this.EnableConfig(this.chkSAMAutoUpdate.Checked);
                this.cmbUpgradeVerBetween.SelectedIndex = 1;
                // These paths must be set before LoadExistingConfig, which reads them. The enable
                // and disable buttons use them too.
                this.sSAMupdate = System.IO.Path.Combine(fnGetAppPath(), "SAMupdate.txt");
                sSSIUpdate = System.IO.Path.Combine(fnGetAppPath(), "SIUpdate.txt");
                this.sAutoUpdate = System.IO.Path.Combine(fnGetAppPath(), "AutoUpdate.xml");
                this.LoadExistingConfig();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// SSI mode is on only when IsSSI_Update equals "true", ignoring case. A missing, empty or
        /// other value selects SAM. Both checkboxes are then disabled, so the mode cannot be
        /// changed from the form.
        /// </summary>
        private void ReadAutoUpdateConfig()
        {
            bool IsSSIUpdate = false;
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["IsSSI_Update"]))
            {
                IsSSIUpdate = ConfigurationManager.AppSettings["IsSSI_Update"].Equals("true", StringComparison.OrdinalIgnoreCase);
            }
            chkSSIAgent.Checked = IsSSIUpdate;
            chkSAMAutoUpdate.Checked = !IsSSIUpdate;
            this.chkSSIAgent.Enabled = false;
            this.chkSAMAutoUpdate.Enabled = false;
        }

        private void txtSAMVersion_KeyUp(object sender, KeyEventArgs e)
        {
            setProxyFileURL();
        }

        private void txtSAMVersion_Leave(object sender, EventArgs e)
        {
            setProxyFileURL();
        }

        private void setProxyFileURL()
        {
            if (this.chkSAMAutoUpdate.Checked)
            {
                lblFinalURL.Text = getProxyBaseURL + "SAMAutoUpdate/" + txtSAMVersion.Text + "/";
            }
            else
            {
                lblFinalURL.Text = getProxyBaseURL + "SIAutoUpdate/" + txtSAMVersion.Text + "/";
            }
        }

        private void txtProxyURL_Leave(object sender, EventArgs e)
        {
            setProxyFileURL();
        }

        private void txtProxyURL_KeyUp(object sender, KeyEventArgs e)
        {
            setProxyFileURL();
        }

        #region "Config Loading.."

        private void LoadExistingConfig()
        {
            if (this.chkSAMAutoUpdate.Checked)
            {
                if (System.IO.File.Exists(sSAMupdate))
                {
                    string[] sVers = System.IO.File.ReadAllText(sSAMupdate).Split(':');
                    txtSAMVersion.Text = sVers[1].Trim().TrimEnd(';').Trim();
                }

            }
            else
            {
                if (System.IO.File.Exists(sSSIUpdate))
                {
                    string[] sVers = System.IO.File.ReadAllText(sSSIUpdate).Split(':');
                    txtSAMVersion.Text = sVers[1].Trim().TrimEnd(';').Trim();
                }
            }

            if (System.IO.File.Exists(sAutoUpdate))
            {
                XmlDocument document = new XmlDocument();
                document.XmlResolver = null;
                document.LoadXml(System.IO.File.ReadAllText(sAutoUpdate));
                if (document != null)
                {
                    XmlNodeList nodeList = document.SelectNodes("ROOT/Files/VersionCheck");
                    if (nodeList != null)
                    {
                        if (nodeList.Count > 0)
                        {
                            txtProxyURL.Text = nodeList[0].Attributes["BaseURL"].Value;
                            try
                            {
                                txtProxyURL.Text = txtProxyURL.Text.Substring(0, txtProxyURL.Text.IndexOf("SAMAutoUpdate") - 1);
                            }
                            catch { }

                            try
                            {
                                txtProxyURL.Text = txtProxyURL.Text.Substring(0, txtProxyURL.Text.IndexOf("SIAutoUpdate") - 1);
                            }
                            catch { }
                            // Rebuilds the label from the restored proxy URL and version, so a
                            // later enable writes the same BaseURL back.
                            setProxyFileURL();
                        }
                    }
                }
            }
        }
#endregion        

        private void btnValidateConfig_Click(object sender, EventArgs e)
        {
            try
            {
                if (System.IO.File.Exists(sAutoUpdate))
                {
                    XmlDocument document = new XmlDocument();
                    document.XmlResolver = null;
                    document.LoadXml(System.IO.File.ReadAllText(sAutoUpdate));
                    if (document != null)
                    {
                        XmlNodeList nodeList = document.SelectNodes("ROOT/Files/VersionCheck");
                        if (nodeList != null)
                        {
                            if (nodeList.Count > 0)
                            {
                                // The URL list is keyed by file extension, so only the first file
                                // of each extension is kept. For example, a.exe, b.dll and c.exe
                                // give URLs for a.exe and b.dll only. Each URL is BaseURL followed
                                // directly by the node's trimmed text.
                                string sBaseURL = nodeList[0].Attributes["BaseURL"].Value;
                                List<KeyValuePair<string, string>> pairs = new List<KeyValuePair<string, string>>();                                                                
                                XmlNodeList fileNodelst = document.SelectNodes("ROOT/Files/File");
                                if (fileNodelst != null)
                                {
                                    if (fileNodelst.Count > 0)
                                    {
                                        for (int nodeIndex = 0; nodeIndex < fileNodelst.Count; nodeIndex++)
                                        {
                                            string sExtn = System.IO.Path.GetExtension(fileNodelst[nodeIndex].InnerText.Trim());
                                            if (pairs.Where(p => p.Key == sExtn).Count() == 0)
                                            {
                                                pairs.Add(
                                                    new KeyValuePair<string, string>(sExtn,
                                                    sBaseURL + fileNodelst[nodeIndex].InnerText.Trim())
                                                    );
                                            }
                                        }
                                    }
                                }

                                // The list is shown in a standard message box, whose text can be
                                // copied with Ctrl+C, as the message tells the user.
                                string sMsg = "Please verify below files are getting downloaded from web browser? Use Ctrl+C to Copy data.\r\n";
                                for (int nodeIndex = 0; nodeIndex < pairs.Count(); nodeIndex++)
                                {
                                    sMsg = sMsg + "\r\n" + pairs[nodeIndex].Value;
                                }
                                sMsg = sMsg + "\r\n\r\nNote: If you are not able to download verify the \"MIME Types\" in IIS using guide.\r\n";

                                ShowMsg(sMsg);
                                
                            }
                        }                        
                    }                    
                }
                else
                {
                    ShowError("Auto Update Not Configured.");
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnExtract_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void lblFinalURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // This is the same version folder that ExecuteCustomAction and CopyChatFiles use.
                // It is created if missing, so Explorer always has a folder to open. The path is
                // quoted so spaces survive as one argument.
                string sPath = System.IO.Path.Combine(fnGetAppPath(), this.txtSAMVersion.Text);
                if (!System.IO.Directory.Exists(sPath))
                {
                    System.IO.Directory.CreateDirectory(sPath);
                }

                System.Diagnostics.Process.Start("explorer.exe", "\"" + sPath + "\"");
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// The designer starts this link hidden, so this handler only runs if the link is made
        /// visible elsewhere.
        /// </summary>
        private void lbtnScriptCreator_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                cAgentScript dlg = new cAgentScript();
                dlg.ShowDialog();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void chkSSIAgent_CheckedChanged(object sender, EventArgs e)
        {
            this.EnableConfig(false);
        }

        /// <summary>
        /// Disabling renames the mode's version file with a trailing "_". Any older "_" copy is
        /// deleted first, so the move does not fail on an existing target. LoadExistingConfig only
        /// reads the unsuffixed name, and the next enable writes a fresh file. The success message
        /// appears even when there was no file to rename.
        /// </summary>
        private void btnDisable_Click(object sender, EventArgs e)
        {
            if (chkSAMAutoUpdate.Checked)
            {
                if (File.Exists(sSAMupdate))
                {
                    if (File.Exists(sSAMupdate + "_"))
                    {
                        File.Delete(sSAMupdate + "_");
                    }
                    File.Move(sSAMupdate, sSAMupdate + "_");
                }
            }
            else
            {
                if (File.Exists(this.sSSIUpdate))
                {
                    if (File.Exists(this.sSSIUpdate + "_"))
                    {
                        File.Delete(this.sSSIUpdate + "_");
                    }
                    File.Move(this.sSSIUpdate, this.sSSIUpdate + "_");
                }
            }
            ShowMsg("Auto Update Disabled Successfully");
        }

        #region "For Custom Actions"

        /// <summary>
        /// Function to Start a Process
        /// </summary>
        /// <param name="sFileName">File Name of the Process to Start</param>
        /// <param name="sArguments">Command Line Arguments to be passed to the New Process</param>
        /// <returns>Process Exit Code</returns>
        public static int StartProcess(string sFileName, string sArguments)
        {
            // The method returns -1 when the process cannot be created or started, since those
            // exceptions are swallowed. Otherwise it returns the process's exit code.
            int iRet = -1;
            try
            {
                Process process = new Process();
                process.EnableRaisingEvents = false;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.FileName = sFileName;
                process.StartInfo.Arguments = sArguments;
                // Shell execute must be off for standard output to be redirected and for
                // CreateNoWindow to apply.
                process.StartInfo.UseShellExecute = false;
                process.Start();
                // The output is read to its end, or a batch that fills the pipe never exits.
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                iRet = process.ExitCode;
                process.Close();
            }
            catch (Exception) { }
            return iRet;
        }
#endregion        
    }
}
