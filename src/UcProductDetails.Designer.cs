namespace CreativeAttributesDiscovery
{
    partial class UcProductDetails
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.removeCtl = new System.Windows.Forms.Button();
            this.Fuel = new System.Windows.Forms.ComboBox();
            this.Brand = new System.Windows.Forms.ComboBox();
            this.Trim = new System.Windows.Forms.ComboBox();
            this.Series = new System.Windows.Forms.ComboBox();
            this.Engine = new System.Windows.Forms.ComboBox();
            this.Model = new System.Windows.Forms.ComboBox();
            this.brandLabel = new System.Windows.Forms.Label();
            this.engineLabel = new System.Windows.Forms.Label();
            this.RetailType = new System.Windows.Forms.ComboBox();
            this.fuelLabel = new System.Windows.Forms.Label();
            this.trimLabel = new System.Windows.Forms.Label();
            this.seriesLabel = new System.Windows.Forms.Label();
            this.aprLabel = new System.Windows.Forms.Label();
            this.rebateLabel = new System.Windows.Forms.Label();
            this.termLabel = new System.Windows.Forms.Label();
            this.modelLabel = new System.Windows.Forms.Label();
            this.monthlyPayLabel = new System.Windows.Forms.Label();
            this.downLabel = new System.Windows.Forms.Label();
            this.retailTypeLabel = new System.Windows.Forms.Label();
            this.APR = new CreativeAttributesDiscovery.ucNumericTextbox();
            this.Rebate = new CreativeAttributesDiscovery.ucNumericTextbox();
            this.Term = new CreativeAttributesDiscovery.ucNumericTextbox();
            this.MonthlyPay = new CreativeAttributesDiscovery.ucNumericTextbox();
            this.Down = new CreativeAttributesDiscovery.ucNumericTextbox();
            this.WeeklyPay = new CreativeAttributesDiscovery.ucNumericTextbox();
            this.weeklyPayLabel = new System.Windows.Forms.Label();
            this.OtherIncentive = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // removeCtl
            // 
            this.removeCtl.Location = new System.Drawing.Point(1096, 33);
            this.removeCtl.Name = "removeCtl";
            this.removeCtl.Size = new System.Drawing.Size(75, 23);
            this.removeCtl.TabIndex = 137;
            this.removeCtl.Text = "Remove";
            this.removeCtl.UseVisualStyleBackColor = true;
            this.removeCtl.Click += new System.EventHandler(this.RemoveCtlClick);
            // 
            // Fuel
            // 
            this.Fuel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Fuel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Fuel.FormattingEnabled = true;
            this.Fuel.Location = new System.Drawing.Point(686, 33);
            this.Fuel.Name = "Fuel";
            this.Fuel.Size = new System.Drawing.Size(171, 21);
            this.Fuel.Sorted = true;
            this.Fuel.TabIndex = 134;
            this.Fuel.Visible = false;
            // 
            // Brand
            // 
            this.Brand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Brand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Brand.FormattingEnabled = true;
            this.Brand.Location = new System.Drawing.Point(46, 3);
            this.Brand.Name = "Brand";
            this.Brand.Size = new System.Drawing.Size(150, 21);
            this.Brand.Sorted = true;
            this.Brand.TabIndex = 117;
            this.Brand.SelectedIndexChanged += new System.EventHandler(this.BrandSelectedIndexChanged);
            // 
            // Trim
            // 
            this.Trim.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Trim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Trim.FormattingEnabled = true;
            this.Trim.Location = new System.Drawing.Point(475, 33);
            this.Trim.Name = "Trim";
            this.Trim.Size = new System.Drawing.Size(171, 21);
            this.Trim.Sorted = true;
            this.Trim.TabIndex = 132;
            this.Trim.Visible = false;
            // 
            // Series
            // 
            this.Series.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Series.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Series.FormattingEnabled = true;
            this.Series.Location = new System.Drawing.Point(265, 33);
            this.Series.Name = "Series";
            this.Series.Size = new System.Drawing.Size(171, 21);
            this.Series.Sorted = true;
            this.Series.TabIndex = 128;
            // 
            // Engine
            // 
            this.Engine.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Engine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Engine.FormattingEnabled = true;
            this.Engine.Location = new System.Drawing.Point(910, 33);
            this.Engine.Name = "Engine";
            this.Engine.Size = new System.Drawing.Size(171, 21);
            this.Engine.Sorted = true;
            this.Engine.TabIndex = 136;
            this.Engine.Visible = false;
            // 
            // Model
            // 
            this.Model.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Model.FormattingEnabled = true;
            this.Model.Location = new System.Drawing.Point(46, 33);
            this.Model.Name = "Model";
            this.Model.Size = new System.Drawing.Size(171, 21);
            this.Model.Sorted = true;
            this.Model.TabIndex = 126;
            // 
            // brandLabel
            // 
            this.brandLabel.AutoSize = true;
            this.brandLabel.Location = new System.Drawing.Point(-1, 7);
            this.brandLabel.Name = "brandLabel";
            this.brandLabel.Size = new System.Drawing.Size(44, 13);
            this.brandLabel.TabIndex = 116;
            this.brandLabel.Text = "&Brand1:";
            // 
            // engineLabel
            // 
            this.engineLabel.AutoSize = true;
            this.engineLabel.Location = new System.Drawing.Point(863, 37);
            this.engineLabel.Name = "engineLabel";
            this.engineLabel.Size = new System.Drawing.Size(43, 13);
            this.engineLabel.TabIndex = 135;
            this.engineLabel.Text = "&Engine:";
            this.engineLabel.Visible = false;
            // 
            // RetailType
            // 
            this.RetailType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.RetailType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RetailType.FormattingEnabled = true;
            this.RetailType.Location = new System.Drawing.Point(268, 3);
            this.RetailType.Name = "RetailType";
            this.RetailType.Size = new System.Drawing.Size(70, 21);
            this.RetailType.Sorted = true;
            this.RetailType.TabIndex = 118;
            // 
            // fuelLabel
            // 
            this.fuelLabel.AutoSize = true;
            this.fuelLabel.Location = new System.Drawing.Point(652, 37);
            this.fuelLabel.Name = "fuelLabel";
            this.fuelLabel.Size = new System.Drawing.Size(30, 13);
            this.fuelLabel.TabIndex = 133;
            this.fuelLabel.Text = "&Fuel:";
            this.fuelLabel.Visible = false;
            // 
            // trimLabel
            // 
            this.trimLabel.AutoSize = true;
            this.trimLabel.Location = new System.Drawing.Point(442, 37);
            this.trimLabel.Name = "trimLabel";
            this.trimLabel.Size = new System.Drawing.Size(30, 13);
            this.trimLabel.TabIndex = 131;
            this.trimLabel.Text = "Tr&im:";
            this.trimLabel.Visible = false;
            // 
            // seriesLabel
            // 
            this.seriesLabel.AutoSize = true;
            this.seriesLabel.Location = new System.Drawing.Point(223, 37);
            this.seriesLabel.Name = "seriesLabel";
            this.seriesLabel.Size = new System.Drawing.Size(39, 13);
            this.seriesLabel.TabIndex = 129;
            this.seriesLabel.Text = "&Series:";
            // 
            // aprLabel
            // 
            this.aprLabel.AutoSize = true;
            this.aprLabel.Location = new System.Drawing.Point(913, 7);
            this.aprLabel.Name = "aprLabel";
            this.aprLabel.Size = new System.Drawing.Size(32, 13);
            this.aprLabel.TabIndex = 124;
            this.aprLabel.Text = "&APR:";
            // 
            // rebateLabel
            // 
            this.rebateLabel.AutoSize = true;
            this.rebateLabel.Location = new System.Drawing.Point(795, 7);
            this.rebateLabel.Name = "rebateLabel";
            this.rebateLabel.Size = new System.Drawing.Size(45, 13);
            this.rebateLabel.TabIndex = 123;
            this.rebateLabel.Text = "&Rebate:";
            // 
            // termLabel
            // 
            this.termLabel.AutoSize = true;
            this.termLabel.Location = new System.Drawing.Point(706, 7);
            this.termLabel.Name = "termLabel";
            this.termLabel.Size = new System.Drawing.Size(34, 13);
            this.termLabel.TabIndex = 122;
            this.termLabel.Text = "&Term:";
            // 
            // modelLabel
            // 
            this.modelLabel.AutoSize = true;
            this.modelLabel.Location = new System.Drawing.Point(-1, 37);
            this.modelLabel.Name = "modelLabel";
            this.modelLabel.Size = new System.Drawing.Size(39, 13);
            this.modelLabel.TabIndex = 127;
            this.modelLabel.Text = "&Model:";
            // 
            // monthlyPayLabel
            // 
            this.monthlyPayLabel.AutoSize = true;
            this.monthlyPayLabel.Location = new System.Drawing.Point(453, 7);
            this.monthlyPayLabel.Name = "monthlyPayLabel";
            this.monthlyPayLabel.Size = new System.Drawing.Size(56, 13);
            this.monthlyPayLabel.TabIndex = 121;
            this.monthlyPayLabel.Text = "Mthly &Pay:";
            // 
            // downLabel
            // 
            this.downLabel.AutoSize = true;
            this.downLabel.Location = new System.Drawing.Point(346, 7);
            this.downLabel.Name = "downLabel";
            this.downLabel.Size = new System.Drawing.Size(38, 13);
            this.downLabel.TabIndex = 120;
            this.downLabel.Text = "&Down:";
            // 
            // retailTypeLabel
            // 
            this.retailTypeLabel.AutoSize = true;
            this.retailTypeLabel.Location = new System.Drawing.Point(203, 7);
            this.retailTypeLabel.Name = "retailTypeLabel";
            this.retailTypeLabel.Size = new System.Drawing.Size(64, 13);
            this.retailTypeLabel.TabIndex = 118;
            this.retailTypeLabel.Text = "Retai&l Type:";
            // 
            // APR
            // 
            this.APR.DefaultText = null;
            this.APR.Enabled = false;
            this.APR.Location = new System.Drawing.Point(947, 3);
            this.APR.MaxDigitsLeftOfDecimal = 0;
            this.APR.MaxDigitsRightOfDecimal = 0;
            this.APR.Name = "APR";
            this.APR.Size = new System.Drawing.Size(39, 20);
            this.APR.TabIndex = 124;
            // 
            // Rebate
            // 
            this.Rebate.DefaultText = null;
            this.Rebate.Enabled = false;
            this.Rebate.Location = new System.Drawing.Point(842, 3);
            this.Rebate.MaxDigitsLeftOfDecimal = 0;
            this.Rebate.MaxDigitsRightOfDecimal = 0;
            this.Rebate.Name = "Rebate";
            this.Rebate.Size = new System.Drawing.Size(64, 20);
            this.Rebate.TabIndex = 123;
            // 
            // Term
            // 
            this.Term.DefaultText = null;
            this.Term.Enabled = false;
            this.Term.Location = new System.Drawing.Point(741, 3);
            this.Term.MaxDigitsLeftOfDecimal = 0;
            this.Term.MaxDigitsRightOfDecimal = 0;
            this.Term.Name = "Term";
            this.Term.Size = new System.Drawing.Size(48, 20);
            this.Term.TabIndex = 122;
            // 
            // MonthlyPay
            // 
            this.MonthlyPay.DefaultText = null;
            this.MonthlyPay.Enabled = false;
            this.MonthlyPay.Location = new System.Drawing.Point(511, 3);
            this.MonthlyPay.MaxDigitsLeftOfDecimal = 0;
            this.MonthlyPay.MaxDigitsRightOfDecimal = 0;
            this.MonthlyPay.Name = "MonthlyPay";
            this.MonthlyPay.Size = new System.Drawing.Size(64, 20);
            this.MonthlyPay.TabIndex = 120;
            // 
            // Down
            // 
            this.Down.DefaultText = null;
            this.Down.Enabled = false;
            this.Down.Location = new System.Drawing.Point(385, 3);
            this.Down.MaxDigitsLeftOfDecimal = 0;
            this.Down.MaxDigitsRightOfDecimal = 0;
            this.Down.Name = "Down";
            this.Down.Size = new System.Drawing.Size(64, 20);
            this.Down.TabIndex = 119;
            // 
            // WeeklyPay
            // 
            this.WeeklyPay.DefaultText = null;
            this.WeeklyPay.Enabled = false;
            this.WeeklyPay.Location = new System.Drawing.Point(638, 3);
            this.WeeklyPay.MaxDigitsLeftOfDecimal = 0;
            this.WeeklyPay.MaxDigitsRightOfDecimal = 0;
            this.WeeklyPay.Name = "WeeklyPay";
            this.WeeklyPay.Size = new System.Drawing.Size(64, 20);
            this.WeeklyPay.TabIndex = 121;
            // 
            // weeklyPayLabel
            // 
            this.weeklyPayLabel.AutoSize = true;
            this.weeklyPayLabel.Location = new System.Drawing.Point(581, 7);
            this.weeklyPayLabel.Name = "weeklyPayLabel";
            this.weeklyPayLabel.Size = new System.Drawing.Size(55, 13);
            this.weeklyPayLabel.TabIndex = 148;
            this.weeklyPayLabel.Text = "&Wkly Pay:";
            // 
            // OtherIncentive
            // 
            this.OtherIncentive.AutoSize = true;
            this.OtherIncentive.Enabled = false;
            this.OtherIncentive.Location = new System.Drawing.Point(1016, 5);
            this.OtherIncentive.Name = "OtherIncentive";
            this.OtherIncentive.Size = new System.Drawing.Size(99, 17);
            this.OtherIncentive.TabIndex = 125;
            this.OtherIncentive.Text = "Other Incentive";
            this.OtherIncentive.UseVisualStyleBackColor = true;
            // 
            // UcProductDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.OtherIncentive);
            this.Controls.Add(this.WeeklyPay);
            this.Controls.Add(this.weeklyPayLabel);
            this.Controls.Add(this.APR);
            this.Controls.Add(this.Rebate);
            this.Controls.Add(this.Term);
            this.Controls.Add(this.MonthlyPay);
            this.Controls.Add(this.Down);
            this.Controls.Add(this.removeCtl);
            this.Controls.Add(this.Fuel);
            this.Controls.Add(this.Brand);
            this.Controls.Add(this.Trim);
            this.Controls.Add(this.Series);
            this.Controls.Add(this.Engine);
            this.Controls.Add(this.Model);
            this.Controls.Add(this.brandLabel);
            this.Controls.Add(this.engineLabel);
            this.Controls.Add(this.RetailType);
            this.Controls.Add(this.fuelLabel);
            this.Controls.Add(this.trimLabel);
            this.Controls.Add(this.seriesLabel);
            this.Controls.Add(this.aprLabel);
            this.Controls.Add(this.rebateLabel);
            this.Controls.Add(this.termLabel);
            this.Controls.Add(this.modelLabel);
            this.Controls.Add(this.monthlyPayLabel);
            this.Controls.Add(this.downLabel);
            this.Controls.Add(this.retailTypeLabel);
            this.Name = "UcProductDetails";
            this.Size = new System.Drawing.Size(1175, 59);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button removeCtl;
        private System.Windows.Forms.ComboBox Fuel;
        private System.Windows.Forms.ComboBox Brand;
        private System.Windows.Forms.ComboBox Trim;
        private System.Windows.Forms.ComboBox Series;
        private System.Windows.Forms.ComboBox Engine;
        private System.Windows.Forms.ComboBox Model;
        private System.Windows.Forms.Label brandLabel;
        private System.Windows.Forms.Label engineLabel;
        private System.Windows.Forms.ComboBox RetailType;
        private System.Windows.Forms.Label fuelLabel;
        private System.Windows.Forms.Label trimLabel;
        private System.Windows.Forms.Label seriesLabel;
        private System.Windows.Forms.Label aprLabel;
        private System.Windows.Forms.Label rebateLabel;
        private System.Windows.Forms.Label termLabel;
        private System.Windows.Forms.Label modelLabel;
        private System.Windows.Forms.Label monthlyPayLabel;
        private System.Windows.Forms.Label downLabel;
        private System.Windows.Forms.Label retailTypeLabel;
        private ucNumericTextbox Down;
        private ucNumericTextbox MonthlyPay;
        private ucNumericTextbox Term;
        private ucNumericTextbox Rebate;
        private ucNumericTextbox APR;
        private ucNumericTextbox WeeklyPay;
        private System.Windows.Forms.Label weeklyPayLabel;
        private System.Windows.Forms.CheckBox OtherIncentive;

    }
}
