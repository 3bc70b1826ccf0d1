namespace CreativeAttributesDiscovery
{
    partial class UcCompitionCheckboxes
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
            this.chkCompetitor = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chkCompetitor
            // 
            this.chkCompetitor.AutoSize = true;
            this.chkCompetitor.Location = new System.Drawing.Point(7, 9);
            this.chkCompetitor.Name = "chkCompetitor";
            this.chkCompetitor.Size = new System.Drawing.Size(137, 17);
            this.chkCompetitor.TabIndex = 1;
            this.chkCompetitor.Text = "Competitor Comparison:";
            this.chkCompetitor.UseVisualStyleBackColor = true;
            this.chkCompetitor.CheckedChanged += new System.EventHandler(this.ChkCompetitorCheckedChanged);
            // 
            // UcCompitionCheckboxes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkCompetitor);
            this.Name = "UcCompitionCheckboxes";
            this.Size = new System.Drawing.Size(1175, 120);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkCompetitor;
    }
}
