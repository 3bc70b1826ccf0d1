namespace CreativeAttributesDiscovery
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.miAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.miStartProcessingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.migetLastErrorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miEditTagsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miEditCampaignsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miMergeNewBrandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miMessageDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miSearchStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMetaTitleID = new System.Windows.Forms.TextBox();
            this.txtAircheckID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtParentName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtClassName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStation = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtStartTime = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtEndTime = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDuration = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCurrent = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPlayed = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkUseVideoStoryboard = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.grpBrands = new System.Windows.Forms.GroupBox();
            this.cbMessage = new System.Windows.Forms.ComboBox();
            this.lblBrandNotAvailable = new System.Windows.Forms.Label();
            this.btnVerifyStop = new System.Windows.Forms.Button();
            this.btnVerifyNext = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.txtBrandCount = new System.Windows.Forms.TextBox();
            this.chkCategory = new System.Windows.Forms.CheckBox();
            this.chkLow = new System.Windows.Forms.CheckBox();
            this.chkHigh = new System.Windows.Forms.CheckBox();
            this.chkOwner = new System.Windows.Forms.CheckBox();
            this.txtBrandFilter = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.chkComparison = new System.Windows.Forms.CheckBox();
            this.chkNone = new System.Windows.Forms.CheckBox();
            this.chkExtension = new System.Windows.Forms.CheckBox();
            this.chkNew = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnStopFilter = new System.Windows.Forms.Button();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnDeselect = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.lstSelected = new System.Windows.Forms.ListBox();
            this.lstAvailable = new System.Windows.Forms.ListBox();
            this.btnChangeACID = new System.Windows.Forms.Button();
            this.btnBrandNotAvailable = new System.Windows.Forms.Button();
            this.btnSkipStop = new System.Windows.Forms.Button();
            this.btnSkipNext = new System.Windows.Forms.Button();
            this.btnSaveStop = new System.Windows.Forms.Button();
            this.btnSaveNext = new System.Windows.Forms.Button();
            this.btnBrandDeselect = new System.Windows.Forms.Button();
            this.btnBrandSelect = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.dgvSelected = new System.Windows.Forms.DataGridView();
            this.colSelBrandID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelBrandOwner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelBrandHigh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelBrandLow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelBrandCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBrands = new System.Windows.Forms.DataGridView();
            this.colBrandID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBrandOwner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBrandHigh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBrandLow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBrandCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label16 = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpBrands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrands)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAbout,
            this.miStartProcessingToolStripMenuItem,
            this.testToolStripMenuItem,
            this.migetLastErrorToolStripMenuItem,
            this.miEditToolStripMenuItem,
            this.miSearchStripMenuItem,
            this.miExitToolStripMenuItem,
            this.testToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(888, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // miAbout
            // 
            this.miAbout.Name = "miAbout";
            this.miAbout.Size = new System.Drawing.Size(52, 20);
            this.miAbout.Text = "&About";
            this.miAbout.Click += new System.EventHandler(this.miAbout_Click);
            // 
            // miStartProcessingToolStripMenuItem
            // 
            this.miStartProcessingToolStripMenuItem.Name = "miStartProcessingToolStripMenuItem";
            this.miStartProcessingToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            this.miStartProcessingToolStripMenuItem.Text = "Start &Processing";
            this.miStartProcessingToolStripMenuItem.Click += new System.EventHandler(this.miStartProcessingToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.testToolStripMenuItem.Text = "Test";
            this.testToolStripMenuItem.Visible = false;
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // migetLastErrorToolStripMenuItem
            // 
            this.migetLastErrorToolStripMenuItem.Name = "migetLastErrorToolStripMenuItem";
            this.migetLastErrorToolStripMenuItem.Size = new System.Drawing.Size(89, 20);
            this.migetLastErrorToolStripMenuItem.Text = "&Get Last Error";
            this.migetLastErrorToolStripMenuItem.Click += new System.EventHandler(this.migetLastErrorToolStripMenuItem_Click);
            // 
            // miEditToolStripMenuItem
            // 
            this.miEditToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miEditTagsToolStripMenuItem,
            this.miEditCampaignsToolStripMenuItem,
            this.miMergeNewBrandsToolStripMenuItem,
            this.miMessageDataToolStripMenuItem});
            this.miEditToolStripMenuItem.Name = "miEditToolStripMenuItem";
            this.miEditToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.miEditToolStripMenuItem.Text = "E&dit";
            // 
            // miEditTagsToolStripMenuItem
            // 
            this.miEditTagsToolStripMenuItem.Name = "miEditTagsToolStripMenuItem";
            this.miEditTagsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.miEditTagsToolStripMenuItem.Text = "Edit Tags";
            this.miEditTagsToolStripMenuItem.Click += new System.EventHandler(this.miEditTagsToolStripMenuItem_Click);
            // 
            // miEditCampaignsToolStripMenuItem
            // 
            this.miEditCampaignsToolStripMenuItem.Name = "miEditCampaignsToolStripMenuItem";
            this.miEditCampaignsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.miEditCampaignsToolStripMenuItem.Text = "Edit Campaigns";
            this.miEditCampaignsToolStripMenuItem.Click += new System.EventHandler(this.miEditCampaignsToolStripMenuItem_Click);
            // 
            // miMergeNewBrandsToolStripMenuItem
            // 
            this.miMergeNewBrandsToolStripMenuItem.Name = "miMergeNewBrandsToolStripMenuItem";
            this.miMergeNewBrandsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.miMergeNewBrandsToolStripMenuItem.Text = "Merge New Brands";
            this.miMergeNewBrandsToolStripMenuItem.Click += new System.EventHandler(this.miMergeNewBrandsToolStripMenuItem_Click);
            // 
            // miMessageDataToolStripMenuItem
            // 
            this.miMessageDataToolStripMenuItem.Name = "miMessageDataToolStripMenuItem";
            this.miMessageDataToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.miMessageDataToolStripMenuItem.Text = "Message data";
            this.miMessageDataToolStripMenuItem.Click += new System.EventHandler(this.miMessageDataToolStripMenuItem_Click);
            // 
            // miSearchStripMenuItem
            // 
            this.miSearchStripMenuItem.Name = "miSearchStripMenuItem";
            this.miSearchStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.miSearchStripMenuItem.Text = "&Search";
            this.miSearchStripMenuItem.Click += new System.EventHandler(this.SearchToolStripMenuItemClick);
            // 
            // miExitToolStripMenuItem
            // 
            this.miExitToolStripMenuItem.Name = "miExitToolStripMenuItem";
            this.miExitToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.miExitToolStripMenuItem.Text = "E&xit";
            this.miExitToolStripMenuItem.Click += new System.EventHandler(this.miExitToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem1
            // 
            this.testToolStripMenuItem1.Name = "testToolStripMenuItem1";
            this.testToolStripMenuItem1.Size = new System.Drawing.Size(12, 20);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "meta_title_id";
            // 
            // txtMetaTitleID
            // 
            this.txtMetaTitleID.Location = new System.Drawing.Point(81, 41);
            this.txtMetaTitleID.Name = "txtMetaTitleID";
            this.txtMetaTitleID.ReadOnly = true;
            this.txtMetaTitleID.Size = new System.Drawing.Size(228, 20);
            this.txtMetaTitleID.TabIndex = 2;
            // 
            // txtAircheckID
            // 
            this.txtAircheckID.Location = new System.Drawing.Point(81, 71);
            this.txtAircheckID.Name = "txtAircheckID";
            this.txtAircheckID.ReadOnly = true;
            this.txtAircheckID.Size = new System.Drawing.Size(228, 20);
            this.txtAircheckID.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "aircheck_id";
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(81, 101);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.ReadOnly = true;
            this.txtAccountName.Size = new System.Drawing.Size(228, 20);
            this.txtAccountName.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "account";
            // 
            // txtParentName
            // 
            this.txtParentName.Location = new System.Drawing.Point(81, 131);
            this.txtParentName.Name = "txtParentName";
            this.txtParentName.ReadOnly = true;
            this.txtParentName.Size = new System.Drawing.Size(228, 20);
            this.txtParentName.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "parent";
            // 
            // txtClassName
            // 
            this.txtClassName.Location = new System.Drawing.Point(81, 161);
            this.txtClassName.Name = "txtClassName";
            this.txtClassName.ReadOnly = true;
            this.txtClassName.Size = new System.Drawing.Size(228, 20);
            this.txtClassName.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 165);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "class";
            // 
            // txtStation
            // 
            this.txtStation.Location = new System.Drawing.Point(389, 38);
            this.txtStation.Name = "txtStation";
            this.txtStation.ReadOnly = true;
            this.txtStation.Size = new System.Drawing.Size(228, 20);
            this.txtStation.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(332, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "station";
            // 
            // txtStartTime
            // 
            this.txtStartTime.Location = new System.Drawing.Point(389, 67);
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.ReadOnly = true;
            this.txtStartTime.Size = new System.Drawing.Size(228, 20);
            this.txtStartTime.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(332, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "start_time";
            // 
            // txtEndTime
            // 
            this.txtEndTime.Location = new System.Drawing.Point(389, 96);
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.ReadOnly = true;
            this.txtEndTime.Size = new System.Drawing.Size(228, 20);
            this.txtEndTime.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(332, 100);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "end_time";
            // 
            // txtDuration
            // 
            this.txtDuration.Location = new System.Drawing.Point(389, 125);
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.ReadOnly = true;
            this.txtDuration.Size = new System.Drawing.Size(228, 20);
            this.txtDuration.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(332, 129);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "duration";
            // 
            // txtCurrent
            // 
            this.txtCurrent.Location = new System.Drawing.Point(85, 43);
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.ReadOnly = true;
            this.txtCurrent.Size = new System.Drawing.Size(135, 20);
            this.txtCurrent.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "current";
            // 
            // txtPlayed
            // 
            this.txtPlayed.Location = new System.Drawing.Point(85, 69);
            this.txtPlayed.Name = "txtPlayed";
            this.txtPlayed.ReadOnly = true;
            this.txtPlayed.Size = new System.Drawing.Size(135, 20);
            this.txtPlayed.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 73);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "played";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkUseVideoStoryboard);
            this.groupBox3.Controls.Add(this.txtPlayed);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.txtCurrent);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Location = new System.Drawing.Point(642, 41);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(236, 109);
            this.groupBox3.TabIndex = 23;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Audio Playback";
            // 
            // chkUseVideoStoryboard
            // 
            this.chkUseVideoStoryboard.AutoSize = true;
            this.chkUseVideoStoryboard.Location = new System.Drawing.Point(6, 19);
            this.chkUseVideoStoryboard.Name = "chkUseVideoStoryboard";
            this.chkUseVideoStoryboard.Size = new System.Drawing.Size(129, 17);
            this.chkUseVideoStoryboard.TabIndex = 19;
            this.chkUseVideoStoryboard.Text = "&Use Video Storyboard";
            this.chkUseVideoStoryboard.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // grpBrands
            // 
            this.grpBrands.Controls.Add(this.cbMessage);
            this.grpBrands.Controls.Add(this.lblBrandNotAvailable);
            this.grpBrands.Controls.Add(this.btnVerifyStop);
            this.grpBrands.Controls.Add(this.btnVerifyNext);
            this.grpBrands.Controls.Add(this.label19);
            this.grpBrands.Controls.Add(this.txtBrandCount);
            this.grpBrands.Controls.Add(this.chkCategory);
            this.grpBrands.Controls.Add(this.chkLow);
            this.grpBrands.Controls.Add(this.chkHigh);
            this.grpBrands.Controls.Add(this.chkOwner);
            this.grpBrands.Controls.Add(this.txtBrandFilter);
            this.grpBrands.Controls.Add(this.label18);
            this.grpBrands.Controls.Add(this.chkComparison);
            this.grpBrands.Controls.Add(this.chkNone);
            this.grpBrands.Controls.Add(this.chkExtension);
            this.grpBrands.Controls.Add(this.chkNew);
            this.grpBrands.Controls.Add(this.label15);
            this.grpBrands.Controls.Add(this.label14);
            this.grpBrands.Controls.Add(this.btnStopFilter);
            this.grpBrands.Controls.Add(this.txtFilter);
            this.grpBrands.Controls.Add(this.label13);
            this.grpBrands.Controls.Add(this.label12);
            this.grpBrands.Controls.Add(this.btnDeselect);
            this.grpBrands.Controls.Add(this.btnSelect);
            this.grpBrands.Controls.Add(this.lstSelected);
            this.grpBrands.Controls.Add(this.lstAvailable);
            this.grpBrands.Controls.Add(this.btnChangeACID);
            this.grpBrands.Controls.Add(this.btnBrandNotAvailable);
            this.grpBrands.Controls.Add(this.btnSkipStop);
            this.grpBrands.Controls.Add(this.btnSkipNext);
            this.grpBrands.Controls.Add(this.btnSaveStop);
            this.grpBrands.Controls.Add(this.btnSaveNext);
            this.grpBrands.Controls.Add(this.btnBrandDeselect);
            this.grpBrands.Controls.Add(this.btnBrandSelect);
            this.grpBrands.Controls.Add(this.label17);
            this.grpBrands.Controls.Add(this.dgvSelected);
            this.grpBrands.Controls.Add(this.dgvBrands);
            this.grpBrands.Controls.Add(this.label16);
            this.grpBrands.Location = new System.Drawing.Point(19, 196);
            this.grpBrands.Name = "grpBrands";
            this.grpBrands.Size = new System.Drawing.Size(858, 828);
            this.grpBrands.TabIndex = 24;
            this.grpBrands.TabStop = false;
            this.grpBrands.Text = "Brand";
            // 
            // cbMessage
            // 
            this.cbMessage.CausesValidation = false;
            this.cbMessage.Location = new System.Drawing.Point(62, 590);
            this.cbMessage.Name = "cbMessage";
            this.cbMessage.Size = new System.Drawing.Size(407, 21);
            this.cbMessage.Sorted = true;
            this.cbMessage.TabIndex = 64;
            this.cbMessage.TextChanged += new System.EventHandler(this.cbMessage_TextChanged);
            this.cbMessage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbMessage_KeyUp);
            // 
            // lblBrandNotAvailable
            // 
            this.lblBrandNotAvailable.AutoSize = true;
            this.lblBrandNotAvailable.ForeColor = System.Drawing.Color.Red;
            this.lblBrandNotAvailable.Location = new System.Drawing.Point(17, 765);
            this.lblBrandNotAvailable.Name = "lblBrandNotAvailable";
            this.lblBrandNotAvailable.Size = new System.Drawing.Size(251, 13);
            this.lblBrandNotAvailable.TabIndex = 63;
            this.lblBrandNotAvailable.Text = "* Brand Not Available was selected for this creative.";
            // 
            // btnVerifyStop
            // 
            this.btnVerifyStop.Location = new System.Drawing.Point(378, 797);
            this.btnVerifyStop.Name = "btnVerifyStop";
            this.btnVerifyStop.Size = new System.Drawing.Size(80, 23);
            this.btnVerifyStop.TabIndex = 61;
            this.btnVerifyStop.Text = "Verify && Stop";
            this.btnVerifyStop.UseVisualStyleBackColor = true;
            this.btnVerifyStop.Click += new System.EventHandler(this.btnVerifyStop_Click);
            // 
            // btnVerifyNext
            // 
            this.btnVerifyNext.Location = new System.Drawing.Point(283, 797);
            this.btnVerifyNext.Name = "btnVerifyNext";
            this.btnVerifyNext.Size = new System.Drawing.Size(80, 23);
            this.btnVerifyNext.TabIndex = 60;
            this.btnVerifyNext.Text = "Verify && Next";
            this.btnVerifyNext.UseVisualStyleBackColor = true;
            this.btnVerifyNext.Click += new System.EventHandler(this.btnVerifyNext_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(218, 35);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 13);
            this.label19.TabIndex = 59;
            this.label19.Text = "Search In:";
            // 
            // txtBrandCount
            // 
            this.txtBrandCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBrandCount.Location = new System.Drawing.Point(14, 330);
            this.txtBrandCount.Name = "txtBrandCount";
            this.txtBrandCount.ReadOnly = true;
            this.txtBrandCount.Size = new System.Drawing.Size(152, 13);
            this.txtBrandCount.TabIndex = 58;
            // 
            // chkCategory
            // 
            this.chkCategory.AutoSize = true;
            this.chkCategory.Location = new System.Drawing.Point(445, 33);
            this.chkCategory.Name = "chkCategory";
            this.chkCategory.Size = new System.Drawing.Size(99, 17);
            this.chkCategory.TabIndex = 57;
            this.chkCategory.Text = "Brand Category";
            this.chkCategory.UseVisualStyleBackColor = true;
            this.chkCategory.CheckedChanged += new System.EventHandler(this.chkCategory_CheckedChanged);
            // 
            // chkLow
            // 
            this.chkLow.AutoSize = true;
            this.chkLow.Location = new System.Drawing.Point(364, 33);
            this.chkLow.Name = "chkLow";
            this.chkLow.Size = new System.Drawing.Size(77, 17);
            this.chkLow.TabIndex = 56;
            this.chkLow.Text = "Brand Low";
            this.chkLow.UseVisualStyleBackColor = true;
            this.chkLow.CheckedChanged += new System.EventHandler(this.chkLow_CheckedChanged);
            // 
            // chkHigh
            // 
            this.chkHigh.AutoSize = true;
            this.chkHigh.Location = new System.Drawing.Point(282, 33);
            this.chkHigh.Name = "chkHigh";
            this.chkHigh.Size = new System.Drawing.Size(79, 17);
            this.chkHigh.TabIndex = 55;
            this.chkHigh.Text = "Brand High";
            this.chkHigh.UseVisualStyleBackColor = true;
            this.chkHigh.CheckedChanged += new System.EventHandler(this.chkHigh_CheckedChanged);
            // 
            // chkOwner
            // 
            this.chkOwner.AutoSize = true;
            this.chkOwner.Location = new System.Drawing.Point(550, 33);
            this.chkOwner.Name = "chkOwner";
            this.chkOwner.Size = new System.Drawing.Size(88, 17);
            this.chkOwner.TabIndex = 54;
            this.chkOwner.Text = "Brand Owner";
            this.chkOwner.UseVisualStyleBackColor = true;
            this.chkOwner.CheckedChanged += new System.EventHandler(this.chkOwner_CheckedChanged);
            // 
            // txtBrandFilter
            // 
            this.txtBrandFilter.Location = new System.Drawing.Point(64, 31);
            this.txtBrandFilter.Name = "txtBrandFilter";
            this.txtBrandFilter.Size = new System.Drawing.Size(140, 20);
            this.txtBrandFilter.TabIndex = 53;
            this.txtBrandFilter.TextChanged += new System.EventHandler(this.txtBrandFilter_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(17, 34);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 13);
            this.label18.TabIndex = 52;
            this.label18.Text = "Search:";
            // 
            // chkComparison
            // 
            this.chkComparison.AutoSize = true;
            this.chkComparison.Location = new System.Drawing.Point(62, 702);
            this.chkComparison.Name = "chkComparison";
            this.chkComparison.Size = new System.Drawing.Size(134, 17);
            this.chkComparison.TabIndex = 51;
            this.chkComparison.Text = "Competitor Comparison";
            this.chkComparison.UseVisualStyleBackColor = true;
            this.chkComparison.CheckedChanged += new System.EventHandler(this.chkComparison_CheckedChanged);
            // 
            // chkNone
            // 
            this.chkNone.AutoSize = true;
            this.chkNone.Location = new System.Drawing.Point(62, 727);
            this.chkNone.Name = "chkNone";
            this.chkNone.Size = new System.Drawing.Size(115, 17);
            this.chkNone.TabIndex = 50;
            this.chkNone.Text = "None of the above";
            this.chkNone.UseVisualStyleBackColor = true;
            this.chkNone.CheckedChanged += new System.EventHandler(this.chkNone_CheckedChanged);
            // 
            // chkExtension
            // 
            this.chkExtension.AutoSize = true;
            this.chkExtension.Location = new System.Drawing.Point(62, 677);
            this.chkExtension.Name = "chkExtension";
            this.chkExtension.Size = new System.Drawing.Size(112, 17);
            this.chkExtension.TabIndex = 49;
            this.chkExtension.Text = "Product Extension";
            this.chkExtension.UseVisualStyleBackColor = true;
            this.chkExtension.CheckedChanged += new System.EventHandler(this.chkExtension_CheckedChanged);
            // 
            // chkNew
            // 
            this.chkNew.AutoSize = true;
            this.chkNew.Location = new System.Drawing.Point(62, 652);
            this.chkNew.Name = "chkNew";
            this.chkNew.Size = new System.Drawing.Size(88, 17);
            this.chkNew.TabIndex = 48;
            this.chkNew.Text = "New Product";
            this.chkNew.UseVisualStyleBackColor = true;
            this.chkNew.CheckedChanged += new System.EventHandler(this.chkNew_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 627);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 13);
            this.label15.TabIndex = 47;
            this.label15.Text = "Message Type";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(66, 569);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(119, 13);
            this.label14.TabIndex = 45;
            this.label14.Text = "Campaign (if applicable)";
            // 
            // btnStopFilter
            // 
            this.btnStopFilter.Location = new System.Drawing.Point(604, 591);
            this.btnStopFilter.Name = "btnStopFilter";
            this.btnStopFilter.Size = new System.Drawing.Size(28, 20);
            this.btnStopFilter.TabIndex = 44;
            this.btnStopFilter.Text = "X";
            this.btnStopFilter.UseVisualStyleBackColor = true;
            this.btnStopFilter.Click += new System.EventHandler(this.btnStopFilter_Click);
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(484, 591);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(116, 20);
            this.txtFilter.TabIndex = 43;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(481, 575);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 13);
            this.label13.TabIndex = 42;
            this.label13.Text = "Filter";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(396, 617);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(73, 13);
            this.label12.TabIndex = 41;
            this.label12.Text = "Creative Tags";
            // 
            // btnDeselect
            // 
            this.btnDeselect.Location = new System.Drawing.Point(638, 728);
            this.btnDeselect.Name = "btnDeselect";
            this.btnDeselect.Size = new System.Drawing.Size(47, 32);
            this.btnDeselect.TabIndex = 40;
            this.btnDeselect.Text = "<<";
            this.btnDeselect.UseVisualStyleBackColor = true;
            this.btnDeselect.Click += new System.EventHandler(this.btnDeselect_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(638, 662);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(47, 32);
            this.btnSelect.TabIndex = 39;
            this.btnSelect.Text = ">>";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // lstSelected
            // 
            this.lstSelected.FormattingEnabled = true;
            this.lstSelected.HorizontalScrollbar = true;
            this.lstSelected.Location = new System.Drawing.Point(692, 617);
            this.lstSelected.Name = "lstSelected";
            this.lstSelected.Size = new System.Drawing.Size(148, 173);
            this.lstSelected.Sorted = true;
            this.lstSelected.TabIndex = 38;
            this.lstSelected.SelectedIndexChanged += new System.EventHandler(this.lstSelected_SelectedIndexChanged);
            // 
            // lstAvailable
            // 
            this.lstAvailable.FormattingEnabled = true;
            this.lstAvailable.HorizontalScrollbar = true;
            this.lstAvailable.Location = new System.Drawing.Point(484, 617);
            this.lstAvailable.Name = "lstAvailable";
            this.lstAvailable.Size = new System.Drawing.Size(148, 173);
            this.lstAvailable.Sorted = true;
            this.lstAvailable.TabIndex = 37;
            this.lstAvailable.SelectedIndexChanged += new System.EventHandler(this.lstAvailable_SelectedIndexChanged);
            // 
            // btnChangeACID
            // 
            this.btnChangeACID.Location = new System.Drawing.Point(98, 797);
            this.btnChangeACID.Name = "btnChangeACID";
            this.btnChangeACID.Size = new System.Drawing.Size(80, 23);
            this.btnChangeACID.TabIndex = 34;
            this.btnChangeACID.Text = "Switch ACID";
            this.btnChangeACID.UseVisualStyleBackColor = true;
            this.btnChangeACID.Click += new System.EventHandler(this.btnChangeACID_Click);
            // 
            // btnBrandNotAvailable
            // 
            this.btnBrandNotAvailable.Location = new System.Drawing.Point(9, 785);
            this.btnBrandNotAvailable.Name = "btnBrandNotAvailable";
            this.btnBrandNotAvailable.Size = new System.Drawing.Size(80, 35);
            this.btnBrandNotAvailable.TabIndex = 17;
            this.btnBrandNotAvailable.Text = "Brand not available";
            this.btnBrandNotAvailable.UseVisualStyleBackColor = true;
            this.btnBrandNotAvailable.Click += new System.EventHandler(this.btnBrandNotAvailable_Click);
            // 
            // btnSkipStop
            // 
            this.btnSkipStop.Location = new System.Drawing.Point(758, 797);
            this.btnSkipStop.Name = "btnSkipStop";
            this.btnSkipStop.Size = new System.Drawing.Size(80, 23);
            this.btnSkipStop.TabIndex = 16;
            this.btnSkipStop.Text = "Skip && Stop";
            this.btnSkipStop.UseVisualStyleBackColor = true;
            this.btnSkipStop.Click += new System.EventHandler(this.btnSkipStop_Click);
            // 
            // btnSkipNext
            // 
            this.btnSkipNext.Location = new System.Drawing.Point(663, 797);
            this.btnSkipNext.Name = "btnSkipNext";
            this.btnSkipNext.Size = new System.Drawing.Size(80, 23);
            this.btnSkipNext.TabIndex = 15;
            this.btnSkipNext.Text = "Skip && Next";
            this.btnSkipNext.UseVisualStyleBackColor = true;
            this.btnSkipNext.Click += new System.EventHandler(this.btnSkipNext_Click);
            // 
            // btnSaveStop
            // 
            this.btnSaveStop.Location = new System.Drawing.Point(568, 797);
            this.btnSaveStop.Name = "btnSaveStop";
            this.btnSaveStop.Size = new System.Drawing.Size(80, 23);
            this.btnSaveStop.TabIndex = 14;
            this.btnSaveStop.Text = "Save && Stop";
            this.btnSaveStop.UseVisualStyleBackColor = true;
            this.btnSaveStop.Click += new System.EventHandler(this.btnSaveStop_Click);
            // 
            // btnSaveNext
            // 
            this.btnSaveNext.Location = new System.Drawing.Point(473, 797);
            this.btnSaveNext.Name = "btnSaveNext";
            this.btnSaveNext.Size = new System.Drawing.Size(80, 23);
            this.btnSaveNext.TabIndex = 13;
            this.btnSaveNext.Text = "Save && Next";
            this.btnSaveNext.UseVisualStyleBackColor = true;
            this.btnSaveNext.Click += new System.EventHandler(this.btnSaveNext_Click);
            // 
            // btnBrandDeselect
            // 
            this.btnBrandDeselect.Image = ((System.Drawing.Image)(resources.GetObject("btnBrandDeselect.Image")));
            this.btnBrandDeselect.Location = new System.Drawing.Point(450, 336);
            this.btnBrandDeselect.Name = "btnBrandDeselect";
            this.btnBrandDeselect.Size = new System.Drawing.Size(47, 35);
            this.btnBrandDeselect.TabIndex = 12;
            this.btnBrandDeselect.UseVisualStyleBackColor = true;
            this.btnBrandDeselect.Click += new System.EventHandler(this.btnBrandDeselect_Click);
            // 
            // btnBrandSelect
            // 
            this.btnBrandSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnBrandSelect.Image")));
            this.btnBrandSelect.Location = new System.Drawing.Point(362, 336);
            this.btnBrandSelect.Name = "btnBrandSelect";
            this.btnBrandSelect.Size = new System.Drawing.Size(47, 35);
            this.btnBrandSelect.TabIndex = 11;
            this.btnBrandSelect.UseVisualStyleBackColor = true;
            this.btnBrandSelect.Click += new System.EventHandler(this.btnBrandSelect_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 368);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(49, 13);
            this.label17.TabIndex = 10;
            this.label17.Text = "Selected";
            // 
            // dgvSelected
            // 
            this.dgvSelected.AllowUserToAddRows = false;
            this.dgvSelected.AllowUserToDeleteRows = false;
            this.dgvSelected.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSelected.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSelected.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelected.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelBrandID,
            this.colSelBrandOwner,
            this.colSelBrandHigh,
            this.colSelBrandLow,
            this.colSelBrandCategory});
            this.dgvSelected.Location = new System.Drawing.Point(11, 384);
            this.dgvSelected.MultiSelect = false;
            this.dgvSelected.Name = "dgvSelected";
            this.dgvSelected.RowHeadersVisible = false;
            this.dgvSelected.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelected.Size = new System.Drawing.Size(831, 142);
            this.dgvSelected.TabIndex = 9;
            this.dgvSelected.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelected_CellDoubleClick);
            this.dgvSelected.SelectionChanged += new System.EventHandler(this.dgvSelected_SelectionChanged);
            // 
            // colSelBrandID
            // 
            this.colSelBrandID.DataPropertyName = "Brand_Id";
            this.colSelBrandID.HeaderText = "Brand ID";
            this.colSelBrandID.Name = "colSelBrandID";
            this.colSelBrandID.Visible = false;
            // 
            // colSelBrandOwner
            // 
            this.colSelBrandOwner.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSelBrandOwner.DataPropertyName = "Brand_Owner_High_Name";
            this.colSelBrandOwner.HeaderText = "Brand Owner";
            this.colSelBrandOwner.Name = "colSelBrandOwner";
            this.colSelBrandOwner.ReadOnly = true;
            // 
            // colSelBrandHigh
            // 
            this.colSelBrandHigh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSelBrandHigh.DataPropertyName = "Brand_High_Name";
            this.colSelBrandHigh.HeaderText = "Brand High";
            this.colSelBrandHigh.Name = "colSelBrandHigh";
            this.colSelBrandHigh.ReadOnly = true;
            // 
            // colSelBrandLow
            // 
            this.colSelBrandLow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSelBrandLow.DataPropertyName = "Brand_Low_Name";
            this.colSelBrandLow.HeaderText = "Brand Low";
            this.colSelBrandLow.Name = "colSelBrandLow";
            this.colSelBrandLow.ReadOnly = true;
            // 
            // colSelBrandCategory
            // 
            this.colSelBrandCategory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSelBrandCategory.DataPropertyName = "Brand_Category_Name";
            this.colSelBrandCategory.HeaderText = "Brand Category";
            this.colSelBrandCategory.Name = "colSelBrandCategory";
            this.colSelBrandCategory.ReadOnly = true;
            // 
            // dgvBrands
            // 
            this.dgvBrands.AllowUserToAddRows = false;
            this.dgvBrands.AllowUserToDeleteRows = false;
            this.dgvBrands.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBrands.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBrands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBrands.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBrandID,
            this.colBrandOwner,
            this.colBrandHigh,
            this.colBrandLow,
            this.colBrandCategory});
            this.dgvBrands.Location = new System.Drawing.Point(13, 86);
            this.dgvBrands.MultiSelect = false;
            this.dgvBrands.Name = "dgvBrands";
            this.dgvBrands.RowHeadersVisible = false;
            this.dgvBrands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBrands.Size = new System.Drawing.Size(831, 234);
            this.dgvBrands.TabIndex = 8;
            this.dgvBrands.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBrands_CellDoubleClick);
            this.dgvBrands.SelectionChanged += new System.EventHandler(this.dgvBrands_SelectionChanged);
            // 
            // colBrandID
            // 
            this.colBrandID.DataPropertyName = "Brand_Id";
            this.colBrandID.HeaderText = "Brand ID";
            this.colBrandID.Name = "colBrandID";
            this.colBrandID.Visible = false;
            // 
            // colBrandOwner
            // 
            this.colBrandOwner.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colBrandOwner.DataPropertyName = "Brand_Owner_High_Name";
            this.colBrandOwner.HeaderText = "Brand Owner";
            this.colBrandOwner.Name = "colBrandOwner";
            this.colBrandOwner.ReadOnly = true;
            // 
            // colBrandHigh
            // 
            this.colBrandHigh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colBrandHigh.DataPropertyName = "Brand_High_Name";
            this.colBrandHigh.HeaderText = "Brand High";
            this.colBrandHigh.Name = "colBrandHigh";
            this.colBrandHigh.ReadOnly = true;
            // 
            // colBrandLow
            // 
            this.colBrandLow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colBrandLow.DataPropertyName = "Brand_Low_Name";
            this.colBrandLow.HeaderText = "Brand Low";
            this.colBrandLow.Name = "colBrandLow";
            this.colBrandLow.ReadOnly = true;
            // 
            // colBrandCategory
            // 
            this.colBrandCategory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colBrandCategory.DataPropertyName = "Brand_Category_Name";
            this.colBrandCategory.HeaderText = "Brand Category";
            this.colBrandCategory.Name = "colBrandCategory";
            this.colBrandCategory.ReadOnly = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 70);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 7;
            this.label16.Text = "Brands";
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(888, 1027);
            this.Controls.Add(this.grpBrands);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.txtDuration);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtEndTime);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtStartTime);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtStation);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtClassName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtParentName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAircheckID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMetaTitleID);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.Text = "Creative Attributes Brand Identification Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseMove);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpBrands.ResumeLayout(false);
            this.grpBrands.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrands)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem miAbout;
        private System.Windows.Forms.ToolStripMenuItem miStartProcessingToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMetaTitleID;
        private System.Windows.Forms.TextBox txtAircheckID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAccountName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtParentName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtClassName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtStation;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtStartTime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtEndTime;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtDuration;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtCurrent;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtPlayed;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkUseVideoStoryboard;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem migetLastErrorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miSearchStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miEditTagsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miEditCampaignsToolStripMenuItem;
        private System.Windows.Forms.GroupBox grpBrands;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DataGridView dgvBrands;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DataGridView dgvSelected;
        private System.Windows.Forms.Button btnBrandSelect;
        private System.Windows.Forms.Button btnBrandDeselect;
        private System.Windows.Forms.Button btnSaveNext;
        private System.Windows.Forms.Button btnSaveStop;
        private System.Windows.Forms.Button btnSkipStop;
        private System.Windows.Forms.Button btnSkipNext;
        private System.Windows.Forms.Button btnBrandNotAvailable;
        private System.Windows.Forms.Button btnChangeACID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSelBrandID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSelBrandOwner;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSelBrandHigh;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSelBrandLow;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSelBrandCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBrandID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBrandOwner;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBrandHigh;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBrandLow;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBrandCategory;
        private System.Windows.Forms.ListBox lstSelected;
        private System.Windows.Forms.ListBox lstAvailable;
        private System.Windows.Forms.Button btnDeselect;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnStopFilter;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox chkComparison;
        private System.Windows.Forms.CheckBox chkNone;
        private System.Windows.Forms.CheckBox chkExtension;
        private System.Windows.Forms.CheckBox chkNew;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtBrandFilter;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox chkCategory;
        private System.Windows.Forms.CheckBox chkLow;
        private System.Windows.Forms.CheckBox chkHigh;
        private System.Windows.Forms.CheckBox chkOwner;
        private System.Windows.Forms.TextBox txtBrandCount;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ToolStripMenuItem miMergeNewBrandsToolStripMenuItem;
        private System.Windows.Forms.Button btnVerifyStop;
        private System.Windows.Forms.Button btnVerifyNext;
        private System.Windows.Forms.Label lblBrandNotAvailable;
        private System.Windows.Forms.ComboBox cbMessage;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem miMessageDataToolStripMenuItem;
    }
}
