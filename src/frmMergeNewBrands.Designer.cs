using System.Drawing;
using System.Windows.Forms;

namespace CreativeAttributesDiscovery
{
    partial class frmMergeNewBrands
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
            DataGridViewCellStyle newBrandsHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle caltaviaBrandsHeaderStyle = new DataGridViewCellStyle();
            this.cbParents = new ComboBox();
            this.label1 = new Label();
            this.dgvNewBrands = new DataGridView();
            this.colBrandID = new DataGridViewTextBoxColumn();
            this.colBrandOwner = new DataGridViewTextBoxColumn();
            this.colBrandHigh = new DataGridViewTextBoxColumn();
            this.colBrandLow = new DataGridViewTextBoxColumn();
            this.colBrandCategory = new DataGridViewTextBoxColumn();
            this.btnGetBrands = new Button();
            this.dgvCaltaviaBrands = new DataGridView();
            this.colBrandID2 = new DataGridViewTextBoxColumn();
            this.colBrandOwner2 = new DataGridViewTextBoxColumn();
            this.colBrandHigh2 = new DataGridViewTextBoxColumn();
            this.colBrandLow2 = new DataGridViewTextBoxColumn();
            this.colBrandCategory2 = new DataGridViewTextBoxColumn();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label19 = new Label();
            this.chkCategory = new CheckBox();
            this.chkLow = new CheckBox();
            this.chkHigh = new CheckBox();
            this.chkOwner = new CheckBox();
            this.txtBrandFilter = new TextBox();
            this.label18 = new Label();
            this.timer1 = new Timer(this.components);
            this.btnMerge = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNewBrands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCaltaviaBrands)).BeginInit();
            this.SuspendLayout();
            // 
            // cbParents
            // 
            this.cbParents.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbParents.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbParents.FormattingEnabled = true;
            this.cbParents.Location = new Point(39, 31);
            this.cbParents.Name = "cbParents";
            this.cbParents.Size = new Size(810, 21);
            this.cbParents.TabIndex = 2;
            this.cbParents.SelectedIndexChanged += new System.EventHandler(this.cbParents_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(423, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(43, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Parents";
            // 
            // dgvNewBrands
            // 
            this.dgvNewBrands.AllowUserToAddRows = false;
            this.dgvNewBrands.AllowUserToDeleteRows = false;
            this.dgvNewBrands.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvNewBrands.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            newBrandsHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            newBrandsHeaderStyle.BackColor = SystemColors.Control;
            newBrandsHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            newBrandsHeaderStyle.ForeColor = SystemColors.WindowText;
            newBrandsHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            newBrandsHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            newBrandsHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvNewBrands.ColumnHeadersDefaultCellStyle = newBrandsHeaderStyle;
            this.dgvNewBrands.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNewBrands.Columns.AddRange(new DataGridViewColumn[] {
            this.colBrandID,
            this.colBrandOwner,
            this.colBrandHigh,
            this.colBrandLow,
            this.colBrandCategory});
            this.dgvNewBrands.Location = new Point(12, 143);
            this.dgvNewBrands.Name = "dgvNewBrands";
            this.dgvNewBrands.RowHeadersVisible = false;
            this.dgvNewBrands.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvNewBrands.Size = new Size(864, 234);
            this.dgvNewBrands.TabIndex = 9;
            this.dgvNewBrands.SelectionChanged += new System.EventHandler(this.dgvNewBrands_SelectionChanged);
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
            this.colBrandOwner.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colBrandOwner.DataPropertyName = "Brand_Owner_High_Name";
            this.colBrandOwner.HeaderText = "Brand Owner";
            this.colBrandOwner.Name = "colBrandOwner";
            this.colBrandOwner.ReadOnly = true;
            // 
            // colBrandHigh
            // 
            this.colBrandHigh.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colBrandHigh.DataPropertyName = "Brand_High_Name";
            this.colBrandHigh.HeaderText = "Brand High";
            this.colBrandHigh.Name = "colBrandHigh";
            this.colBrandHigh.ReadOnly = true;
            // 
            // colBrandLow
            // 
            this.colBrandLow.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colBrandLow.DataPropertyName = "Brand_Low_Name";
            this.colBrandLow.HeaderText = "Brand Low";
            this.colBrandLow.Name = "colBrandLow";
            this.colBrandLow.ReadOnly = true;
            // 
            // colBrandCategory
            // 
            this.colBrandCategory.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colBrandCategory.DataPropertyName = "Brand_Category_Name";
            this.colBrandCategory.HeaderText = "Brand Category";
            this.colBrandCategory.Name = "colBrandCategory";
            this.colBrandCategory.ReadOnly = true;
            // 
            // btnGetBrands
            // 
            this.btnGetBrands.Location = new Point(399, 67);
            this.btnGetBrands.Name = "btnGetBrands";
            this.btnGetBrands.Size = new Size(90, 34);
            this.btnGetBrands.TabIndex = 10;
            this.btnGetBrands.Text = "Get Brands";
            this.btnGetBrands.UseVisualStyleBackColor = true;
            this.btnGetBrands.Click += new System.EventHandler(this.btnGetBrands_Click);
            // 
            // dgvCaltaviaBrands
            // 
            this.dgvCaltaviaBrands.AllowUserToAddRows = false;
            this.dgvCaltaviaBrands.AllowUserToDeleteRows = false;
            this.dgvCaltaviaBrands.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvCaltaviaBrands.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            caltaviaBrandsHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            caltaviaBrandsHeaderStyle.BackColor = SystemColors.Control;
            caltaviaBrandsHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            caltaviaBrandsHeaderStyle.ForeColor = SystemColors.WindowText;
            caltaviaBrandsHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            caltaviaBrandsHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            caltaviaBrandsHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvCaltaviaBrands.ColumnHeadersDefaultCellStyle = caltaviaBrandsHeaderStyle;
            this.dgvCaltaviaBrands.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCaltaviaBrands.Columns.AddRange(new DataGridViewColumn[] {
            this.colBrandID2,
            this.colBrandOwner2,
            this.colBrandHigh2,
            this.colBrandLow2,
            this.colBrandCategory2});
            this.dgvCaltaviaBrands.Location = new Point(12, 447);
            this.dgvCaltaviaBrands.MultiSelect = false;
            this.dgvCaltaviaBrands.Name = "dgvCaltaviaBrands";
            this.dgvCaltaviaBrands.RowHeadersVisible = false;
            this.dgvCaltaviaBrands.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCaltaviaBrands.Size = new Size(864, 386);
            this.dgvCaltaviaBrands.TabIndex = 11;
            this.dgvCaltaviaBrands.SelectionChanged += new System.EventHandler(this.dgvCaltaviaBrands_SelectionChanged);
            // 
            // colBrandID2
            // 
            this.colBrandID2.DataPropertyName = "Brand_Id";
            this.colBrandID2.HeaderText = "Brand ID";
            this.colBrandID2.Name = "colBrandID2";
            this.colBrandID2.Visible = false;
            // 
            // colBrandOwner2
            // 
            this.colBrandOwner2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colBrandOwner2.DataPropertyName = "Brand_Owner_High_Name";
            this.colBrandOwner2.HeaderText = "Brand Owner";
            this.colBrandOwner2.Name = "colBrandOwner2";
            this.colBrandOwner2.ReadOnly = true;
            // 
            // colBrandHigh2
            // 
            this.colBrandHigh2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colBrandHigh2.DataPropertyName = "Brand_High_Name";
            this.colBrandHigh2.HeaderText = "Brand High";
            this.colBrandHigh2.Name = "colBrandHigh2";
            this.colBrandHigh2.ReadOnly = true;
            // 
            // colBrandLow2
            // 
            this.colBrandLow2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colBrandLow2.DataPropertyName = "Brand_Low_Name";
            this.colBrandLow2.HeaderText = "Brand Low";
            this.colBrandLow2.Name = "colBrandLow2";
            this.colBrandLow2.ReadOnly = true;
            // 
            // colBrandCategory2
            // 
            this.colBrandCategory2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colBrandCategory2.DataPropertyName = "Brand_Category_Name";
            this.colBrandCategory2.HeaderText = "Brand Category";
            this.colBrandCategory2.Name = "colBrandCategory2";
            this.colBrandCategory2.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(348, 127);
            this.label2.Name = "label2";
            this.label2.Size = new Size(193, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Select as many New Brands as needed";
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(349, 431);
            this.label3.Name = "label3";
            this.label3.Size = new Size(191, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Select one Caltavia Brand to merge into";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(335, 406);
            this.label19.Name = "label19";
            this.label19.Size = new Size(56, 13);
            this.label19.TabIndex = 66;
            this.label19.Text = "Search In:";
            // 
            // chkCategory
            // 
            this.chkCategory.AutoSize = true;
            this.chkCategory.Location = new Point(562, 404);
            this.chkCategory.Name = "chkCategory";
            this.chkCategory.Size = new Size(99, 17);
            this.chkCategory.TabIndex = 65;
            this.chkCategory.Text = "Brand Category";
            this.chkCategory.UseVisualStyleBackColor = true;
            this.chkCategory.CheckedChanged += new System.EventHandler(this.chkCategory_CheckedChanged);
            // 
            // chkLow
            // 
            this.chkLow.AutoSize = true;
            this.chkLow.Location = new Point(481, 404);
            this.chkLow.Name = "chkLow";
            this.chkLow.Size = new Size(77, 17);
            this.chkLow.TabIndex = 64;
            this.chkLow.Text = "Brand Low";
            this.chkLow.UseVisualStyleBackColor = true;
            this.chkLow.CheckedChanged += new System.EventHandler(this.chkLow_CheckedChanged);
            // 
            // chkHigh
            // 
            this.chkHigh.AutoSize = true;
            this.chkHigh.Location = new Point(399, 404);
            this.chkHigh.Name = "chkHigh";
            this.chkHigh.Size = new Size(79, 17);
            this.chkHigh.TabIndex = 63;
            this.chkHigh.Text = "Brand High";
            this.chkHigh.UseVisualStyleBackColor = true;
            this.chkHigh.CheckedChanged += new System.EventHandler(this.chkHigh_CheckedChanged);
            // 
            // chkOwner
            // 
            this.chkOwner.AutoSize = true;
            this.chkOwner.Location = new Point(667, 404);
            this.chkOwner.Name = "chkOwner";
            this.chkOwner.Size = new Size(88, 17);
            this.chkOwner.TabIndex = 62;
            this.chkOwner.Text = "Brand Owner";
            this.chkOwner.UseVisualStyleBackColor = true;
            this.chkOwner.CheckedChanged += new System.EventHandler(this.chkOwner_CheckedChanged);
            // 
            // txtBrandFilter
            // 
            this.txtBrandFilter.Location = new Point(181, 402);
            this.txtBrandFilter.Name = "txtBrandFilter";
            this.txtBrandFilter.Size = new Size(140, 20);
            this.txtBrandFilter.TabIndex = 61;
            this.txtBrandFilter.TextChanged += new System.EventHandler(this.txtBrandFilter_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(134, 405);
            this.label18.Name = "label18";
            this.label18.Size = new Size(44, 13);
            this.label18.TabIndex = 60;
            this.label18.Text = "Search:";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnMerge
            // 
            this.btnMerge.Location = new Point(399, 854);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new Size(90, 34);
            this.btnMerge.TabIndex = 67;
            this.btnMerge.Text = "Do Merge";
            this.btnMerge.UseVisualStyleBackColor = true;
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // frmMergeNewBrands
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(888, 900);
            this.Controls.Add(this.btnMerge);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.chkCategory);
            this.Controls.Add(this.chkLow);
            this.Controls.Add(this.chkHigh);
            this.Controls.Add(this.chkOwner);
            this.Controls.Add(this.txtBrandFilter);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgvCaltaviaBrands);
            this.Controls.Add(this.btnGetBrands);
            this.Controls.Add(this.dgvNewBrands);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbParents);
            this.KeyPreview = true;
            this.Name = "frmMergeNewBrands";
            this.Text = "Merge New Brands Into Caltavia Brands";
            this.Load += new System.EventHandler(this.frmMergeNewBrands_Load);
            this.KeyDown += new KeyEventHandler(this.frmMergeNewBrands_KeyDown);
            this.MouseMove += new MouseEventHandler(this.frmMergeNewBrands_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNewBrands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCaltaviaBrands)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ComboBox cbParents;
        private Label label1;
        private DataGridView dgvNewBrands;
        private DataGridViewTextBoxColumn colBrandID;
        private DataGridViewTextBoxColumn colBrandOwner;
        private DataGridViewTextBoxColumn colBrandHigh;
        private DataGridViewTextBoxColumn colBrandLow;
        private DataGridViewTextBoxColumn colBrandCategory;
        private Button btnGetBrands;
        private DataGridView dgvCaltaviaBrands;
        private Label label2;
        private Label label3;
        private Label label19;
        private CheckBox chkCategory;
        private CheckBox chkLow;
        private CheckBox chkHigh;
        private CheckBox chkOwner;
        private TextBox txtBrandFilter;
        private Label label18;
        private Timer timer1;
        private Button btnMerge;
        private DataGridViewTextBoxColumn colBrandID2;
        private DataGridViewTextBoxColumn colBrandOwner2;
        private DataGridViewTextBoxColumn colBrandHigh2;
        private DataGridViewTextBoxColumn colBrandLow2;
        private DataGridViewTextBoxColumn colBrandCategory2;
    }
}
