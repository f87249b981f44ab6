namespace LICENSE_DETAIL
{
    partial class LICENSEACTIVE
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmbFIRM = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbLOCATION = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLICENSENO = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbMACHINENAME = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbSOFTWARETYPE = new System.Windows.Forms.ComboBox();
            this.btnATTRIBUTES = new System.Windows.Forms.Button();
            this.btnACTIVEFEATURES = new System.Windows.Forms.Button();
            this.btnDBCONFIG = new System.Windows.Forms.Button();
            this.btnFTPINFO = new System.Windows.Forms.Button();
            this.btnUPDATEDELETE = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 14);
            this.label1.TabIndex = 20;
            this.label1.Text = "Firm";
            // 
            // cmbFIRM
            // 
            this.cmbFIRM.FormattingEnabled = true;
            this.cmbFIRM.Location = new System.Drawing.Point(130, 12);
            this.cmbFIRM.Name = "cmbFIRM";
            this.cmbFIRM.Size = new System.Drawing.Size(250, 22);
            this.cmbFIRM.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 14);
            this.label2.TabIndex = 22;
            this.label2.Text = "Location";
            // 
            // cmbLOCATION
            // 
            this.cmbLOCATION.FormattingEnabled = true;
            this.cmbLOCATION.Location = new System.Drawing.Point(130, 42);
            this.cmbLOCATION.Name = "cmbLOCATION";
            this.cmbLOCATION.Size = new System.Drawing.Size(250, 22);
            this.cmbLOCATION.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 14);
            this.label3.TabIndex = 24;
            this.label3.Text = "License No.";
            // 
            // txtLICENSENO
            // 
            this.txtLICENSENO.Location = new System.Drawing.Point(130, 72);
            this.txtLICENSENO.Name = "txtLICENSENO";
            this.txtLICENSENO.Size = new System.Drawing.Size(250, 22);
            this.txtLICENSENO.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 14);
            this.label4.TabIndex = 26;
            this.label4.Text = "Machine Name";
            // 
            // cmbMACHINENAME
            // 
            this.cmbMACHINENAME.FormattingEnabled = true;
            this.cmbMACHINENAME.Location = new System.Drawing.Point(130, 102);
            this.cmbMACHINENAME.Name = "cmbMACHINENAME";
            this.cmbMACHINENAME.Size = new System.Drawing.Size(250, 22);
            this.cmbMACHINENAME.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 14);
            this.label5.TabIndex = 28;
            this.label5.Text = "Software Type";
            // 
            // cmbSOFTWARETYPE
            // 
            this.cmbSOFTWARETYPE.FormattingEnabled = true;
            this.cmbSOFTWARETYPE.Location = new System.Drawing.Point(130, 132);
            this.cmbSOFTWARETYPE.Name = "cmbSOFTWARETYPE";
            this.cmbSOFTWARETYPE.Size = new System.Drawing.Size(250, 22);
            this.cmbSOFTWARETYPE.TabIndex = 4;
            this.cmbSOFTWARETYPE.Items.AddRange(new object[] {
            "AUTOPART",
            "BOOK",
            "GARMENT",
            "RESTAURANT",
            "RETAIL",
            "SALON"});
            // 
            // btnATTRIBUTES
            // 
            this.btnATTRIBUTES.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnATTRIBUTES.Location = new System.Drawing.Point(12, 170);
            this.btnATTRIBUTES.Name = "btnATTRIBUTES";
            this.btnATTRIBUTES.Size = new System.Drawing.Size(180, 30);
            this.btnATTRIBUTES.TabIndex = 5;
            this.btnATTRIBUTES.Text = "ATTRIBUTES";
            this.btnATTRIBUTES.UseVisualStyleBackColor = false;
            this.btnATTRIBUTES.Click += new System.EventHandler(this.btnATTRIBUTES_Click);
            // 
            // btnACTIVEFEATURES
            // 
            this.btnACTIVEFEATURES.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnACTIVEFEATURES.Location = new System.Drawing.Point(200, 170);
            this.btnACTIVEFEATURES.Name = "btnACTIVEFEATURES";
            this.btnACTIVEFEATURES.Size = new System.Drawing.Size(180, 30);
            this.btnACTIVEFEATURES.TabIndex = 6;
            this.btnACTIVEFEATURES.Text = "ACTIVE FEATURES";
            this.btnACTIVEFEATURES.UseVisualStyleBackColor = false;
            this.btnACTIVEFEATURES.Click += new System.EventHandler(this.btnACTIVEFEATURES_Click);
            // 
            // btnDBCONFIG
            // 
            this.btnDBCONFIG.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDBCONFIG.Location = new System.Drawing.Point(12, 206);
            this.btnDBCONFIG.Name = "btnDBCONFIG";
            this.btnDBCONFIG.Size = new System.Drawing.Size(180, 30);
            this.btnDBCONFIG.TabIndex = 7;
            this.btnDBCONFIG.Text = "DB CONFIG";
            this.btnDBCONFIG.UseVisualStyleBackColor = false;
            this.btnDBCONFIG.Click += new System.EventHandler(this.btnDBCONFIG_Click);
            // 
            // btnFTPINFO
            // 
            this.btnFTPINFO.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnFTPINFO.Location = new System.Drawing.Point(200, 206);
            this.btnFTPINFO.Name = "btnFTPINFO";
            this.btnFTPINFO.Size = new System.Drawing.Size(180, 30);
            this.btnFTPINFO.TabIndex = 8;
            this.btnFTPINFO.Text = "FTP INFO";
            this.btnFTPINFO.UseVisualStyleBackColor = false;
            this.btnFTPINFO.Click += new System.EventHandler(this.btnFTPINFO_Click);
            // 
            // btnUPDATEDELETE
            // 
            this.btnUPDATEDELETE.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnUPDATEDELETE.Location = new System.Drawing.Point(12, 242);
            this.btnUPDATEDELETE.Name = "btnUPDATEDELETE";
            this.btnUPDATEDELETE.Size = new System.Drawing.Size(180, 30);
            this.btnUPDATEDELETE.TabIndex = 9;
            this.btnUPDATEDELETE.Text = "UPDATE/DELETE";
            this.btnUPDATEDELETE.UseVisualStyleBackColor = false;
            this.btnUPDATEDELETE.Click += new System.EventHandler(this.btnUPDATEDELETE_Click);
            // 
            // LICENSEACTIVE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Ivory;
            this.ClientSize = new System.Drawing.Size(394, 285);
            this.Controls.Add(this.btnUPDATEDELETE);
            this.Controls.Add(this.btnFTPINFO);
            this.Controls.Add(this.btnDBCONFIG);
            this.Controls.Add(this.btnACTIVEFEATURES);
            this.Controls.Add(this.btnATTRIBUTES);
            this.Controls.Add(this.cmbSOFTWARETYPE);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbMACHINENAME);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtLICENSENO);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbLOCATION);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbFIRM);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "LICENSEACTIVE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SET ENROLL";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbFIRM;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbLOCATION;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLICENSENO;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbMACHINENAME;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbSOFTWARETYPE;
        private System.Windows.Forms.Button btnATTRIBUTES;
        private System.Windows.Forms.Button btnACTIVEFEATURES;
        private System.Windows.Forms.Button btnDBCONFIG;
        private System.Windows.Forms.Button btnFTPINFO;
        private System.Windows.Forms.Button btnUPDATEDELETE;
    }
}
