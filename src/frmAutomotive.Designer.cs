namespace CreativeAttributesDiscovery
{
    partial class frmAutomotive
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAutomotive));
            this.gbBasicDetails = new System.Windows.Forms.GroupBox();
            this.FundingSource = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CreativeTitle = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.CampaignHashtag = new System.Windows.Forms.TextBox();
            this.MessageType = new System.Windows.Forms.ComboBox();
            this.gbMessageDetails = new System.Windows.Forms.GroupBox();
            this.Campaign = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gbCreativeDetails = new System.Windows.Forms.GroupBox();
            this.grpNew = new System.Windows.Forms.GroupBox();
            this.ucTagsNew = new CreativeAttributesDiscovery.ucTags2();
            this.grpOptional = new System.Windows.Forms.GroupBox();
            this.ucTagsOptional = new CreativeAttributesDiscovery.ucTags2();
            this.grpMandatory = new System.Windows.Forms.GroupBox();
            this.ucTagsMandatory = new CreativeAttributesDiscovery.ucTags2();
            this.ucCompitionCheckboxes1 = new CreativeAttributesDiscovery.UcCompitionCheckboxes();
            this.btnSaveNext = new System.Windows.Forms.Button();
            this.btnSaveStop = new System.Windows.Forms.Button();
            this.btnSkipNext = new System.Windows.Forms.Button();
            this.btnSkipStop = new System.Windows.Forms.Button();
            this.gbProductDetails = new System.Windows.Forms.GroupBox();
            this.addProductDetail = new System.Windows.Forms.Button();
            this.firstProductDetails = new CreativeAttributesDiscovery.UcProductDetails();
            this.btnVerifyAndStop = new System.Windows.Forms.Button();
            this.btnVerifyAndNext = new System.Windows.Forms.Button();
            this.btnChangeACID = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnReOpenSameAircheckID = new System.Windows.Forms.Button();
            this.lblTitler = new System.Windows.Forms.Label();
            this.btnTest = new System.Windows.Forms.Button();
            this.gbBasicDetails.SuspendLayout();
            this.gbMessageDetails.SuspendLayout();
            this.gbCreativeDetails.SuspendLayout();
            this.grpNew.SuspendLayout();
            this.grpOptional.SuspendLayout();
            this.grpMandatory.SuspendLayout();
            this.gbProductDetails.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbBasicDetails
            // 
            this.gbBasicDetails.Controls.Add(this.FundingSource);
            this.gbBasicDetails.Controls.Add(this.label3);
            this.gbBasicDetails.Controls.Add(this.label1);
            this.gbBasicDetails.Controls.Add(this.CreativeTitle);
            this.gbBasicDetails.Location = new System.Drawing.Point(12, 28);
            this.gbBasicDetails.Name = "gbBasicDetails";
            this.gbBasicDetails.Size = new System.Drawing.Size(512, 89);
            this.gbBasicDetails.TabIndex = 0;
            this.gbBasicDetails.TabStop = false;
            this.gbBasicDetails.Text = "Basic Details";
            // 
            // FundingSource
            // 
            this.FundingSource.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FundingSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FundingSource.FormattingEnabled = true;
            this.FundingSource.Location = new System.Drawing.Point(107, 21);
            this.FundingSource.Name = "FundingSource";
            this.FundingSource.Size = new System.Drawing.Size(182, 21);
            this.FundingSource.Sorted = true;
            this.FundingSource.TabIndex = 6;
            this.toolTip1.SetToolTip(this.FundingSource, resources.GetString("FundingSource.ToolTip"));
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "F&unding Source:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Creati&ve Title:";
            this.label1.Visible = false;
            // 
            // CreativeTitle
            // 
            this.CreativeTitle.Location = new System.Drawing.Point(107, 57);
            this.CreativeTitle.Name = "CreativeTitle";
            this.CreativeTitle.Size = new System.Drawing.Size(320, 20);
            this.CreativeTitle.TabIndex = 2;
            this.toolTip1.SetToolTip(this.CreativeTitle, " Enter the first five words you hear. In case it is a silent spot enter in 'N/A'");
            this.CreativeTitle.Visible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // CampaignHashtag
            // 
            this.CampaignHashtag.Enabled = false;
            this.CampaignHashtag.Location = new System.Drawing.Point(406, 61);
            this.CampaignHashtag.Name = "CampaignHashtag";
            this.CampaignHashtag.Size = new System.Drawing.Size(182, 20);
            this.CampaignHashtag.TabIndex = 12;
            this.toolTip1.SetToolTip(this.CampaignHashtag, "Twitter hashtag for Event, if one exists");
            // 
            // MessageType
            // 
            this.MessageType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.MessageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MessageType.FormattingEnabled = true;
            this.MessageType.Location = new System.Drawing.Point(102, 19);
            this.MessageType.Name = "MessageType";
            this.MessageType.Size = new System.Drawing.Size(157, 21);
            this.MessageType.Sorted = true;
            this.MessageType.TabIndex = 8;
            this.toolTip1.SetToolTip(this.MessageType, "Select Brand if there is no reference to a financial incentive offer\r\nSelect Retail if there is one or more reference to a financial incentive offer");
            // 
            // gbMessageDetails
            // 
            this.gbMessageDetails.Controls.Add(this.CampaignHashtag);
            this.gbMessageDetails.Controls.Add(this.Campaign);
            this.gbMessageDetails.Controls.Add(this.MessageType);
            this.gbMessageDetails.Controls.Add(this.label14);
            this.gbMessageDetails.Controls.Add(this.label13);
            this.gbMessageDetails.Controls.Add(this.label4);
            this.gbMessageDetails.Location = new System.Drawing.Point(530, 28);
            this.gbMessageDetails.Name = "gbMessageDetails";
            this.gbMessageDetails.Size = new System.Drawing.Size(670, 89);
            this.gbMessageDetails.TabIndex = 8;
            this.gbMessageDetails.TabStop = false;
            this.gbMessageDetails.Text = "Message Details";
            // 
            // Campaign
            // 
            this.Campaign.CausesValidation = false;
            this.Campaign.Location = new System.Drawing.Point(102, 61);
            this.Campaign.Name = "Campaign";
            this.Campaign.Size = new System.Drawing.Size(182, 21);
            this.Campaign.Sorted = true;
            this.Campaign.TabIndex = 10;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Enabled = false;
            this.label14.Location = new System.Drawing.Point(302, 64);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 13);
            this.label14.TabIndex = 25;
            this.label14.Text = "Campaign &Hashtag:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(40, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 13);
            this.label13.TabIndex = 23;
            this.label13.Text = "Campaign:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Message T&ype:";
            // 
            // gbCreativeDetails
            // 
            this.gbCreativeDetails.Controls.Add(this.grpNew);
            this.gbCreativeDetails.Controls.Add(this.grpOptional);
            this.gbCreativeDetails.Controls.Add(this.grpMandatory);
            this.gbCreativeDetails.Controls.Add(this.ucCompitionCheckboxes1);
            this.gbCreativeDetails.Location = new System.Drawing.Point(12, 380);
            this.gbCreativeDetails.Name = "gbCreativeDetails";
            this.gbCreativeDetails.Size = new System.Drawing.Size(1188, 412);
            this.gbCreativeDetails.TabIndex = 18;
            this.gbCreativeDetails.TabStop = false;
            // 
            // grpNew
            // 
            this.grpNew.Controls.Add(this.ucTagsNew);
            this.grpNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpNew.Location = new System.Drawing.Point(790, 37);
            this.grpNew.Name = "grpNew";
            this.grpNew.Size = new System.Drawing.Size(386, 363);
            this.grpNew.TabIndex = 27;
            this.grpNew.TabStop = false;
            this.grpNew.Text = "New Tags";
            this.grpNew.Visible = false;
            // 
            // ucTagsNew
            // 
            this.ucTagsNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucTagsNew.Location = new System.Drawing.Point(12, 19);
            this.ucTagsNew.Name = "ucTagsNew";
            this.ucTagsNew.ShowAddButton = true;
            this.ucTagsNew.Size = new System.Drawing.Size(432, 333);
            this.ucTagsNew.TabIndex = 0;
            this.ucTagsNew.TagType = CreativeAttributesDiscovery.eTagType.New;
            this.ucTagsNew.UserRole = CreativeAttributesDiscovery.eUserRole.roleTitler;
            this.ucTagsNew.eDoesNewNameExist += new CreativeAttributesDiscovery.ucTags2.dDoesNewNameExist(this.ucTagsNew_eDoesNewNameExist);
            this.ucTagsNew.eAddedTag += new CreativeAttributesDiscovery.ucTags2.dAddedTag(this.ucTagsNew_eAddedTag);
            this.ucTagsNew.eRemovedTag += new CreativeAttributesDiscovery.ucTags2.dRemovedTag(this.ucTagsNew_eRemovedTag);
            this.ucTagsNew.eRenamedTag += new CreativeAttributesDiscovery.ucTags2.dRenamedTag(this.ucTagsNew_eRenamedTag);
            this.ucTagsNew.eMoveToMandatory += new CreativeAttributesDiscovery.ucTags2.dMoveToMandatory(this.ucTagsNew_eMoveToMandatory);
            this.ucTagsNew.eMoveToOptional += new CreativeAttributesDiscovery.ucTags2.dMoveToOptional(this.ucTagsNew_eMoveToOptional);
            this.ucTagsNew.eSelectedChanged += new CreativeAttributesDiscovery.ucTags2.dSelectedChanged(this.ucTagsNew_eSelectedChanged);
            // 
            // grpOptional
            // 
            this.grpOptional.Controls.Add(this.ucTagsOptional);
            this.grpOptional.Enabled = false;
            this.grpOptional.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpOptional.Location = new System.Drawing.Point(397, 37);
            this.grpOptional.Name = "grpOptional";
            this.grpOptional.Size = new System.Drawing.Size(386, 363);
            this.grpOptional.TabIndex = 27;
            this.grpOptional.TabStop = false;
            this.grpOptional.Text = "Optional Tags";
            // 
            // ucTagsOptional
            // 
            this.ucTagsOptional.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucTagsOptional.Location = new System.Drawing.Point(7, 17);
            this.ucTagsOptional.Name = "ucTagsOptional";
            this.ucTagsOptional.ShowAddButton = false;
            this.ucTagsOptional.Size = new System.Drawing.Size(432, 333);
            this.ucTagsOptional.TabIndex = 0;
            this.ucTagsOptional.TagType = CreativeAttributesDiscovery.eTagType.Optional;
            this.ucTagsOptional.UserRole = CreativeAttributesDiscovery.eUserRole.roleTitler;
            this.ucTagsOptional.eDoesNewNameExist += new CreativeAttributesDiscovery.ucTags2.dDoesNewNameExist(this.ucTagsOptional_eDoesNewNameExist);
            this.ucTagsOptional.eAddedTag += new CreativeAttributesDiscovery.ucTags2.dAddedTag(this.ucTagsOptional_eAddedTag);
            this.ucTagsOptional.eRemovedTag += new CreativeAttributesDiscovery.ucTags2.dRemovedTag(this.ucTagsOptional_eRemovedTag);
            this.ucTagsOptional.eRenamedTag += new CreativeAttributesDiscovery.ucTags2.dRenamedTag(this.ucTagsOptional_eRenamedTag);
            this.ucTagsOptional.eMoveToMandatory += new CreativeAttributesDiscovery.ucTags2.dMoveToMandatory(this.ucTagsOptional_eMoveToMandatory);
            this.ucTagsOptional.eSelectedChanged += new CreativeAttributesDiscovery.ucTags2.dSelectedChanged(this.ucTagsOptional_eSelectedChanged);
            // 
            // grpMandatory
            // 
            this.grpMandatory.Controls.Add(this.ucTagsMandatory);
            this.grpMandatory.Enabled = false;
            this.grpMandatory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpMandatory.Location = new System.Drawing.Point(3, 37);
            this.grpMandatory.Name = "grpMandatory";
            this.grpMandatory.Size = new System.Drawing.Size(386, 363);
            this.grpMandatory.TabIndex = 26;
            this.grpMandatory.TabStop = false;
            this.grpMandatory.Text = "Mandatory Tags";
            // 
            // ucTagsMandatory
            // 
            this.ucTagsMandatory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucTagsMandatory.Location = new System.Drawing.Point(7, 17);
            this.ucTagsMandatory.Name = "ucTagsMandatory";
            this.ucTagsMandatory.ShowAddButton = false;
            this.ucTagsMandatory.Size = new System.Drawing.Size(432, 333);
            this.ucTagsMandatory.TabIndex = 0;
            this.ucTagsMandatory.TagType = CreativeAttributesDiscovery.eTagType.Mandatory;
            this.ucTagsMandatory.UserRole = CreativeAttributesDiscovery.eUserRole.roleTitler;
            this.ucTagsMandatory.eDoesNewNameExist += new CreativeAttributesDiscovery.ucTags2.dDoesNewNameExist(this.ucTagsMandatory_eDoesNewNameExist);
            this.ucTagsMandatory.eAddedTag += new CreativeAttributesDiscovery.ucTags2.dAddedTag(this.ucTagsMandatory_eAddedTag);
            this.ucTagsMandatory.eRemovedTag += new CreativeAttributesDiscovery.ucTags2.dRemovedTag(this.ucTagsMandatory_eRemovedTag);
            this.ucTagsMandatory.eRenamedTag += new CreativeAttributesDiscovery.ucTags2.dRenamedTag(this.ucTagsMandatory_eRenamedTag);
            this.ucTagsMandatory.eMoveToOptional += new CreativeAttributesDiscovery.ucTags2.dMoveToOptional(this.ucTagsMandatory_eMoveToOptional);
            this.ucTagsMandatory.eSelectedChanged += new CreativeAttributesDiscovery.ucTags2.dSelectedChanged(this.ucTagsMandatory_eSelectedChanged);
            // 
            // ucCompitionCheckboxes1
            // 
            this.ucCompitionCheckboxes1.Location = new System.Drawing.Point(3, 11);
            this.ucCompitionCheckboxes1.Name = "ucCompitionCheckboxes1";
            this.ucCompitionCheckboxes1.Size = new System.Drawing.Size(1179, 11);
            this.ucCompitionCheckboxes1.TabIndex = 18;
            this.ucCompitionCheckboxes1.Visible = false;
            this.ucCompitionCheckboxes1.eCheckboxChanged += new CreativeAttributesDiscovery.UcCompitionCheckboxes.dCheckboxChanged(this.ucCompitionCheckboxes1_eCheckboxChanged);
            // 
            // btnSaveNext
            // 
            this.btnSaveNext.Location = new System.Drawing.Point(606, 805);
            this.btnSaveNext.Name = "btnSaveNext";
            this.btnSaveNext.Size = new System.Drawing.Size(124, 40);
            this.btnSaveNext.TabIndex = 27;
            this.btnSaveNext.Text = "Save && Next";
            this.btnSaveNext.UseVisualStyleBackColor = true;
            this.btnSaveNext.Click += new System.EventHandler(this.btnSaveNext_Click);
            // 
            // btnSaveStop
            // 
            this.btnSaveStop.Location = new System.Drawing.Point(752, 805);
            this.btnSaveStop.Name = "btnSaveStop";
            this.btnSaveStop.Size = new System.Drawing.Size(124, 40);
            this.btnSaveStop.TabIndex = 28;
            this.btnSaveStop.Text = "Save && Stop";
            this.btnSaveStop.UseVisualStyleBackColor = true;
            this.btnSaveStop.Click += new System.EventHandler(this.btnSaveStop_Click);
            // 
            // btnSkipNext
            // 
            this.btnSkipNext.Location = new System.Drawing.Point(898, 805);
            this.btnSkipNext.Name = "btnSkipNext";
            this.btnSkipNext.Size = new System.Drawing.Size(124, 40);
            this.btnSkipNext.TabIndex = 30;
            this.btnSkipNext.Text = "Skip && Next";
            this.btnSkipNext.UseVisualStyleBackColor = true;
            this.btnSkipNext.Click += new System.EventHandler(this.btnSkipNext_Click);
            // 
            // btnSkipStop
            // 
            this.btnSkipStop.Location = new System.Drawing.Point(1044, 805);
            this.btnSkipStop.Name = "btnSkipStop";
            this.btnSkipStop.Size = new System.Drawing.Size(124, 40);
            this.btnSkipStop.TabIndex = 32;
            this.btnSkipStop.Text = "Skip && Stop";
            this.btnSkipStop.UseVisualStyleBackColor = true;
            this.btnSkipStop.Click += new System.EventHandler(this.btnSkipStop_Click);
            // 
            // gbProductDetails
            // 
            this.gbProductDetails.Controls.Add(this.addProductDetail);
            this.gbProductDetails.Controls.Add(this.firstProductDetails);
            this.gbProductDetails.Location = new System.Drawing.Point(12, 123);
            this.gbProductDetails.Name = "gbProductDetails";
            this.gbProductDetails.Size = new System.Drawing.Size(1188, 113);
            this.gbProductDetails.TabIndex = 14;
            this.gbProductDetails.TabStop = false;
            this.gbProductDetails.Text = "Product Details";
            // 
            // addProductDetail
            // 
            this.addProductDetail.Location = new System.Drawing.Point(8, 84);
            this.addProductDetail.Name = "addProductDetail";
            this.addProductDetail.Size = new System.Drawing.Size(75, 23);
            this.addProductDetail.TabIndex = 16;
            this.addProductDetail.Text = "Add";
            this.addProductDetail.UseVisualStyleBackColor = true;
            this.addProductDetail.Click += new System.EventHandler(this.AddProductDetailClick);
            // 
            // firstProductDetails
            // 
            this.firstProductDetails.Index = 0;
            this.firstProductDetails.Location = new System.Drawing.Point(8, 19);
            this.firstProductDetails.Name = "firstProductDetails";
            this.firstProductDetails.Size = new System.Drawing.Size(1175, 59);
            this.firstProductDetails.TabIndex = 14;
            // 
            // btnVerifyAndStop
            // 
            this.btnVerifyAndStop.Enabled = false;
            this.btnVerifyAndStop.Location = new System.Drawing.Point(460, 805);
            this.btnVerifyAndStop.Name = "btnVerifyAndStop";
            this.btnVerifyAndStop.Size = new System.Drawing.Size(124, 40);
            this.btnVerifyAndStop.TabIndex = 25;
            this.btnVerifyAndStop.Text = "Verify && Stop";
            this.btnVerifyAndStop.UseVisualStyleBackColor = true;
            this.btnVerifyAndStop.Click += new System.EventHandler(this.BtnVerifyAndStopClick);
            // 
            // btnVerifyAndNext
            // 
            this.btnVerifyAndNext.Location = new System.Drawing.Point(314, 805);
            this.btnVerifyAndNext.Name = "btnVerifyAndNext";
            this.btnVerifyAndNext.Size = new System.Drawing.Size(124, 40);
            this.btnVerifyAndNext.TabIndex = 23;
            this.btnVerifyAndNext.Text = "Verify && Next";
            this.btnVerifyAndNext.UseVisualStyleBackColor = true;
            this.btnVerifyAndNext.Click += new System.EventHandler(this.BtnVerifyAndNextClick);
            // 
            // btnChangeACID
            // 
            this.btnChangeACID.Location = new System.Drawing.Point(168, 805);
            this.btnChangeACID.Name = "btnChangeACID";
            this.btnChangeACID.Size = new System.Drawing.Size(124, 40);
            this.btnChangeACID.TabIndex = 33;
            this.btnChangeACID.Text = "Switch ACID";
            this.btnChangeACID.UseVisualStyleBackColor = true;
            this.btnChangeACID.Click += new System.EventHandler(this.btnChangeACID_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 858);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1208, 22);
            this.statusStrip1.TabIndex = 34;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // btnReOpenSameAircheckID
            // 
            this.btnReOpenSameAircheckID.Location = new System.Drawing.Point(22, 805);
            this.btnReOpenSameAircheckID.Name = "btnReOpenSameAircheckID";
            this.btnReOpenSameAircheckID.Size = new System.Drawing.Size(124, 40);
            this.btnReOpenSameAircheckID.TabIndex = 35;
            this.btnReOpenSameAircheckID.Text = "Reset";
            this.btnReOpenSameAircheckID.UseVisualStyleBackColor = true;
            this.btnReOpenSameAircheckID.Click += new System.EventHandler(this.btnReOpenSameAircheckID_Click);
            // 
            // lblTitler
            // 
            this.lblTitler.AutoSize = true;
            this.lblTitler.Location = new System.Drawing.Point(919, 15);
            this.lblTitler.Name = "lblTitler";
            this.lblTitler.Size = new System.Drawing.Size(53, 13);
            this.lblTitler.TabIndex = 36;
            this.lblTitler.Text = "Titled by: ";
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(425, 9);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(75, 19);
            this.btnTest.TabIndex = 37;
            this.btnTest.Text = "test";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Visible = false;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // frmAutomotive
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1208, 880);
            this.ControlBox = false;
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.lblTitler);
            this.Controls.Add(this.btnReOpenSameAircheckID);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnChangeACID);
            this.Controls.Add(this.btnVerifyAndNext);
            this.Controls.Add(this.btnVerifyAndStop);
            this.Controls.Add(this.gbProductDetails);
            this.Controls.Add(this.btnSkipStop);
            this.Controls.Add(this.btnSkipNext);
            this.Controls.Add(this.btnSaveStop);
            this.Controls.Add(this.btnSaveNext);
            this.Controls.Add(this.gbCreativeDetails);
            this.Controls.Add(this.gbMessageDetails);
            this.Controls.Add(this.gbBasicDetails);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAutomotive";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Automotive Input Screen";
            this.Load += new System.EventHandler(this.frmAutomotive_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAutomotive_KeyDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmAutomotive_MouseMove);
            this.gbBasicDetails.ResumeLayout(false);
            this.gbBasicDetails.PerformLayout();
            this.gbMessageDetails.ResumeLayout(false);
            this.gbMessageDetails.PerformLayout();
            this.gbCreativeDetails.ResumeLayout(false);
            this.grpNew.ResumeLayout(false);
            this.grpOptional.ResumeLayout(false);
            this.grpMandatory.ResumeLayout(false);
            this.gbProductDetails.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbBasicDetails;
        private System.Windows.Forms.TextBox CreativeTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox gbMessageDetails;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox gbCreativeDetails;
        private System.Windows.Forms.ComboBox FundingSource;
        private System.Windows.Forms.ComboBox MessageType;
        private System.Windows.Forms.ComboBox Campaign;
        private System.Windows.Forms.TextBox CampaignHashtag;
        private System.Windows.Forms.Button btnSaveNext;
        private System.Windows.Forms.Button btnSaveStop;
        private System.Windows.Forms.Button btnSkipNext;
        private System.Windows.Forms.Button btnSkipStop;
        private UcProductDetails firstProductDetails;
        private System.Windows.Forms.GroupBox gbProductDetails;
        private System.Windows.Forms.Button addProductDetail;
        private UcCompitionCheckboxes ucCompitionCheckboxes1;
        private System.Windows.Forms.Button btnVerifyAndStop;
        private System.Windows.Forms.Button btnVerifyAndNext;
        private System.Windows.Forms.Button btnChangeACID;
        private System.Windows.Forms.GroupBox grpNew;
        private ucTags2 ucTagsNew;
        private System.Windows.Forms.GroupBox grpOptional;
        private ucTags2 ucTagsOptional;
        private System.Windows.Forms.GroupBox grpMandatory;
        private ucTags2 ucTagsMandatory;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Button btnReOpenSameAircheckID;
        private System.Windows.Forms.Label lblTitler;
        private System.Windows.Forms.Button btnTest;
    }
}
