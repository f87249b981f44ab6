namespace LICENSE_DETAIL
{
    partial class FTPINFO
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
            this.cmbSESSION = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtSenderMailId = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSenderPassword = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtReceiverMailId = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtFTPPwd = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDBUid = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFTPPath = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtFTPUid = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtFTPHost = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtDBPwd = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtDBName = new System.Windows.Forms.TextBox();
            this.cmbActive = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSAVEFTP = new System.Windows.Forms.Button();
            this.btnDELETEFTP = new System.Windows.Forms.Button();
            this.txtBackupPath = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAfterEveryMinute = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPathLink = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtGDriveFolderId = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtOAuthClientId = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtOAuthClientSecret = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // cmbSESSION
            // 
            this.cmbSESSION.FormattingEnabled = true;
            this.cmbSESSION.Location = new System.Drawing.Point(139, 16);
            this.cmbSESSION.MaxLength = 12;
            this.cmbSESSION.Name = "cmbSESSION";
            this.cmbSESSION.Size = new System.Drawing.Size(130, 22);
            this.cmbSESSION.TabIndex = 1;
            this.cmbSESSION.TextChanged += new System.EventHandler(this.cmbSESSION_TextChanged);
            this.cmbSESSION.Leave += new System.EventHandler(this.cmbSESSION_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 14);
            this.label5.TabIndex = 99;
            this.label5.Text = "Session";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 211);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(84, 14);
            this.label14.TabIndex = 135;
            this.label14.Text = "Sender Mail Id";
            // 
            // txtSenderMailId
            // 
            this.txtSenderMailId.Location = new System.Drawing.Point(139, 208);
            this.txtSenderMailId.MaxLength = 145;
            this.txtSenderMailId.Name = "txtSenderMailId";
            this.txtSenderMailId.Size = new System.Drawing.Size(382, 22);
            this.txtSenderMailId.TabIndex = 13;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 235);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(101, 14);
            this.label12.TabIndex = 134;
            this.label12.Text = "Sender Password";
            // 
            // txtSenderPassword
            // 
            this.txtSenderPassword.Location = new System.Drawing.Point(139, 232);
            this.txtSenderPassword.MaxLength = 75;
            this.txtSenderPassword.Name = "txtSenderPassword";
            this.txtSenderPassword.Size = new System.Drawing.Size(212, 22);
            this.txtSenderPassword.TabIndex = 14;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 187);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 14);
            this.label11.TabIndex = 133;
            this.label11.Text = "Receiver Mail Id";
            // 
            // txtReceiverMailId
            // 
            this.txtReceiverMailId.Location = new System.Drawing.Point(139, 184);
            this.txtReceiverMailId.MaxLength = 145;
            this.txtReceiverMailId.Name = "txtReceiverMailId";
            this.txtReceiverMailId.Size = new System.Drawing.Size(382, 22);
            this.txtReceiverMailId.TabIndex = 12;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(283, 91);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 14);
            this.label9.TabIndex = 132;
            this.label9.Text = "FTP Pwd";
            // 
            // txtFTPPwd
            // 
            this.txtFTPPwd.Location = new System.Drawing.Point(351, 88);
            this.txtFTPPwd.MaxLength = 40;
            this.txtFTPPwd.Name = "txtFTPPwd";
            this.txtFTPPwd.Size = new System.Drawing.Size(170, 22);
            this.txtFTPPwd.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 14);
            this.label7.TabIndex = 131;
            this.label7.Text = "DB Uid";
            // 
            // txtDBUid
            // 
            this.txtDBUid.Location = new System.Drawing.Point(139, 40);
            this.txtDBUid.MaxLength = 40;
            this.txtDBUid.Name = "txtDBUid";
            this.txtDBUid.Size = new System.Drawing.Size(130, 22);
            this.txtDBUid.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(282, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 14);
            this.label1.TabIndex = 130;
            this.label1.Text = "FTP Path";
            // 
            // txtFTPPath
            // 
            this.txtFTPPath.Location = new System.Drawing.Point(351, 64);
            this.txtFTPPath.MaxLength = 40;
            this.txtFTPPath.Name = "txtFTPPath";
            this.txtFTPPath.Size = new System.Drawing.Size(170, 22);
            this.txtFTPPath.TabIndex = 6;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 91);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(49, 14);
            this.label28.TabIndex = 129;
            this.label28.Text = "FTP Uid";
            // 
            // txtFTPUid
            // 
            this.txtFTPUid.Location = new System.Drawing.Point(139, 88);
            this.txtFTPUid.MaxLength = 40;
            this.txtFTPUid.Name = "txtFTPUid";
            this.txtFTPUid.Size = new System.Drawing.Size(130, 22);
            this.txtFTPUid.TabIndex = 7;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 67);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(57, 14);
            this.label25.TabIndex = 128;
            this.label25.Text = "FTP Host";
            // 
            // txtFTPHost
            // 
            this.txtFTPHost.Location = new System.Drawing.Point(139, 64);
            this.txtFTPHost.MaxLength = 40;
            this.txtFTPHost.Name = "txtFTPHost";
            this.txtFTPHost.Size = new System.Drawing.Size(130, 22);
            this.txtFTPHost.TabIndex = 5;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(282, 43);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(50, 14);
            this.label23.TabIndex = 127;
            this.label23.Text = "DB Pwd";
            // 
            // txtDBPwd
            // 
            this.txtDBPwd.Location = new System.Drawing.Point(351, 40);
            this.txtDBPwd.MaxLength = 40;
            this.txtDBPwd.Name = "txtDBPwd";
            this.txtDBPwd.Size = new System.Drawing.Size(170, 22);
            this.txtDBPwd.TabIndex = 4;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(282, 19);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(57, 14);
            this.label22.TabIndex = 126;
            this.label22.Text = "DB Name";
            // 
            // txtDBName
            // 
            this.txtDBName.Location = new System.Drawing.Point(351, 16);
            this.txtDBName.MaxLength = 75;
            this.txtDBName.Name = "txtDBName";
            this.txtDBName.Size = new System.Drawing.Size(170, 22);
            this.txtDBName.TabIndex = 2;
            // 
            // cmbActive
            // 
            this.cmbActive.FormattingEnabled = true;
            this.cmbActive.Items.AddRange(new object[] {
            "True",
            "False"});
            this.cmbActive.Location = new System.Drawing.Point(139, 328);
            this.cmbActive.Name = "cmbActive";
            this.cmbActive.Size = new System.Drawing.Size(100, 22);
            this.cmbActive.TabIndex = 18;
            this.cmbActive.Text = "True";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 331);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 14);
            this.label2.TabIndex = 137;
            this.label2.Text = "Active";
            // 
            // btnSAVEFTP
            // 
            this.btnSAVEFTP.Location = new System.Drawing.Point(371, 320);
            this.btnSAVEFTP.Name = "btnSAVEFTP";
            this.btnSAVEFTP.Size = new System.Drawing.Size(75, 36);
            this.btnSAVEFTP.TabIndex = 19;
            this.btnSAVEFTP.Text = "SAVE";
            this.btnSAVEFTP.UseVisualStyleBackColor = true;
            this.btnSAVEFTP.Click += new System.EventHandler(this.btnSAVEFTP_Click);
            // 
            // btnDELETEFTP
            // 
            this.btnDELETEFTP.Location = new System.Drawing.Point(446, 320);
            this.btnDELETEFTP.Name = "btnDELETEFTP";
            this.btnDELETEFTP.Size = new System.Drawing.Size(75, 36);
            this.btnDELETEFTP.TabIndex = 20;
            this.btnDELETEFTP.Text = "DELETE";
            this.btnDELETEFTP.UseVisualStyleBackColor = true;
            this.btnDELETEFTP.Click += new System.EventHandler(this.btnDELETEFTP_Click);
            // 
            // txtBackupPath
            // 
            this.txtBackupPath.Location = new System.Drawing.Point(139, 256);
            this.txtBackupPath.MaxLength = 75;
            this.txtBackupPath.Name = "txtBackupPath";
            this.txtBackupPath.Size = new System.Drawing.Size(382, 22);
            this.txtBackupPath.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 259);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 14);
            this.label3.TabIndex = 139;
            this.label3.Text = "Backup Path";
            // 
            // txtAfterEveryMinute
            // 
            this.txtAfterEveryMinute.Location = new System.Drawing.Point(139, 304);
            this.txtAfterEveryMinute.MaxLength = 75;
            this.txtAfterEveryMinute.Name = "txtAfterEveryMinute";
            this.txtAfterEveryMinute.Size = new System.Drawing.Size(48, 22);
            this.txtAfterEveryMinute.TabIndex = 17;
            this.txtAfterEveryMinute.Text = "1";
            this.txtAfterEveryMinute.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAfterEveryMinute_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 307);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 14);
            this.label4.TabIndex = 141;
            this.label4.Text = "After Every Minute";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 283);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 14);
            this.label6.TabIndex = 143;
            this.label6.Text = "Path Link";
            // 
            // txtPathLink
            // 
            this.txtPathLink.Location = new System.Drawing.Point(139, 280);
            this.txtPathLink.MaxLength = 100;
            this.txtPathLink.Name = "txtPathLink";
            this.txtPathLink.Size = new System.Drawing.Size(382, 22);
            this.txtPathLink.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 115);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(98, 14);
            this.label8.TabIndex = 145;
            this.label8.Text = "G Drive Folder Id";
            // 
            // txtGDriveFolderId
            // 
            this.txtGDriveFolderId.Location = new System.Drawing.Point(139, 112);
            this.txtGDriveFolderId.MaxLength = 130;
            this.txtGDriveFolderId.Name = "txtGDriveFolderId";
            this.txtGDriveFolderId.Size = new System.Drawing.Size(382, 22);
            this.txtGDriveFolderId.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 139);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(92, 14);
            this.label10.TabIndex = 147;
            this.label10.Text = "OAuth Client Id";
            // 
            // txtOAuthClientId
            // 
            this.txtOAuthClientId.Location = new System.Drawing.Point(139, 136);
            this.txtOAuthClientId.MaxLength = 130;
            this.txtOAuthClientId.Name = "txtOAuthClientId";
            this.txtOAuthClientId.Size = new System.Drawing.Size(382, 22);
            this.txtOAuthClientId.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 163);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(117, 14);
            this.label13.TabIndex = 149;
            this.label13.Text = "OAuth Client Secret";
            // 
            // txtOAuthClientSecret
            // 
            this.txtOAuthClientSecret.Location = new System.Drawing.Point(139, 160);
            this.txtOAuthClientSecret.MaxLength = 130;
            this.txtOAuthClientSecret.Name = "txtOAuthClientSecret";
            this.txtOAuthClientSecret.Size = new System.Drawing.Size(382, 22);
            this.txtOAuthClientSecret.TabIndex = 11;
            // 
            // FTPINFO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(538, 365);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtOAuthClientSecret);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtOAuthClientId);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtGDriveFolderId);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtPathLink);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAfterEveryMinute);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtBackupPath);
            this.Controls.Add(this.btnDELETEFTP);
            this.Controls.Add(this.btnSAVEFTP);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbActive);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtSenderMailId);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtSenderPassword);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtReceiverMailId);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtFTPPwd);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtDBUid);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFTPPath);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.txtFTPUid);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtFTPHost);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txtDBPwd);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtDBName);
            this.Controls.Add(this.cmbSESSION);
            this.Controls.Add(this.label5);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FTPINFO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FTPINFO";
            this.Load += new System.EventHandler(this.FTPINFO_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FTPINFO_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cmbSESSION;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtSenderMailId;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtSenderPassword;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtReceiverMailId;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtFTPPwd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDBUid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFTPPath;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtFTPUid;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtFTPHost;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtDBPwd;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtDBName;
        private System.Windows.Forms.ComboBox cmbActive;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSAVEFTP;
        private System.Windows.Forms.Button btnDELETEFTP;
        private System.Windows.Forms.TextBox txtBackupPath;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAfterEveryMinute;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPathLink;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtGDriveFolderId;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtOAuthClientId;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtOAuthClientSecret;
    }
}
