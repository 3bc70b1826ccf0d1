namespace CreativeAttributesDiscovery
{
  partial class frmMergeDeleteTags
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.lstMandatory = new System.Windows.Forms.ListBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.lstOptional = new System.Windows.Forms.ListBox();
      this.lstNew = new System.Windows.Forms.ListBox();
      this.label3 = new System.Windows.Forms.Label();
      this.btnMerge = new System.Windows.Forms.Button();
      this.btnDelete = new System.Windows.Forms.Button();
      this.msTag = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.miTagDelete = new System.Windows.Forms.ToolStripMenuItem();
      this.miMandatory = new System.Windows.Forms.ToolStripMenuItem();
      this.miOptional = new System.Windows.Forms.ToolStripMenuItem();
      this.miRename = new System.Windows.Forms.ToolStripMenuItem();
      this.msTag.SuspendLayout();
      this.SuspendLayout();
      // 
      // lstMandatory
      // 
      this.lstMandatory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lstMandatory.FormattingEnabled = true;
      this.lstMandatory.Location = new System.Drawing.Point(12, 27);
      this.lstMandatory.Name = "lstMandatory";
      this.lstMandatory.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
      this.lstMandatory.Size = new System.Drawing.Size(239, 173);
      this.lstMandatory.Sorted = true;
      this.lstMandatory.TabIndex = 0;
      this.lstMandatory.SelectedIndexChanged += new System.EventHandler(this.lstMandatory_SelectedIndexChanged);
      this.lstMandatory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstMandatory_MouseDown);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(12, 11);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(57, 13);
      this.label1.TabIndex = 1;
      this.label1.Text = "Mandatory";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(12, 248);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(46, 13);
      this.label2.TabIndex = 3;
      this.label2.Text = "Optional";
      // 
      // lstOptional
      // 
      this.lstOptional.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lstOptional.FormattingEnabled = true;
      this.lstOptional.Location = new System.Drawing.Point(15, 264);
      this.lstOptional.Name = "lstOptional";
      this.lstOptional.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
      this.lstOptional.Size = new System.Drawing.Size(239, 173);
      this.lstOptional.Sorted = true;
      this.lstOptional.TabIndex = 2;
      this.lstOptional.SelectedIndexChanged += new System.EventHandler(this.lstOptional_SelectedIndexChanged);
      this.lstOptional.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstOptional_MouseDown);
      // 
      // lstNew
      // 
      this.lstNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lstNew.FormattingEnabled = true;
      this.lstNew.Location = new System.Drawing.Point(15, 495);
      this.lstNew.Name = "lstNew";
      this.lstNew.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
      this.lstNew.Size = new System.Drawing.Size(239, 173);
      this.lstNew.Sorted = true;
      this.lstNew.TabIndex = 4;
      this.lstNew.SelectedIndexChanged += new System.EventHandler(this.lstNew_SelectedIndexChanged);
      this.lstNew.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstNew_MouseDown);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(12, 479);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(29, 13);
      this.label3.TabIndex = 5;
      this.label3.Text = "New";
      // 
      // btnMerge
      // 
      this.btnMerge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnMerge.Location = new System.Drawing.Point(283, 295);
      this.btnMerge.Name = "btnMerge";
      this.btnMerge.Size = new System.Drawing.Size(64, 45);
      this.btnMerge.TabIndex = 6;
      this.btnMerge.Text = "Merge";
      this.btnMerge.UseVisualStyleBackColor = true;
      this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDelete.Location = new System.Drawing.Point(283, 347);
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new System.Drawing.Size(64, 45);
      this.btnDelete.TabIndex = 7;
      this.btnDelete.Text = "Delete Selected";
      this.btnDelete.UseVisualStyleBackColor = true;
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // msTag
      // 
      this.msTag.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miTagDelete,
            this.miMandatory,
            this.miOptional,
            this.miRename});
      this.msTag.Name = "msButton";
      this.msTag.Size = new System.Drawing.Size(180, 92);
      // 
      // miTagDelete
      // 
      this.miTagDelete.Name = "miTagDelete";
      this.miTagDelete.Size = new System.Drawing.Size(179, 22);
      this.miTagDelete.Text = "Delete";
      this.miTagDelete.Click += new System.EventHandler(this.miTagDelete_Click);
      // 
      // miMandatory
      // 
      this.miMandatory.Name = "miMandatory";
      this.miMandatory.Size = new System.Drawing.Size(179, 22);
      this.miMandatory.Text = "Move to Mandatory";
      this.miMandatory.Click += new System.EventHandler(this.miMandatory_Click);
      // 
      // miOptional
      // 
      this.miOptional.Name = "miOptional";
      this.miOptional.Size = new System.Drawing.Size(179, 22);
      this.miOptional.Text = "Move to Optional";
      this.miOptional.Click += new System.EventHandler(this.miOptional_Click);
      // 
      // miRename
      // 
      this.miRename.Name = "miRename";
      this.miRename.Size = new System.Drawing.Size(179, 22);
      this.miRename.Text = "Rename";
      this.miRename.Click += new System.EventHandler(this.miRename_Click);
      // 
      // frmMergeDeleteTags
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(367, 686);
      this.Controls.Add(this.btnDelete);
      this.Controls.Add(this.btnMerge);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.lstNew);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.lstOptional);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.lstMandatory);
      this.KeyPreview = true;
      this.Name = "frmMergeDeleteTags";
      this.Text = "Merge Delete Tags";
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMergeDeleteTags_KeyDown);
      this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMergeDeleteTags_MouseMove);
      this.msTag.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ListBox lstMandatory;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ListBox lstOptional;
    private System.Windows.Forms.ListBox lstNew;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Button btnMerge;
    private System.Windows.Forms.Button btnDelete;
    private System.Windows.Forms.ContextMenuStrip msTag;
    private System.Windows.Forms.ToolStripMenuItem miTagDelete;
    private System.Windows.Forms.ToolStripMenuItem miMandatory;
    private System.Windows.Forms.ToolStripMenuItem miOptional;
    private System.Windows.Forms.ToolStripMenuItem miRename;
  }
}
