namespace LICENSE_DETAIL
{
    partial class UPDATEDELETELICENSE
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
            this.label14 = new System.Windows.Forms.Label();
            this.txtNEWLICENSENO = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOLDLICENSENO = new System.Windows.Forms.TextBox();
            this.btnUDAF = new System.Windows.Forms.Button();
            this.cmbACTIONTYPE = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnUDATTRIBUTES = new System.Windows.Forms.Button();
            this.btnUDFTP = new System.Windows.Forms.Button();
            this.btnUDDBCONFIG = new System.Windows.Forms.Button();
            this.btnUDADMININFO = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbUpdateType = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(8, 64);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(116, 18);
            this.label14.TabIndex = 38;
            this.label14.Text = "New License No.";
            // 
            // txtNEWLICENSENO
            // 
            this.txtNEWLICENSENO.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNEWLICENSENO.Location = new System.Drawing.Point(148, 61);
            this.txtNEWLICENSENO.Name = "txtNEWLICENSENO";
            this.txtNEWLICENSENO.Size = new System.Drawing.Size(338, 26);
            this.txtNEWLICENSENO.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 18);
            this.label1.TabIndex = 40;
            this.label1.Text = "Old License No.";
            // 
            // txtOLDLICENSENO
            // 
            this.txtOLDLICENSENO.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOLDLICENSENO.Location = new System.Drawing.Point(148, 32);
            this.txtOLDLICENSENO.Name = "txtOLDLICENSENO";
            this.txtOLDLICENSENO.Size = new System.Drawing.Size(338, 26);
            this.txtOLDLICENSENO.TabIndex = 1;
            // 
            // btnUDAF
            // 
            this.btnUDAF.BackColor = System.Drawing.Color.LightGreen;
            this.btnUDAF.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUDAF.Location = new System.Drawing.Point(148, 134);
            this.btnUDAF.Name = "btnUDAF";
            this.btnUDAF.Size = new System.Drawing.Size(259, 26);
            this.btnUDAF.TabIndex = 4;
            this.btnUDAF.Text = "UPDATE/DELETE ACTIVE FEATURES";
            this.btnUDAF.UseVisualStyleBackColor = false;
            this.btnUDAF.Click += new System.EventHandler(this.btnUDAF_Click);
            // 
            // cmbACTIONTYPE
            // 
            this.cmbACTIONTYPE.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbACTIONTYPE.FormattingEnabled = true;
            this.cmbACTIONTYPE.Items.AddRange(new object[] {
            "Update",
            "Delete"});
            this.cmbACTIONTYPE.Location = new System.Drawing.Point(148, 90);
            this.cmbACTIONTYPE.Name = "cmbACTIONTYPE";
            this.cmbACTIONTYPE.Size = new System.Drawing.Size(153, 26);
            this.cmbACTIONTYPE.TabIndex = 3;
            this.cmbACTIONTYPE.Text = "Update";
            this.cmbACTIONTYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbACTIONTYPE_KeyDown);
            this.cmbACTIONTYPE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbACTIONTYPE_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 18);
            this.label2.TabIndex = 43;
            this.label2.Text = "Action Type";
            // 
            // btnUDATTRIBUTES
            // 
            this.btnUDATTRIBUTES.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnUDATTRIBUTES.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUDATTRIBUTES.Location = new System.Drawing.Point(148, 161);
            this.btnUDATTRIBUTES.Name = "btnUDATTRIBUTES";
            this.btnUDATTRIBUTES.Size = new System.Drawing.Size(259, 26);
            this.btnUDATTRIBUTES.TabIndex = 44;
            this.btnUDATTRIBUTES.Text = "UPDATE/DELETE ATTRIBUTES";
            this.btnUDATTRIBUTES.UseVisualStyleBackColor = false;
            this.btnUDATTRIBUTES.Click += new System.EventHandler(this.btnUDATTRIBUTES_Click);
            // 
            // btnUDFTP
            // 
            this.btnUDFTP.BackColor = System.Drawing.Color.Cyan;
            this.btnUDFTP.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUDFTP.Location = new System.Drawing.Point(148, 188);
            this.btnUDFTP.Name = "btnUDFTP";
            this.btnUDFTP.Size = new System.Drawing.Size(259, 26);
            this.btnUDFTP.TabIndex = 45;
            this.btnUDFTP.Text = "UPDATE/DELETE FTP";
            this.btnUDFTP.UseVisualStyleBackColor = false;
            this.btnUDFTP.Click += new System.EventHandler(this.btnUDFTP_Click);
            // 
            // btnUDDBCONFIG
            // 
            this.btnUDDBCONFIG.BackColor = System.Drawing.SystemColors.Info;
            this.btnUDDBCONFIG.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUDDBCONFIG.Location = new System.Drawing.Point(148, 215);
            this.btnUDDBCONFIG.Name = "btnUDDBCONFIG";
            this.btnUDDBCONFIG.Size = new System.Drawing.Size(259, 26);
            this.btnUDDBCONFIG.TabIndex = 46;
            this.btnUDDBCONFIG.Text = "UPDATE/DELETE DB CONFIG";
            this.btnUDDBCONFIG.UseVisualStyleBackColor = false;
            this.btnUDDBCONFIG.Click += new System.EventHandler(this.btnUDDBCONFIG_Click);
            // 
            // btnUDADMININFO
            // 
            this.btnUDADMININFO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnUDADMININFO.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUDADMININFO.Location = new System.Drawing.Point(148, 242);
            this.btnUDADMININFO.Name = "btnUDADMININFO";
            this.btnUDADMININFO.Size = new System.Drawing.Size(259, 26);
            this.btnUDADMININFO.TabIndex = 47;
            this.btnUDADMININFO.Text = "UPDATE/DELETE ADMIN INFO";
            this.btnUDADMININFO.UseVisualStyleBackColor = false;
            this.btnUDADMININFO.Click += new System.EventHandler(this.btnUDADMININFO_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 18);
            this.label3.TabIndex = 49;
            this.label3.Text = "Action Type";
            // 
            // cmbUpdateType
            // 
            this.cmbUpdateType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUpdateType.FormattingEnabled = true;
            this.cmbUpdateType.Items.AddRange(new object[] {
            "Firm",
            "License"});
            this.cmbUpdateType.Location = new System.Drawing.Point(148, 3);
            this.cmbUpdateType.Name = "cmbUpdateType";
            this.cmbUpdateType.Size = new System.Drawing.Size(153, 26);
            this.cmbUpdateType.TabIndex = 48;
            this.cmbUpdateType.Text = "Firm";
            this.cmbUpdateType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbUpdateType_KeyDown);
            this.cmbUpdateType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbUpdateType_KeyPress);
            // 
            // UPDATEDELETELICENSE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(499, 285);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbUpdateType);
            this.Controls.Add(this.btnUDADMININFO);
            this.Controls.Add(this.btnUDDBCONFIG);
            this.Controls.Add(this.btnUDFTP);
            this.Controls.Add(this.btnUDATTRIBUTES);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbACTIONTYPE);
            this.Controls.Add(this.btnUDAF);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtOLDLICENSENO);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtNEWLICENSENO);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "UPDATEDELETELICENSE";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UPDATE DELETE LICENSE";
            this.Load += new System.EventHandler(this.UPDATEDELETELICENSE_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtNEWLICENSENO;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtOLDLICENSENO;
        private System.Windows.Forms.Button btnUDAF;
        private System.Windows.Forms.ComboBox cmbACTIONTYPE;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnUDATTRIBUTES;
        private System.Windows.Forms.Button btnUDFTP;
        private System.Windows.Forms.Button btnUDDBCONFIG;
        private System.Windows.Forms.Button btnUDADMININFO;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbUpdateType;
    }
}
