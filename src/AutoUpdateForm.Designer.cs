namespace AutoUpdateUI
{
    partial class AutoUpdateForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoUpdateForm));
            this.chkSAMAutoUpdate = new System.Windows.Forms.CheckBox();
            this.chkSSIAgent = new System.Windows.Forms.CheckBox();
            this.txtSAMVersion = new System.Windows.Forms.TextBox();
            this.txtProxyURL = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSAMUpdateFiles = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_UpgradeWith_ConfigFile = new System.Windows.Forms.CheckBox();
            this.chkSAMChat_Update = new System.Windows.Forms.CheckBox();
            this.lblFinalURL = new System.Windows.Forms.LinkLabel();
            this.btnExtract = new System.Windows.Forms.Button();
            this.btnValidateConfig = new System.Windows.Forms.Button();
            this.btnDisable = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnEnableUpdate = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.lblFinalURL_1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbUpgradeVerBetween = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbtnScriptCreator = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkSAMAutoUpdate
            // 
            this.chkSAMAutoUpdate.AutoSize = true;
            this.chkSAMAutoUpdate.Checked = true;
            this.chkSAMAutoUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSAMAutoUpdate.Location = new System.Drawing.Point(18, 37);
            this.chkSAMAutoUpdate.Name = "chkSAMAutoUpdate";
            this.chkSAMAutoUpdate.Size = new System.Drawing.Size(142, 21);
            this.chkSAMAutoUpdate.TabIndex = 0;
            this.chkSAMAutoUpdate.Text = "SAM Auto Update";
            this.chkSAMAutoUpdate.UseVisualStyleBackColor = true;
            this.chkSAMAutoUpdate.CheckedChanged += new System.EventHandler(this.chkSAMAutoUpdate_CheckedChanged);
            // 
            // chkSSIAgent
            // 
            this.chkSSIAgent.AutoSize = true;
            this.chkSSIAgent.Location = new System.Drawing.Point(234, 37);
            this.chkSSIAgent.Name = "chkSSIAgent";
            this.chkSSIAgent.Size = new System.Drawing.Size(134, 21);
            this.chkSSIAgent.TabIndex = 1;
            this.chkSSIAgent.Text = "SSI Auto Update";
            this.chkSSIAgent.UseVisualStyleBackColor = true;
            this.chkSSIAgent.CheckedChanged += new System.EventHandler(this.chkSSIAgent_CheckedChanged);
            // 
            // txtSAMVersion
            // 
            this.txtSAMVersion.Location = new System.Drawing.Point(19, 58);
            this.txtSAMVersion.Name = "txtSAMVersion";
            this.txtSAMVersion.Size = new System.Drawing.Size(200, 22);
            this.txtSAMVersion.TabIndex = 2;
            this.txtSAMVersion.Text = "2.0.3.11";
            this.txtSAMVersion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSAMVersion_KeyUp);
            this.txtSAMVersion.Leave += new System.EventHandler(this.txtSAMVersion_Leave);
            // 
            // txtProxyURL
            // 
            this.txtProxyURL.Location = new System.Drawing.Point(19, 130);
            this.txtProxyURL.Name = "txtProxyURL";
            this.txtProxyURL.Size = new System.Drawing.Size(662, 22);
            this.txtProxyURL.TabIndex = 3;
            this.txtProxyURL.Text = "https://localhost/SummitProxyService";
            this.txtProxyURL.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtProxyURL_KeyUp);
            this.txtProxyURL.Leave += new System.EventHandler(this.txtProxyURL_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "Agent Upgrade To Version:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(172, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "SUMMIT Proxy Base URL:";
            // 
            // txtSAMUpdateFiles
            // 
            this.txtSAMUpdateFiles.Location = new System.Drawing.Point(353, 504);
            this.txtSAMUpdateFiles.Name = "txtSAMUpdateFiles";
            this.txtSAMUpdateFiles.Size = new System.Drawing.Size(454, 22);
            this.txtSAMUpdateFiles.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(353, 484);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "Auto Update Files:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_UpgradeWith_ConfigFile);
            this.groupBox1.Controls.Add(this.chkSAMChat_Update);
            this.groupBox1.Controls.Add(this.lblFinalURL);
            this.groupBox1.Controls.Add(this.btnExtract);
            this.groupBox1.Controls.Add(this.btnValidateConfig);
            this.groupBox1.Controls.Add(this.btnDisable);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btnEnableUpdate);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtSAMVersion);
            this.groupBox1.Controls.Add(this.txtProxyURL);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(11, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(697, 278);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Update Information";
            // 
            // chk_UpgradeWith_ConfigFile
            // 
            this.chk_UpgradeWith_ConfigFile.AutoSize = true;
            this.chk_UpgradeWith_ConfigFile.Location = new System.Drawing.Point(263, 80);
            this.chk_UpgradeWith_ConfigFile.Name = "chk_UpgradeWith_ConfigFile";
            this.chk_UpgradeWith_ConfigFile.Size = new System.Drawing.Size(254, 21);
            this.chk_UpgradeWith_ConfigFile.TabIndex = 16;
            this.chk_UpgradeWith_ConfigFile.Text = "SAM Auto update With Config. File?";
            this.chk_UpgradeWith_ConfigFile.UseVisualStyleBackColor = true;
            // 
            // chkSAMChat_Update
            // 
            this.chkSAMChat_Update.AutoSize = true;
            this.chkSAMChat_Update.Location = new System.Drawing.Point(263, 37);
            this.chkSAMChat_Update.Name = "chkSAMChat_Update";
            this.chkSAMChat_Update.Size = new System.Drawing.Size(215, 21);
            this.chkSAMChat_Update.TabIndex = 0;
            this.chkSAMChat_Update.Text = "SAM Auto Update With Chat?";
            this.chkSAMChat_Update.UseVisualStyleBackColor = true;
            this.chkSAMChat_Update.CheckedChanged += new System.EventHandler(this.chkSAMAutoUpdate_CheckedChanged);
            // 
            // lblFinalURL
            // 
            this.lblFinalURL.AutoSize = true;
            this.lblFinalURL.Location = new System.Drawing.Point(194, 179);
            this.lblFinalURL.Name = "lblFinalURL";
            this.lblFinalURL.Size = new System.Drawing.Size(20, 17);
            this.lblFinalURL.TabIndex = 15;
            this.lblFinalURL.TabStop = true;
            this.lblFinalURL.Tag = "Copy your SAM agent auto upgrade files to this path, Click to open the path.";
            this.lblFinalURL.Text = "...";
            this.toolTip1.SetToolTip(this.lblFinalURL, "Copy your SAM agent auto upgrade files to this path, Click to open the path.");
            this.lblFinalURL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblFinalURL_LinkClicked);
            // 
            // btnExtract
            // 
            this.btnExtract.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnExtract.Location = new System.Drawing.Point(498, 237);
            this.btnExtract.Name = "btnExtract";
            this.btnExtract.Size = new System.Drawing.Size(183, 29);
            this.btnExtract.TabIndex = 14;
            this.btnExtract.Text = "4. Extract Files From MSI";
            this.btnExtract.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExtract.UseVisualStyleBackColor = true;
            this.btnExtract.Visible = false;
            this.btnExtract.Click += new System.EventHandler(this.btnExtract_Click);
            // 
            // btnValidateConfig
            // 
            this.btnValidateConfig.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnValidateConfig.Location = new System.Drawing.Point(498, 202);
            this.btnValidateConfig.Name = "btnValidateConfig";
            this.btnValidateConfig.Size = new System.Drawing.Size(183, 29);
            this.btnValidateConfig.TabIndex = 13;
            this.btnValidateConfig.Text = "2. &Validate Config.";
            this.btnValidateConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnValidateConfig.UseVisualStyleBackColor = true;
            this.btnValidateConfig.Click += new System.EventHandler(this.btnValidateConfig_Click);
            // 
            // btnDisable
            // 
            this.btnDisable.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnDisable.Location = new System.Drawing.Point(330, 237);
            this.btnDisable.Name = "btnDisable";
            this.btnDisable.Size = new System.Drawing.Size(162, 29);
            this.btnDisable.TabIndex = 12;
            this.btnDisable.Text = "3. &Disable AutoUpdate";
            this.btnDisable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDisable.UseVisualStyleBackColor = true;
            this.btnDisable.Click += new System.EventHandler(this.btnDisable_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(348, 155);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(233, 15);
            this.label5.TabIndex = 8;
            this.label5.Text = "e.g.  https://localhost/SummitProxyService";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(126, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 15);
            this.label4.TabIndex = 8;
            this.label4.Text = "e.g.  \"2.0.0.0\"";
            // 
            // btnEnableUpdate
            // 
            this.btnEnableUpdate.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnEnableUpdate.Location = new System.Drawing.Point(330, 202);
            this.btnEnableUpdate.Name = "btnEnableUpdate";
            this.btnEnableUpdate.Size = new System.Drawing.Size(162, 29);
            this.btnEnableUpdate.TabIndex = 7;
            this.btnEnableUpdate.Text = "1. &Enable AutoUpdate";
            this.btnEnableUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnableUpdate.UseVisualStyleBackColor = true;
            this.btnEnableUpdate.Click += new System.EventHandler(this.btnEnableUpdate_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(16, 179);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(170, 17);
            this.label8.TabIndex = 5;
            this.label8.Text = "Auto Update File URL:";
            // 
            // lblFinalURL_1
            // 
            this.lblFinalURL_1.AutoSize = true;
            this.lblFinalURL_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.lblFinalURL_1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblFinalURL_1.Location = new System.Drawing.Point(236, 478);
            this.lblFinalURL_1.Name = "lblFinalURL_1";
            this.lblFinalURL_1.Size = new System.Drawing.Size(20, 17);
            this.lblFinalURL_1.TabIndex = 11;
            this.lblFinalURL_1.Text = "...";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(614, 529);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 15);
            this.label6.TabIndex = 8;
            this.label6.Text = "e.g.  \"2.0.0.0\"";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(29, 468);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(181, 17);
            this.label7.TabIndex = 10;
            this.label7.Text = "Upgrade Version Between :";
            this.label7.Visible = false;
            // 
            // cmbUpgradeVerBetween
            // 
            this.cmbUpgradeVerBetween.FormattingEnabled = true;
            this.cmbUpgradeVerBetween.Items.AddRange(new object[] {
            "Greater 2.0.0.8 and < 2.0.1.x",
            "Greater 2.0.1.x"});
            this.cmbUpgradeVerBetween.Location = new System.Drawing.Point(33, 488);
            this.cmbUpgradeVerBetween.Name = "cmbUpgradeVerBetween";
            this.cmbUpgradeVerBetween.Size = new System.Drawing.Size(295, 24);
            this.cmbUpgradeVerBetween.TabIndex = 9;
            this.cmbUpgradeVerBetween.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkSAMAutoUpdate);
            this.groupBox2.Controls.Add(this.chkSSIAgent);
            this.groupBox2.Location = new System.Drawing.Point(12, 373);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(697, 81);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Enable Auto Update For?";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // lbtnScriptCreator
            // 
            this.lbtnScriptCreator.AutoSize = true;
            this.lbtnScriptCreator.Location = new System.Drawing.Point(546, 10);
            this.lbtnScriptCreator.Name = "lbtnScriptCreator";
            this.lbtnScriptCreator.Size = new System.Drawing.Size(166, 17);
            this.lbtnScriptCreator.TabIndex = 16;
            this.lbtnScriptCreator.TabStop = true;
            this.lbtnScriptCreator.Text = "Open Script Creator Tool";
            this.lbtnScriptCreator.Visible = false;
            this.lbtnScriptCreator.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbtnScriptCreator_LinkClicked);
            // 
            // AutoUpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 318);
            this.Controls.Add(this.lbtnScriptCreator);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbUpgradeVerBetween);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblFinalURL_1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSAMUpdateFiles);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoUpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAM Agent Auto-Update Configuration";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkSAMAutoUpdate;
        private System.Windows.Forms.CheckBox chkSSIAgent;
        private System.Windows.Forms.TextBox txtSAMVersion;
        private System.Windows.Forms.TextBox txtProxyURL;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSAMUpdateFiles;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnEnableUpdate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbUpgradeVerBetween;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblFinalURL_1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnDisable;
        private System.Windows.Forms.Button btnValidateConfig;
        private System.Windows.Forms.Button btnExtract;
        private System.Windows.Forms.LinkLabel lblFinalURL;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.LinkLabel lbtnScriptCreator;
        private System.Windows.Forms.CheckBox chkSAMChat_Update;
        private System.Windows.Forms.CheckBox chk_UpgradeWith_ConfigFile;
    }
}
