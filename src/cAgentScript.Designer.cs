namespace AutoUpdateUI
{
    partial class cAgentScript
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("OrbitexAssetAgent.msi");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Setup", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("UpdateSAMAgent.exe");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("UpdateAgent", new System.Windows.Forms.TreeNode[] {
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("SAMAgent", new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("\\\\10.10.0.1", new System.Windows.Forms.TreeNode[] {
            treeNode5});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cAgentScript));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lnkBrowse = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.lblUrlEntwidget = new System.Windows.Forms.Label();
            this.btnCreateBatch = new System.Windows.Forms.Button();
            this.chkSecondaryURL = new System.Windows.Forms.CheckBox();
            this.chkUseUpdateExe = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSecondaryURL = new System.Windows.Forms.TextBox();
            this.txtUpdate_Path = new System.Windows.Forms.TextBox();
            this.txtPrimaryURL = new System.Windows.Forms.TextBox();
            this.txtSAMSetup_Path = new System.Windows.Forms.TextBox();
            this.tvSetupView = new System.Windows.Forms.TreeView();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtBatchOuput = new System.Windows.Forms.TextBox();
            this.lnkCopyText = new System.Windows.Forms.LinkLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lnkBrowse);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblUrlEntwidget);
            this.groupBox1.Controls.Add(this.btnCreateBatch);
            this.groupBox1.Controls.Add(this.chkSecondaryURL);
            this.groupBox1.Controls.Add(this.chkUseUpdateExe);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtSecondaryURL);
            this.groupBox1.Controls.Add(this.txtUpdate_Path);
            this.groupBox1.Controls.Add(this.txtPrimaryURL);
            this.groupBox1.Controls.Add(this.txtSAMSetup_Path);
            this.groupBox1.Location = new System.Drawing.Point(11, 10);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(846, 290);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Script Creator";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // lnkBrowse
            // 
            this.lnkBrowse.AutoSize = true;
            this.lnkBrowse.Location = new System.Drawing.Point(775, 29);
            this.lnkBrowse.Name = "lnkBrowse";
            this.lnkBrowse.Size = new System.Drawing.Size(66, 17);
            this.lnkBrowse.TabIndex = 1;
            this.lnkBrowse.TabStop = true;
            this.lnkBrowse.Text = "Browse...";
            this.lnkBrowse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBrowse_LinkClicked);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(511, 162);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(230, 15);
            this.label5.TabIndex = 17;
            this.label5.Text = "eg: http://10.99.8.46/OrbitexProxyService";
            // 
            // lblUrlEntwidget
            // 
            this.lblUrlEntwidget.AutoSize = true;
            this.lblUrlEntwidget.Location = new System.Drawing.Point(44, 259);
            this.lblUrlEntwidget.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUrlEntwidget.Name = "lblUrlEntwidget";
            this.lblUrlEntwidget.Size = new System.Drawing.Size(171, 17);
            this.lblUrlEntwidget.TabIndex = 16;
            this.lblUrlEntwidget.Text = "/EntWidgets/Service.asmx";
            this.lblUrlEntwidget.Visible = false;
            // 
            // btnCreateBatch
            // 
            this.btnCreateBatch.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnCreateBatch.Location = new System.Drawing.Point(629, 226);
            this.btnCreateBatch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCreateBatch.Name = "btnCreateBatch";
            this.btnCreateBatch.Size = new System.Drawing.Size(144, 26);
            this.btnCreateBatch.TabIndex = 7;
            this.btnCreateBatch.Text = "Create Batch File";
            this.toolTip1.SetToolTip(this.btnCreateBatch, "Create the batch command, output will be displayed in below window, same can be c" +
        "reated as .bat file and shall be pushed from any tool for Deployment.");
            this.btnCreateBatch.UseVisualStyleBackColor = true;
            this.btnCreateBatch.Click += new System.EventHandler(this.btnCreateBatch_Click);
            // 
            // chkSecondaryURL
            // 
            this.chkSecondaryURL.AutoSize = true;
            this.chkSecondaryURL.ForeColor = System.Drawing.SystemColors.Highlight;
            this.chkSecondaryURL.Location = new System.Drawing.Point(170, 159);
            this.chkSecondaryURL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkSecondaryURL.Name = "chkSecondaryURL";
            this.chkSecondaryURL.Size = new System.Drawing.Size(167, 21);
            this.chkSecondaryURL.TabIndex = 5;
            this.chkSecondaryURL.Text = "Use Secondary URL?";
            this.chkSecondaryURL.UseVisualStyleBackColor = true;
            this.chkSecondaryURL.CheckedChanged += new System.EventHandler(this.chkSecondaryURL_CheckedChanged);
            // 
            // chkUseUpdateExe
            // 
            this.chkUseUpdateExe.AutoSize = true;
            this.chkUseUpdateExe.ForeColor = System.Drawing.SystemColors.Highlight;
            this.chkUseUpdateExe.Location = new System.Drawing.Point(170, 54);
            this.chkUseUpdateExe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkUseUpdateExe.Name = "chkUseUpdateExe";
            this.chkUseUpdateExe.Size = new System.Drawing.Size(140, 21);
            this.chkUseUpdateExe.TabIndex = 2;
            this.chkUseUpdateExe.Text = "Use Update Exe?";
            this.chkUseUpdateExe.UseVisualStyleBackColor = true;
            this.chkUseUpdateExe.CheckedChanged += new System.EventHandler(this.chkUseUpdateExe_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label4.Location = new System.Drawing.Point(11, 186);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "Secondary URL:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label2.Location = new System.Drawing.Point(11, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "SAM Update exe Path:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label3.Location = new System.Drawing.Point(11, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "Primary URL:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label1.Location = new System.Drawing.Point(11, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "SAM Setup Path:";
            // 
            // txtSecondaryURL
            // 
            this.txtSecondaryURL.Location = new System.Drawing.Point(170, 184);
            this.txtSecondaryURL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSecondaryURL.Name = "txtSecondaryURL";
            this.txtSecondaryURL.Size = new System.Drawing.Size(604, 22);
            this.txtSecondaryURL.TabIndex = 6;
            this.txtSecondaryURL.TextChanged += new System.EventHandler(this.txtSecondaryURL_TextChanged);
            // 
            // txtUpdate_Path
            // 
            this.txtUpdate_Path.Location = new System.Drawing.Point(170, 78);
            this.txtUpdate_Path.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUpdate_Path.Name = "txtUpdate_Path";
            this.txtUpdate_Path.Size = new System.Drawing.Size(604, 22);
            this.txtUpdate_Path.TabIndex = 3;
            this.txtUpdate_Path.TextChanged += new System.EventHandler(this.txtUpdate_Path_TextChanged);
            // 
            // txtPrimaryURL
            // 
            this.txtPrimaryURL.Location = new System.Drawing.Point(170, 133);
            this.txtPrimaryURL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPrimaryURL.Name = "txtPrimaryURL";
            this.txtPrimaryURL.Size = new System.Drawing.Size(604, 22);
            this.txtPrimaryURL.TabIndex = 4;
            this.txtPrimaryURL.TextChanged += new System.EventHandler(this.txtPrimaryURL_TextChanged);
            // 
            // txtSAMSetup_Path
            // 
            this.txtSAMSetup_Path.Location = new System.Drawing.Point(170, 28);
            this.txtSAMSetup_Path.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSAMSetup_Path.Name = "txtSAMSetup_Path";
            this.txtSAMSetup_Path.Size = new System.Drawing.Size(604, 22);
            this.txtSAMSetup_Path.TabIndex = 0;
            this.txtSAMSetup_Path.TextChanged += new System.EventHandler(this.txtSAMSetup_Path_TextChanged);
            // 
            // tvSetupView
            // 
            this.tvSetupView.BackColor = System.Drawing.SystemColors.Control;
            this.tvSetupView.Location = new System.Drawing.Point(862, 17);
            this.tvSetupView.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tvSetupView.Name = "tvSetupView";
            treeNode1.Name = "Node4";
            treeNode1.Text = "OrbitexAssetAgent.msi";
            treeNode2.Name = "Node2";
            treeNode2.Text = "Setup";
            treeNode3.Name = "Node5";
            treeNode3.Text = "UpdateSAMAgent.exe";
            treeNode4.Name = "Node3";
            treeNode4.Text = "UpdateAgent";
            treeNode5.Name = "Node1";
            treeNode5.Text = "SAMAgent";
            treeNode6.Name = "Node0";
            treeNode6.Text = "\\\\10.10.0.1";
            this.tvSetupView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode6});
            this.tvSetupView.Size = new System.Drawing.Size(304, 283);
            this.tvSetupView.TabIndex = 2;
            this.toolTip1.SetToolTip(this.tvSetupView, "Agent Setup path should be kept under UNC folder as below example.");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "OrbitexAssetAgent.msi";
            this.openFileDialog1.Filter = "MSI files (*.msi)|*.msi";
            // 
            // txtBatchOuput
            // 
            this.txtBatchOuput.Location = new System.Drawing.Point(11, 326);
            this.txtBatchOuput.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBatchOuput.Multiline = true;
            this.txtBatchOuput.Name = "txtBatchOuput";
            this.txtBatchOuput.ReadOnly = true;
            this.txtBatchOuput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBatchOuput.Size = new System.Drawing.Size(1155, 210);
            this.txtBatchOuput.TabIndex = 1;
            // 
            // lnkCopyText
            // 
            this.lnkCopyText.AutoSize = true;
            this.lnkCopyText.Location = new System.Drawing.Point(787, 308);
            this.lnkCopyText.Name = "lnkCopyText";
            this.lnkCopyText.Size = new System.Drawing.Size(71, 17);
            this.lnkCopyText.TabIndex = 0;
            this.lnkCopyText.TabStop = true;
            this.lnkCopyText.Text = "Copy Text";
            this.toolTip1.SetToolTip(this.lnkCopyText, "Create the batch command, output will be displayed in below window, same can be c" +
        "reated as .bat file and shall be pushed from any tool for Deployment.");
            this.lnkCopyText.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCopyText_LinkClicked);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label6.Location = new System.Drawing.Point(11, 306);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(108, 17);
            this.label6.TabIndex = 1;
            this.label6.Text = "Output Window:";
            // 
            // cAgentScript
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1277, 546);
            this.Controls.Add(this.lnkCopyText);
            this.Controls.Add(this.txtBatchOuput);
            this.Controls.Add(this.tvSetupView);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "cAgentScript";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Agent Deployment Script";
            this.Load += new System.EventHandler(this.cAgentScript_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSAMSetup_Path;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUpdate_Path;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSecondaryURL;
        private System.Windows.Forms.TextBox txtPrimaryURL;
        private System.Windows.Forms.CheckBox chkUseUpdateExe;
        private System.Windows.Forms.CheckBox chkSecondaryURL;
        private System.Windows.Forms.Button btnCreateBatch;
        private System.Windows.Forms.Label lblUrlEntwidget;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel lnkBrowse;
        private System.Windows.Forms.TreeView tvSetupView;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox txtBatchOuput;
        private System.Windows.Forms.LinkLabel lnkCopyText;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label6;
    }
}
