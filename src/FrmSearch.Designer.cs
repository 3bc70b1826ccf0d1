namespace CreativeAttributesDiscovery
{
    partial class FrmSearch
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
            this.lblMetaTitleID = new System.Windows.Forms.Label();
            this.lblAirCheckID = new System.Windows.Forms.Label();
            this.txtMetaTitleID = new System.Windows.Forms.TextBox();
            this.txtAirCheckID = new System.Windows.Forms.TextBox();
            this.lblSearchHint = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMetaTitleID
            // 
            this.lblMetaTitleID.AutoSize = true;
            this.lblMetaTitleID.Location = new System.Drawing.Point(24, 62);
            this.lblMetaTitleID.Name = "lblMetaTitleID";
            this.lblMetaTitleID.Size = new System.Drawing.Size(66, 13);
            this.lblMetaTitleID.TabIndex = 0;
            this.lblMetaTitleID.Text = "meta_title_id";
            // 
            // lblAirCheckID
            // 
            this.lblAirCheckID.AutoSize = true;
            this.lblAirCheckID.Location = new System.Drawing.Point(24, 99);
            this.lblAirCheckID.Name = "lblAirCheckID";
            this.lblAirCheckID.Size = new System.Drawing.Size(62, 13);
            this.lblAirCheckID.TabIndex = 1;
            this.lblAirCheckID.Text = "aircheck_id";
            // 
            // txtMetaTitleID
            // 
            this.txtMetaTitleID.Location = new System.Drawing.Point(111, 59);
            this.txtMetaTitleID.Name = "txtMetaTitleID";
            this.txtMetaTitleID.Size = new System.Drawing.Size(162, 20);
            this.txtMetaTitleID.TabIndex = 2;
            this.txtMetaTitleID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtMetaTitleIdKeyUp);
            // 
            // txtAirCheckID
            // 
            this.txtAirCheckID.Location = new System.Drawing.Point(111, 92);
            this.txtAirCheckID.Name = "txtAirCheckID";
            this.txtAirCheckID.Size = new System.Drawing.Size(162, 20);
            this.txtAirCheckID.TabIndex = 3;
            this.txtAirCheckID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtAirCheckIdKeyUp);
            // 
            // lblSearchHint
            // 
            this.lblSearchHint.AutoSize = true;
            this.lblSearchHint.ForeColor = System.Drawing.Color.Red;
            this.lblSearchHint.Location = new System.Drawing.Point(24, 32);
            this.lblSearchHint.Name = "lblSearchHint";
            this.lblSearchHint.Size = new System.Drawing.Size(237, 13);
            this.lblSearchHint.TabIndex = 4;
            this.lblSearchHint.Text = "Search either by meta_title_id OR by aircheck_id";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(198, 142);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.BtnOkClick);
            // 
            // FrmSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(319, 186);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblSearchHint);
            this.Controls.Add(this.txtAirCheckID);
            this.Controls.Add(this.txtMetaTitleID);
            this.Controls.Add(this.lblAirCheckID);
            this.Controls.Add(this.lblMetaTitleID);
            this.Name = "FrmSearch";
            this.Text = "Creative Search";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMetaTitleID;
        private System.Windows.Forms.Label lblAirCheckID;
        private System.Windows.Forms.TextBox txtMetaTitleID;
        private System.Windows.Forms.TextBox txtAirCheckID;
        private System.Windows.Forms.Label lblSearchHint;
        private System.Windows.Forms.Button btnOK;
    }
}
