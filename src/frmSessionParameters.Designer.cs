namespace CreativeAttributesDiscovery
{
    partial class frmSessionParameters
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
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.cbMediasets = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rbTitling = new System.Windows.Forms.RadioButton();
            this.rbVerify = new System.Windows.Forms.RadioButton();
            this.gbMode = new System.Windows.Forms.GroupBox();
            this.rbBrandIDVerify = new System.Windows.Forms.RadioButton();
            this.rbDrataVia = new System.Windows.Forms.RadioButton();
            this.rbBrandIdentification = new System.Windows.Forms.RadioButton();
            this.gbCategory = new System.Windows.Forms.GroupBox();
            this.rbTier0 = new System.Windows.Forms.RadioButton();
            this.rbTier2 = new System.Windows.Forms.RadioButton();
            this.rbTier3 = new System.Windows.Forms.RadioButton();
            this.rbTier1 = new System.Windows.Forms.RadioButton();
            this.gbMode.SuspendLayout();
            this.gbCategory.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(216, 260);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 35);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.Location = new System.Drawing.Point(82, 260);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(73, 35);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cbMediasets
            // 
            this.cbMediasets.FormattingEnabled = true;
            this.cbMediasets.Location = new System.Drawing.Point(116, 14);
            this.cbMediasets.Name = "cbMediasets";
            this.cbMediasets.Size = new System.Drawing.Size(206, 21);
            this.cbMediasets.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "MediaSets";
            // 
            // rbTitling
            // 
            this.rbTitling.AutoSize = true;
            this.rbTitling.Checked = true;
            this.rbTitling.Location = new System.Drawing.Point(16, 20);
            this.rbTitling.Name = "rbTitling";
            this.rbTitling.Size = new System.Drawing.Size(95, 17);
            this.rbTitling.TabIndex = 2;
            this.rbTitling.TabStop = true;
            this.rbTitling.Text = "Creative Titling";
            this.rbTitling.UseVisualStyleBackColor = true;
            this.rbTitling.CheckedChanged += new System.EventHandler(this.rbTitling_CheckedChanged);
            // 
            // rbVerify
            // 
            this.rbVerify.AutoSize = true;
            this.rbVerify.Location = new System.Drawing.Point(154, 20);
            this.rbVerify.Name = "rbVerify";
            this.rbVerify.Size = new System.Drawing.Size(93, 17);
            this.rbVerify.TabIndex = 4;
            this.rbVerify.Text = "Creative Verify";
            this.rbVerify.UseVisualStyleBackColor = true;
            // 
            // gbMode
            // 
            this.gbMode.Controls.Add(this.rbBrandIDVerify);
            this.gbMode.Controls.Add(this.rbDrataVia);
            this.gbMode.Controls.Add(this.rbVerify);
            this.gbMode.Controls.Add(this.rbBrandIdentification);
            this.gbMode.Controls.Add(this.rbTitling);
            this.gbMode.Location = new System.Drawing.Point(12, 51);
            this.gbMode.Name = "gbMode";
            this.gbMode.Size = new System.Drawing.Size(346, 98);
            this.gbMode.TabIndex = 5;
            this.gbMode.TabStop = false;
            this.gbMode.Text = "Mode";
            // 
            // rbBrandIDVerify
            // 
            this.rbBrandIDVerify.AutoSize = true;
            this.rbBrandIDVerify.Location = new System.Drawing.Point(16, 75);
            this.rbBrandIDVerify.Name = "rbBrandIDVerify";
            this.rbBrandIDVerify.Size = new System.Drawing.Size(145, 17);
            this.rbBrandIDVerify.TabIndex = 6;
            this.rbBrandIDVerify.Text = "Brand Identification Verify";
            this.rbBrandIDVerify.UseVisualStyleBackColor = true;
            // 
            // rbDrataVia
            // 
            this.rbDrataVia.AutoSize = true;
            this.rbDrataVia.Location = new System.Drawing.Point(152, 43);
            this.rbDrataVia.Name = "rbDrataVia";
            this.rbDrataVia.Size = new System.Drawing.Size(179, 17);
            this.rbDrataVia.TabIndex = 5;
            this.rbDrataVia.Text = "DrataVia Brand Identification";
            this.rbDrataVia.UseVisualStyleBackColor = true;
            // 
            // rbBrandIdentification
            // 
            this.rbBrandIdentification.AutoSize = true;
            this.rbBrandIdentification.Location = new System.Drawing.Point(16, 43);
            this.rbBrandIdentification.Name = "rbBrandIdentification";
            this.rbBrandIdentification.Size = new System.Drawing.Size(116, 17);
            this.rbBrandIdentification.TabIndex = 4;
            this.rbBrandIdentification.Text = "Brand Identification";
            this.rbBrandIdentification.UseVisualStyleBackColor = true;
            // 
            // gbCategory
            // 
            this.gbCategory.Controls.Add(this.rbTier0);
            this.gbCategory.Controls.Add(this.rbTier2);
            this.gbCategory.Controls.Add(this.rbTier3);
            this.gbCategory.Controls.Add(this.rbTier1);
            this.gbCategory.Location = new System.Drawing.Point(12, 155);
            this.gbCategory.Name = "gbCategory";
            this.gbCategory.Size = new System.Drawing.Size(346, 59);
            this.gbCategory.TabIndex = 6;
            this.gbCategory.TabStop = false;
            this.gbCategory.Text = "Category";
            // 
            // rbTier0
            // 
            this.rbTier0.AutoSize = true;
            this.rbTier0.Checked = true;
            this.rbTier0.Location = new System.Drawing.Point(16, 19);
            this.rbTier0.Name = "rbTier0";
            this.rbTier0.Size = new System.Drawing.Size(62, 17);
            this.rbTier0.TabIndex = 5;
            this.rbTier0.TabStop = true;
            this.rbTier0.Text = "All Tiers";
            this.rbTier0.UseVisualStyleBackColor = true;
            // 
            // rbTier2
            // 
            this.rbTier2.AutoSize = true;
            this.rbTier2.Location = new System.Drawing.Point(197, 19);
            this.rbTier2.Name = "rbTier2";
            this.rbTier2.Size = new System.Drawing.Size(49, 17);
            this.rbTier2.TabIndex = 4;
            this.rbTier2.Text = "Tier2";
            this.rbTier2.UseVisualStyleBackColor = true;
            // 
            // rbTier3
            // 
            this.rbTier3.AutoSize = true;
            this.rbTier3.Location = new System.Drawing.Point(281, 19);
            this.rbTier3.Name = "rbTier3";
            this.rbTier3.Size = new System.Drawing.Size(49, 17);
            this.rbTier3.TabIndex = 4;
            this.rbTier3.Text = "Tier3";
            this.rbTier3.UseVisualStyleBackColor = true;
            // 
            // rbTier1
            // 
            this.rbTier1.AutoSize = true;
            this.rbTier1.Location = new System.Drawing.Point(113, 19);
            this.rbTier1.Name = "rbTier1";
            this.rbTier1.Size = new System.Drawing.Size(49, 17);
            this.rbTier1.TabIndex = 2;
            this.rbTier1.Text = "Tier1";
            this.rbTier1.UseVisualStyleBackColor = true;
            // 
            // frmSessionParameters
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(370, 314);
            this.Controls.Add(this.gbCategory);
            this.Controls.Add(this.gbMode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbMediasets);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmSessionParameters";
            this.Text = "Session Parameters";
            this.Load += new System.EventHandler(this.frmSessionParameters_Load);
            this.gbMode.ResumeLayout(false);
            this.gbMode.PerformLayout();
            this.gbCategory.ResumeLayout(false);
            this.gbCategory.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ComboBox cbMediasets;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbTitling;
        private System.Windows.Forms.RadioButton rbVerify;
        private System.Windows.Forms.GroupBox gbMode;
        private System.Windows.Forms.RadioButton rbBrandIdentification;
        private System.Windows.Forms.RadioButton rbDrataVia;
        private System.Windows.Forms.GroupBox gbCategory;
        private System.Windows.Forms.RadioButton rbTier2;
        private System.Windows.Forms.RadioButton rbTier3;
        private System.Windows.Forms.RadioButton rbTier1;
        private System.Windows.Forms.RadioButton rbTier0;
        private System.Windows.Forms.RadioButton rbBrandIDVerify;
    }
}
