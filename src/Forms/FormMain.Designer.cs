using System.Windows.Forms;

namespace Cyronex.DataArcUI.Forms
{
    partial class FormMain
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Service");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("MX Connections");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Archive DB");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Storage");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("MXarchive Administrator", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.tvCategories = new System.Windows.Forms.TreeView();
            this.pnlClient = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblSelectedCategory = new System.Windows.Forms.Label();
            this.lblImage = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.linkConnection = new System.Windows.Forms.LinkLabel();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.pmNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiStart = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiStop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrStatus = new System.Windows.Forms.Timer(this.components);
            this.tabs = new Cyronex.DataArcUI.Controls.WizardPages();
            this.tpService = new System.Windows.Forms.TabPage();
            this.tbStatus = new System.Windows.Forms.TextBox();
            this.chbRebuildDb = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.nudCommunicationPort = new System.Windows.Forms.NumericUpDown();
            this.tbCommunicationPasswordConfirm = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbCommunicationPassword = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gbServiceAccount = new System.Windows.Forms.GroupBox();
            this.tbServiceAccountPassword = new System.Windows.Forms.TextBox();
            this.lblAccountPassword = new System.Windows.Forms.Label();
            this.tbServiceAccount = new System.Windows.Forms.TextBox();
            this.rbCustomAccount = new System.Windows.Forms.RadioButton();
            this.rbLocalAccount = new System.Windows.Forms.RadioButton();
            this.tbServiceStatus = new System.Windows.Forms.TextBox();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.tpMXConnections = new System.Windows.Forms.TabPage();
            this.tpArchive = new System.Windows.Forms.TabPage();
            this.dsnArchiveDB = new Cyronex.DataArcUI.Controls.DSNSelector();
            this.rbArchiveDBCustom = new System.Windows.Forms.RadioButton();
            this.rbArchiveDBEmbedded = new System.Windows.Forms.RadioButton();
            this.tpMisc = new System.Windows.Forms.TabPage();
            this.groupBoxCdr = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cdrChunk = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelBitrate = new System.Windows.Forms.Label();
            this.labelQuality = new System.Windows.Forms.Label();
            this.textBitrate = new System.Windows.Forms.TextBox();
            this.textQuality = new System.Windows.Forms.TextBox();
            this.useMp3 = new System.Windows.Forms.RadioButton();
            this.useWav = new System.Windows.Forms.RadioButton();
            this.gpStorage = new System.Windows.Forms.GroupBox();
            this.storage = new Cyronex.DataArcUI.Controls.StorageDirectoryEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.tpTrunc = new System.Windows.Forms.TabPage();
            this.chbTrunc = new System.Windows.Forms.CheckBox();
            this.groupTrunc = new System.Windows.Forms.GroupBox();
            this.truncDate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCdrSize = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblArchSize = new System.Windows.Forms.Label();
            this.pnlBottom.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlClient.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pmNotify.SuspendLayout();
            this.tabs.SuspendLayout();
            this.tpService.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCommunicationPort)).BeginInit();
            this.gbServiceAccount.SuspendLayout();
            this.tpArchive.SuspendLayout();
            this.tpMisc.SuspendLayout();
            this.groupBoxCdr.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gpStorage.SuspendLayout();
            this.tpTrunc.SuspendLayout();
            this.groupTrunc.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            //
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Controls.Add(this.btnApply);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 427);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(620, 33);
            this.pnlBottom.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(533, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(452, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Location = new System.Drawing.Point(371, 3);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 0;
            this.btnApply.Text = "&Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // pnlLeft
            //
            this.pnlLeft.Controls.Add(this.tvCategories);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Padding = new System.Windows.Forms.Padding(8);
            this.pnlLeft.Size = new System.Drawing.Size(200, 427);
            this.pnlLeft.TabIndex = 0;
            // 
            // tvCategories
            // 
            this.tvCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCategories.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tvCategories.FullRowSelect = true;
            this.tvCategories.HideSelection = false;
            this.tvCategories.Location = new System.Drawing.Point(8, 8);
            this.tvCategories.Name = "tvCategories";
            treeNode1.Name = "Node1";
            treeNode1.Text = "Service";
            treeNode2.Name = "Node5";
            treeNode2.Text = "MX Connections";
            treeNode3.Name = "Node4";
            treeNode3.Text = "Archive DB";
            treeNode4.Name = "Node6";
            treeNode4.Text = "Storage";
            treeNode5.Name = "Node0";
            treeNode5.Text = "MXarchive Administrator";
            this.tvCategories.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode5});
            this.tvCategories.ShowLines = false;
            this.tvCategories.ShowRootLines = false;
            this.tvCategories.Size = new System.Drawing.Size(184, 411);
            this.tvCategories.TabIndex = 0;
            this.tvCategories.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvCategories_BeforeSelect);
            this.tvCategories.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCategories_AfterSelect);
            // 
            // pnlClient
            //
            this.pnlClient.BackColor = System.Drawing.SystemColors.Window;
            this.pnlClient.Controls.Add(this.tabs);
            this.pnlClient.Controls.Add(this.pnlTitle);
            this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClient.Location = new System.Drawing.Point(200, 0);
            this.pnlClient.Name = "pnlClient";
            this.pnlClient.Padding = new System.Windows.Forms.Padding(8);
            this.pnlClient.Size = new System.Drawing.Size(420, 427);
            this.pnlClient.TabIndex = 1;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(251, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
            this.toolStripMenuItem1.Text = "Start";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(250, 22);
            this.toolStripMenuItem2.Text = "Start &&  perform DB maintenance";
            // 
            // pnlTitle
            //
            this.pnlTitle.Controls.Add(this.lblSelectedCategory);
            this.pnlTitle.Controls.Add(this.lblImage);
            this.pnlTitle.Controls.Add(this.pnlButtons);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(8, 8);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(404, 39);
            this.pnlTitle.TabIndex = 4;
            // 
            // lblSelectedCategory
            // 
            this.lblSelectedCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelectedCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblSelectedCategory.Location = new System.Drawing.Point(35, 0);
            this.lblSelectedCategory.Name = "lblSelectedCategory";
            this.lblSelectedCategory.Size = new System.Drawing.Size(239, 39);
            this.lblSelectedCategory.TabIndex = 2;
            this.lblSelectedCategory.Text = "Service";
            this.lblSelectedCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblImage
            // 
            this.lblImage.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblImage.Image = global::Cyronex.DataArcUI.Properties.Resources.cyronex_logo;
            this.lblImage.Location = new System.Drawing.Point(0, 0);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new System.Drawing.Size(35, 39);
            this.lblImage.TabIndex = 1;
            // 
            // pnlButtons
            //
            this.pnlButtons.Controls.Add(this.linkConnection);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlButtons.Location = new System.Drawing.Point(274, 0);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(130, 39);
            this.pnlButtons.TabIndex = 0;
            // 
            // linkConnection
            // 
            this.linkConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkConnection.AutoSize = true;
            this.linkConnection.Location = new System.Drawing.Point(44, 17);
            this.linkConnection.Name = "linkConnection";
            this.linkConnection.Size = new System.Drawing.Size(82, 13);
            this.linkConnection.TabIndex = 0;
            this.linkConnection.TabStop = true;
            this.linkConnection.Text = "Add connection";
            this.linkConnection.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkConnection_LinkClicked);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.pmNotify;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "Data Archive UI";
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            // 
            // pmNotify
            // 
            this.pmNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiStart,
            this.tsmiStop,
            this.toolStripMenuItem3,
            this.tsmiOpen,
            this.toolStripMenuItem4,
            this.tsmiExit});
            this.pmNotify.Name = "pmNotify";
            this.pmNotify.Size = new System.Drawing.Size(113, 104);
            // 
            // tsmiStart
            // 
            this.tsmiStart.Name = "tsmiStart";
            this.tsmiStart.Size = new System.Drawing.Size(112, 22);
            this.tsmiStart.Text = "Start";
            this.tsmiStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // tsmiStop
            // 
            this.tsmiStop.Name = "tsmiStop";
            this.tsmiStop.Size = new System.Drawing.Size(112, 22);
            this.tsmiStop.Text = "Stop";
            this.tsmiStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(109, 6);
            // 
            // tsmiOpen
            // 
            this.tsmiOpen.Name = "tsmiOpen";
            this.tsmiOpen.Size = new System.Drawing.Size(112, 22);
            this.tsmiOpen.Text = "Open...";
            this.tsmiOpen.Click += new System.EventHandler(this.tsmiOpen_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(109, 6);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new System.Drawing.Size(112, 22);
            this.tsmiExit.Text = "Exit";
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // tmrStatus
            // 
            this.tmrStatus.Enabled = true;
            // 
            // tabs
            //
            this.tabs.Controls.Add(this.tpService);
            this.tabs.Controls.Add(this.tpMXConnections);
            this.tabs.Controls.Add(this.tpArchive);
            this.tabs.Controls.Add(this.tpMisc);
            this.tabs.Controls.Add(this.tpTrunc);
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(8, 47);
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(404, 372);
            this.tabs.TabIndex = 0;
            this.tabs.TabStop = false;
            // 
            // tpService
            // 
            this.tpService.Controls.Add(this.tbStatus);
            this.tpService.Controls.Add(this.chbRebuildDb);
            this.tpService.Controls.Add(this.groupBox1);
            this.tpService.Controls.Add(this.gbServiceAccount);
            this.tpService.Controls.Add(this.tbServiceStatus);
            this.tpService.Controls.Add(this.btnStop);
            this.tpService.Controls.Add(this.btnStart);
            this.tpService.Location = new System.Drawing.Point(4, 22);
            this.tpService.Name = "tpService";
            this.tpService.Padding = new System.Windows.Forms.Padding(3);
            this.tpService.Size = new System.Drawing.Size(396, 346);
            this.tpService.TabIndex = 0;
            this.tpService.Text = "Service";
            this.tpService.UseVisualStyleBackColor = true;
            // 
            // tbStatus
            // 
            this.tbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbStatus.Location = new System.Drawing.Point(9, 58);
            this.tbStatus.Multiline = true;
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.ReadOnly = true;
            this.tbStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbStatus.Size = new System.Drawing.Size(381, 86);
            this.tbStatus.TabIndex = 7;
            // 
            // chbRebuildDb
            // 
            this.chbRebuildDb.AutoSize = true;
            this.chbRebuildDb.Location = new System.Drawing.Point(9, 35);
            this.chbRebuildDb.Name = "chbRebuildDb";
            this.chbRebuildDb.Size = new System.Drawing.Size(194, 17);
            this.chbRebuildDb.TabIndex = 4;
            this.chbRebuildDb.Text = "Perform DB maintenance on startup";
            this.chbRebuildDb.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.nudCommunicationPort);
            this.groupBox1.Controls.Add(this.tbCommunicationPasswordConfirm);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbCommunicationPassword);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(9, 256);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(381, 116);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Communication with MXarchive Viewer";
            // 
            // nudCommunicationPort
            // 
            this.nudCommunicationPort.Location = new System.Drawing.Point(131, 31);
            this.nudCommunicationPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudCommunicationPort.Name = "nudCommunicationPort";
            this.nudCommunicationPort.Size = new System.Drawing.Size(68, 20);
            this.nudCommunicationPort.TabIndex = 1;
            // 
            // tbCommunicationPasswordConfirm
            // 
            this.tbCommunicationPasswordConfirm.Location = new System.Drawing.Point(131, 83);
            this.tbCommunicationPasswordConfirm.Name = "tbCommunicationPasswordConfirm";
            this.tbCommunicationPasswordConfirm.Size = new System.Drawing.Size(145, 20);
            this.tbCommunicationPasswordConfirm.TabIndex = 5;
            this.tbCommunicationPasswordConfirm.UseSystemPasswordChar = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Confirm";
            // 
            // tbCommunicationPassword
            // 
            this.tbCommunicationPassword.Location = new System.Drawing.Point(131, 57);
            this.tbCommunicationPassword.Name = "tbCommunicationPassword";
            this.tbCommunicationPassword.Size = new System.Drawing.Size(145, 20);
            this.tbCommunicationPassword.TabIndex = 3;
            this.tbCommunicationPassword.UseSystemPasswordChar = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Password";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Port";
            // 
            // gbServiceAccount
            // 
            this.gbServiceAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbServiceAccount.Controls.Add(this.tbServiceAccountPassword);
            this.gbServiceAccount.Controls.Add(this.lblAccountPassword);
            this.gbServiceAccount.Controls.Add(this.tbServiceAccount);
            this.gbServiceAccount.Controls.Add(this.rbCustomAccount);
            this.gbServiceAccount.Controls.Add(this.rbLocalAccount);
            this.gbServiceAccount.Location = new System.Drawing.Point(9, 150);
            this.gbServiceAccount.Name = "gbServiceAccount";
            this.gbServiceAccount.Size = new System.Drawing.Size(381, 104);
            this.gbServiceAccount.TabIndex = 5;
            this.gbServiceAccount.TabStop = false;
            this.gbServiceAccount.Text = "Service Account ";
            // 
            // tbServiceAccountPassword
            // 
            this.tbServiceAccountPassword.Enabled = false;
            this.tbServiceAccountPassword.Location = new System.Drawing.Point(131, 68);
            this.tbServiceAccountPassword.Name = "tbServiceAccountPassword";
            this.tbServiceAccountPassword.Size = new System.Drawing.Size(145, 20);
            this.tbServiceAccountPassword.TabIndex = 4;
            this.tbServiceAccountPassword.UseSystemPasswordChar = true;
            // 
            // lblAccountPassword
            // 
            this.lblAccountPassword.AutoSize = true;
            this.lblAccountPassword.Enabled = false;
            this.lblAccountPassword.Location = new System.Drawing.Point(25, 71);
            this.lblAccountPassword.Name = "lblAccountPassword";
            this.lblAccountPassword.Size = new System.Drawing.Size(53, 13);
            this.lblAccountPassword.TabIndex = 3;
            this.lblAccountPassword.Text = "Password";
            // 
            // tbServiceAccount
            // 
            this.tbServiceAccount.Enabled = false;
            this.tbServiceAccount.Location = new System.Drawing.Point(131, 42);
            this.tbServiceAccount.Name = "tbServiceAccount";
            this.tbServiceAccount.Size = new System.Drawing.Size(145, 20);
            this.tbServiceAccount.TabIndex = 2;
            this.tbServiceAccount.Text = ".\\jsmith";
            // 
            // rbCustomAccount
            // 
            this.rbCustomAccount.AutoSize = true;
            this.rbCustomAccount.Location = new System.Drawing.Point(6, 42);
            this.rbCustomAccount.Name = "rbCustomAccount";
            this.rbCustomAccount.Size = new System.Drawing.Size(88, 17);
            this.rbCustomAccount.TabIndex = 1;
            this.rbCustomAccount.Text = "T&his Account";
            this.rbCustomAccount.UseVisualStyleBackColor = true;
            // 
            // rbLocalAccount
            // 
            this.rbLocalAccount.AutoSize = true;
            this.rbLocalAccount.Checked = true;
            this.rbLocalAccount.Location = new System.Drawing.Point(6, 19);
            this.rbLocalAccount.Name = "rbLocalAccount";
            this.rbLocalAccount.Size = new System.Drawing.Size(94, 17);
            this.rbLocalAccount.TabIndex = 0;
            this.rbLocalAccount.TabStop = true;
            this.rbLocalAccount.Text = "Local Account";
            this.rbLocalAccount.UseVisualStyleBackColor = true;
            // 
            // tbServiceStatus
            // 
            this.tbServiceStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbServiceStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbServiceStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbServiceStatus.ForeColor = System.Drawing.Color.ForestGreen;
            this.tbServiceStatus.Location = new System.Drawing.Point(182, 11);
            this.tbServiceStatus.Name = "tbServiceStatus";
            this.tbServiceStatus.Size = new System.Drawing.Size(208, 13);
            this.tbServiceStatus.TabIndex = 1;
            this.tbServiceStatus.Text = "Service status is unknown";
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(90, 6);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 3;
            this.btnStop.Text = "S&top";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.ContextMenuStrip = this.contextMenuStrip1;
            this.btnStart.Location = new System.Drawing.Point(9, 6);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 2;
            this.btnStart.Text = "&Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // tpMXConnections
            // 
            this.tpMXConnections.AutoScroll = true;
            this.tpMXConnections.Location = new System.Drawing.Point(4, 22);
            this.tpMXConnections.Name = "tpMXConnections";
            this.tpMXConnections.Padding = new System.Windows.Forms.Padding(3);
            this.tpMXConnections.Size = new System.Drawing.Size(396, 346);
            this.tpMXConnections.TabIndex = 1;
            this.tpMXConnections.Text = "MX Connection(s)";
            this.tpMXConnections.UseVisualStyleBackColor = true;
            // 
            // tpArchive
            // 
            this.tpArchive.Controls.Add(this.dsnArchiveDB);
            this.tpArchive.Controls.Add(this.rbArchiveDBCustom);
            this.tpArchive.Controls.Add(this.rbArchiveDBEmbedded);
            this.tpArchive.Location = new System.Drawing.Point(4, 22);
            this.tpArchive.Name = "tpArchive";
            this.tpArchive.Padding = new System.Windows.Forms.Padding(3);
            this.tpArchive.Size = new System.Drawing.Size(396, 346);
            this.tpArchive.TabIndex = 2;
            this.tpArchive.Text = "MXarchive Database";
            this.tpArchive.UseVisualStyleBackColor = true;
            // 
            // dsnArchiveDB
            // 
            this.dsnArchiveDB.Location = new System.Drawing.Point(33, 62);
            this.dsnArchiveDB.Name = "dsnArchiveDB";
            this.dsnArchiveDB.Password = "";
            this.dsnArchiveDB.SelectedDSN = null;
            this.dsnArchiveDB.Size = new System.Drawing.Size(294, 112);
            this.dsnArchiveDB.TabIndex = 2;
            this.dsnArchiveDB.User = "";
            // 
            // rbArchiveDBCustom
            // 
            this.rbArchiveDBCustom.AutoSize = true;
            this.rbArchiveDBCustom.Checked = true;
            this.rbArchiveDBCustom.Location = new System.Drawing.Point(22, 39);
            this.rbArchiveDBCustom.Name = "rbArchiveDBCustom";
            this.rbArchiveDBCustom.Size = new System.Drawing.Size(125, 17);
            this.rbArchiveDBCustom.TabIndex = 1;
            this.rbArchiveDBCustom.TabStop = true;
            this.rbArchiveDBCustom.Text = "Custom (ODBC DSN)";
            this.rbArchiveDBCustom.UseVisualStyleBackColor = true;
            // 
            // rbArchiveDBEmbedded
            // 
            this.rbArchiveDBEmbedded.AutoSize = true;
            this.rbArchiveDBEmbedded.Location = new System.Drawing.Point(22, 16);
            this.rbArchiveDBEmbedded.Name = "rbArchiveDBEmbedded";
            this.rbArchiveDBEmbedded.Size = new System.Drawing.Size(76, 17);
            this.rbArchiveDBEmbedded.TabIndex = 0;
            this.rbArchiveDBEmbedded.Text = "Embedded";
            this.rbArchiveDBEmbedded.UseVisualStyleBackColor = true;
            // 
            // tpMisc
            // 
            this.tpMisc.Controls.Add(this.groupBoxCdr);
            this.tpMisc.Controls.Add(this.groupBox2);
            this.tpMisc.Controls.Add(this.gpStorage);
            this.tpMisc.Location = new System.Drawing.Point(4, 22);
            this.tpMisc.Name = "tpMisc";
            this.tpMisc.Padding = new System.Windows.Forms.Padding(3);
            this.tpMisc.Size = new System.Drawing.Size(396, 346);
            this.tpMisc.TabIndex = 3;
            this.tpMisc.Text = "Miscellaneous ";
            this.tpMisc.UseVisualStyleBackColor = true;
            // 
            // groupBoxCdr
            // 
            this.groupBoxCdr.Controls.Add(this.label8);
            this.groupBoxCdr.Controls.Add(this.cdrChunk);
            this.groupBoxCdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxCdr.Location = new System.Drawing.Point(3, 249);
            this.groupBoxCdr.Name = "groupBoxCdr";
            this.groupBoxCdr.Size = new System.Drawing.Size(390, 55);
            this.groupBoxCdr.TabIndex = 2;
            this.groupBoxCdr.TabStop = false;
            this.groupBoxCdr.Text = "CDR Replication";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Chunk size";
            // 
            // cdrChunk
            // 
            this.cdrChunk.Location = new System.Drawing.Point(91, 19);
            this.cdrChunk.MaxLength = 10;
            this.cdrChunk.Name = "cdrChunk";
            this.cdrChunk.Size = new System.Drawing.Size(67, 20);
            this.cdrChunk.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelBitrate);
            this.groupBox2.Controls.Add(this.labelQuality);
            this.groupBox2.Controls.Add(this.textBitrate);
            this.groupBox2.Controls.Add(this.textQuality);
            this.groupBox2.Controls.Add(this.useMp3);
            this.groupBox2.Controls.Add(this.useWav);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(3, 162);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(390, 87);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sound Files";
            // 
            // labelBitrate
            // 
            this.labelBitrate.AutoSize = true;
            this.labelBitrate.Location = new System.Drawing.Point(162, 61);
            this.labelBitrate.Name = "labelBitrate";
            this.labelBitrate.Size = new System.Drawing.Size(37, 13);
            this.labelBitrate.TabIndex = 5;
            this.labelBitrate.Text = "Bitrate";
            // 
            // labelQuality
            // 
            this.labelQuality.AutoSize = true;
            this.labelQuality.Location = new System.Drawing.Point(162, 27);
            this.labelQuality.Name = "labelQuality";
            this.labelQuality.Size = new System.Drawing.Size(39, 13);
            this.labelQuality.TabIndex = 4;
            this.labelQuality.Text = "Quality";
            // 
            // textBitrate
            // 
            this.textBitrate.Location = new System.Drawing.Point(215, 61);
            this.textBitrate.Name = "textBitrate";
            this.textBitrate.Size = new System.Drawing.Size(100, 20);
            this.textBitrate.TabIndex = 3;
            // 
            // textQuality
            // 
            this.textQuality.Location = new System.Drawing.Point(215, 22);
            this.textQuality.Name = "textQuality";
            this.textQuality.Size = new System.Drawing.Size(100, 20);
            this.textQuality.TabIndex = 2;
            // 
            // useMp3
            // 
            this.useMp3.AutoSize = true;
            this.useMp3.Location = new System.Drawing.Point(91, 23);
            this.useMp3.Name = "useMp3";
            this.useMp3.Size = new System.Drawing.Size(47, 17);
            this.useMp3.TabIndex = 1;
            this.useMp3.Text = "MP3";
            this.useMp3.UseVisualStyleBackColor = true;
            this.useMp3.CheckedChanged += new System.EventHandler(this.useMp3_CheckedChanged);
            // 
            // useWav
            // 
            this.useWav.AutoSize = true;
            this.useWav.Location = new System.Drawing.Point(17, 23);
            this.useWav.Name = "useWav";
            this.useWav.Size = new System.Drawing.Size(50, 17);
            this.useWav.TabIndex = 0;
            this.useWav.TabStop = true;
            this.useWav.Text = "WAV";
            this.useWav.UseVisualStyleBackColor = true;
            // 
            // gpStorage
            // 
            this.gpStorage.Controls.Add(this.storage);
            this.gpStorage.Controls.Add(this.label6);
            this.gpStorage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpStorage.Location = new System.Drawing.Point(3, 3);
            this.gpStorage.Name = "gpStorage";
            this.gpStorage.Size = new System.Drawing.Size(390, 159);
            this.gpStorage.TabIndex = 0;
            this.gpStorage.TabStop = false;
            this.gpStorage.Text = "Service Storage";
            // 
            // storage
            // 
            this.storage.HideCredentials = false;
            this.storage.Location = new System.Drawing.Point(6, 41);
            this.storage.Name = "storage";
            this.storage.Password = "";
            this.storage.Path = "";
            this.storage.Size = new System.Drawing.Size(310, 100);
            this.storage.TabIndex = 1;
            this.storage.UseAuth = false;
            this.storage.User = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(108, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Storage root directory";
            // 
            // tpTrunc
            // 
            this.tpTrunc.Controls.Add(this.chbTrunc);
            this.tpTrunc.Controls.Add(this.groupTrunc);
            this.tpTrunc.Controls.Add(this.groupBox3);
            this.tpTrunc.Location = new System.Drawing.Point(4, 22);
            this.tpTrunc.Name = "tpTrunc";
            this.tpTrunc.Padding = new System.Windows.Forms.Padding(3);
            this.tpTrunc.Size = new System.Drawing.Size(396, 346);
            this.tpTrunc.TabIndex = 4;
            this.tpTrunc.Text = "Truncation";
            this.tpTrunc.ToolTipText = "Setup truncation policy.";
            this.tpTrunc.UseVisualStyleBackColor = true;
            // 
            // chbTrunc
            // 
            this.chbTrunc.Location = new System.Drawing.Point(115, 194);
            this.chbTrunc.Name = "chbTrunc";
            this.chbTrunc.Size = new System.Drawing.Size(107, 17);
            this.chbTrunc.TabIndex = 6;
            this.chbTrunc.Text = "Truncation policy";
            this.chbTrunc.UseVisualStyleBackColor = true;
            // 
            // groupTrunc
            // 
            this.groupTrunc.Controls.Add(this.truncDate);
            this.groupTrunc.Controls.Add(this.label9);
            this.groupTrunc.Enabled = false;
            this.groupTrunc.Location = new System.Drawing.Point(3, 95);
            this.groupTrunc.Name = "groupTrunc";
            this.groupTrunc.Size = new System.Drawing.Size(390, 60);
            this.groupTrunc.TabIndex = 5;
            this.groupTrunc.TabStop = false;
            // 
            // truncDate
            // 
            this.truncDate.Location = new System.Drawing.Point(153, 23);
            this.truncDate.Name = "truncDate";
            this.truncDate.Size = new System.Drawing.Size(147, 20);
            this.truncDate.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(138, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Remove records older than:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.lblCdrSize);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.lblArchSize);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(390, 83);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Data archive size";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "CDR database size:";
            // 
            // lblCdrSize
            // 
            this.lblCdrSize.AutoSize = true;
            this.lblCdrSize.Location = new System.Drawing.Point(118, 52);
            this.lblCdrSize.Name = "lblCdrSize";
            this.lblCdrSize.Size = new System.Drawing.Size(56, 13);
            this.lblCdrSize.TabIndex = 3;
            this.lblCdrSize.Text = "0 Records";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Archive records size:";
            // 
            // lblArchSize
            // 
            this.lblArchSize.AutoSize = true;
            this.lblArchSize.Location = new System.Drawing.Point(118, 26);
            this.lblArchSize.Name = "lblArchSize";
            this.lblArchSize.Size = new System.Drawing.Size(32, 13);
            this.lblArchSize.TabIndex = 2;
            this.lblArchSize.Text = "0 MB";
            // 
            // FormMain
            // 
            this.AcceptButton = this.btnApply;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(620, 460);
            this.Controls.Add(this.pnlClient);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MXarchive Administrator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlClient.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.pmNotify.ResumeLayout(false);
            this.tabs.ResumeLayout(false);
            this.tpService.ResumeLayout(false);
            this.tpService.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCommunicationPort)).EndInit();
            this.gbServiceAccount.ResumeLayout(false);
            this.gbServiceAccount.PerformLayout();
            this.tpArchive.ResumeLayout(false);
            this.tpArchive.PerformLayout();
            this.tpMisc.ResumeLayout(false);
            this.groupBoxCdr.ResumeLayout(false);
            this.groupBoxCdr.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gpStorage.ResumeLayout(false);
            this.gpStorage.PerformLayout();
            this.tpTrunc.ResumeLayout(false);
            this.groupTrunc.ResumeLayout(false);
            this.groupTrunc.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        
        private Cyronex.DataArcUI.Controls.WizardPages tabs;
        private TabPage tpService;
        private TabPage tpMXConnections;
        private TabPage tpArchive;

        private Panel pnlBottom;
        private Panel pnlLeft;
        private Panel pnlClient;
        private Button btnCancel;
        private Button btnOK;
        private Button btnApply;
        private TreeView tvCategories;
        private GroupBox groupBox1;
        private TextBox tbCommunicationPassword;
        private Label label4;
        private Label label2;
        private GroupBox gbServiceAccount;
        private TextBox tbServiceAccountPassword;
        private Label lblAccountPassword;
        private TextBox tbServiceAccount;
        private RadioButton rbCustomAccount;
        private RadioButton rbLocalAccount;
        private TextBox tbServiceStatus;
        private Button btnStop;
        private Button btnStart;
        private Panel pnlTitle;
        private Panel pnlButtons;
        private Label lblImage;
        private Label lblSelectedCategory;
        private RadioButton rbArchiveDBEmbedded;
        private RadioButton rbArchiveDBCustom;
        private TabPage tpMisc;
        private GroupBox gpStorage;
        private Label label6;
        private LinkLabel linkConnection;
        private CheckBox chbRebuildDb;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private Controls.StorageDirectoryEditor storage;
        private Controls.DSNSelector dsnArchiveDB;
        private NotifyIcon notifyIcon;
        private ContextMenuStrip pmNotify;
        private ToolStripMenuItem tsmiStart;
        private ToolStripMenuItem tsmiStop;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem tsmiOpen;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem tsmiExit;
        private TextBox tbCommunicationPasswordConfirm;
        private Label label5;
        private NumericUpDown nudCommunicationPort;
        private Timer tmrStatus;
        private TextBox tbStatus;
        private GroupBox groupBox2;
        private RadioButton useWav;
        private RadioButton useMp3;
        private Label labelBitrate;
        private Label labelQuality;
        private TextBox textBitrate;
        private TextBox textQuality;
        private TabPage tpTrunc;
        private GroupBox groupTrunc;
        private Label label9;
        private GroupBox groupBox3;
        private Label label3;
        private Label lblCdrSize;
        private Label label1;
        private Label lblArchSize;
        private DateTimePicker truncDate;
        private CheckBox chbTrunc;
        private GroupBox groupBoxCdr;
        private Label label8;
        private TextBox cdrChunk;
    }
}
