namespace LICENSE_DETAIL
{
    partial class DBConfiguration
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
            this.btnSAVECONFIG = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.txtTReceipt = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtTInternal = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtTIssue = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtTotpur = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtTotSR = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtTotBill = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtTotItem = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTotReturn = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTotWastage = new System.Windows.Forms.TextBox();
            this.cmbPlanType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbDF = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbSESSION = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTotEmp = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTotSupp = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTotCust = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTotAR = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTotAS = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTotDB = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTotPOS = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTotFirm = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtTotJob = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtTotPackage = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtTotOrder = new System.Windows.Forms.TextBox();
            this.btnDELETE = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSAVECONFIG
            // 
            this.btnSAVECONFIG.Location = new System.Drawing.Point(384, 303);
            this.btnSAVECONFIG.Name = "btnSAVECONFIG";
            this.btnSAVECONFIG.Size = new System.Drawing.Size(75, 36);
            this.btnSAVECONFIG.TabIndex = 24;
            this.btnSAVECONFIG.Text = "SAVE";
            this.btnSAVECONFIG.UseVisualStyleBackColor = true;
            this.btnSAVECONFIG.Click += new System.EventHandler(this.btnSAVECONFIG_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(25, 163);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(92, 14);
            this.label28.TabIndex = 86;
            this.label28.Text = "Total T Receipt";
            // 
            // txtTReceipt
            // 
            this.txtTReceipt.Location = new System.Drawing.Point(143, 160);
            this.txtTReceipt.MaxLength = 18;
            this.txtTReceipt.Name = "txtTReceipt";
            this.txtTReceipt.Size = new System.Drawing.Size(100, 22);
            this.txtTReceipt.TabIndex = 12;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(256, 163);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(93, 14);
            this.label27.TabIndex = 84;
            this.label27.Text = "Total T Internal";
            // 
            // txtTInternal
            // 
            this.txtTInternal.Location = new System.Drawing.Point(384, 160);
            this.txtTInternal.MaxLength = 18;
            this.txtTInternal.Name = "txtTInternal";
            this.txtTInternal.Size = new System.Drawing.Size(100, 22);
            this.txtTInternal.TabIndex = 13;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(256, 140);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(79, 14);
            this.label26.TabIndex = 82;
            this.label26.Text = "Total T Issue";
            // 
            // txtTIssue
            // 
            this.txtTIssue.Location = new System.Drawing.Point(384, 137);
            this.txtTIssue.MaxLength = 18;
            this.txtTIssue.Name = "txtTIssue";
            this.txtTIssue.Size = new System.Drawing.Size(100, 22);
            this.txtTIssue.TabIndex = 11;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(25, 117);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(88, 14);
            this.label25.TabIndex = 80;
            this.label25.Text = "Total Purchase";
            // 
            // txtTotpur
            // 
            this.txtTotpur.Location = new System.Drawing.Point(143, 114);
            this.txtTotpur.MaxLength = 18;
            this.txtTotpur.Name = "txtTotpur";
            this.txtTotpur.Size = new System.Drawing.Size(100, 22);
            this.txtTotpur.TabIndex = 8;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(256, 94);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 14);
            this.label24.TabIndex = 78;
            this.label24.Text = "Total SR";
            // 
            // txtTotSR
            // 
            this.txtTotSR.Location = new System.Drawing.Point(384, 91);
            this.txtTotSR.MaxLength = 18;
            this.txtTotSR.Name = "txtTotSR";
            this.txtTotSR.Size = new System.Drawing.Size(100, 22);
            this.txtTotSR.TabIndex = 7;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(25, 94);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(52, 14);
            this.label23.TabIndex = 76;
            this.label23.Text = "Total Bill";
            // 
            // txtTotBill
            // 
            this.txtTotBill.Location = new System.Drawing.Point(143, 91);
            this.txtTotBill.MaxLength = 18;
            this.txtTotBill.Name = "txtTotBill";
            this.txtTotBill.Size = new System.Drawing.Size(100, 22);
            this.txtTotBill.TabIndex = 6;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(25, 48);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 14);
            this.label22.TabIndex = 74;
            this.label22.Text = "Total Item";
            // 
            // txtTotItem
            // 
            this.txtTotItem.Location = new System.Drawing.Point(143, 45);
            this.txtTotItem.MaxLength = 18;
            this.txtTotItem.Name = "txtTotItem";
            this.txtTotItem.Size = new System.Drawing.Size(100, 22);
            this.txtTotItem.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 14);
            this.label1.TabIndex = 91;
            this.label1.Text = "Total Return";
            // 
            // txtTotReturn
            // 
            this.txtTotReturn.Location = new System.Drawing.Point(143, 137);
            this.txtTotReturn.MaxLength = 18;
            this.txtTotReturn.Name = "txtTotReturn";
            this.txtTotReturn.Size = new System.Drawing.Size(100, 22);
            this.txtTotReturn.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(256, 117);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 14);
            this.label2.TabIndex = 89;
            this.label2.Text = "Total Wastage";
            // 
            // txtTotWastage
            // 
            this.txtTotWastage.Location = new System.Drawing.Point(384, 114);
            this.txtTotWastage.MaxLength = 18;
            this.txtTotWastage.Name = "txtTotWastage";
            this.txtTotWastage.Size = new System.Drawing.Size(100, 22);
            this.txtTotWastage.TabIndex = 9;
            // 
            // cmbPlanType
            // 
            this.cmbPlanType.FormattingEnabled = true;
            this.cmbPlanType.Items.AddRange(new object[] {
            "M",
            "Y"});
            this.cmbPlanType.Location = new System.Drawing.Point(143, 275);
            this.cmbPlanType.Name = "cmbPlanType";
            this.cmbPlanType.Size = new System.Drawing.Size(100, 22);
            this.cmbPlanType.TabIndex = 22;
            this.cmbPlanType.Text = "M";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 278);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 14);
            this.label3.TabIndex = 93;
            this.label3.Text = "Plan Type";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(256, 278);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 14);
            this.label4.TabIndex = 95;
            this.label4.Text = "Different Firm";
            // 
            // cmbDF
            // 
            this.cmbDF.FormattingEnabled = true;
            this.cmbDF.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cmbDF.Location = new System.Drawing.Point(384, 275);
            this.cmbDF.Name = "cmbDF";
            this.cmbDF.Size = new System.Drawing.Size(100, 22);
            this.cmbDF.TabIndex = 23;
            this.cmbDF.Text = "N";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 14);
            this.label5.TabIndex = 97;
            this.label5.Text = "Session";
            // 
            // cmbSESSION
            // 
            this.cmbSESSION.FormattingEnabled = true;
            this.cmbSESSION.Location = new System.Drawing.Point(143, 22);
            this.cmbSESSION.Name = "cmbSESSION";
            this.cmbSESSION.Size = new System.Drawing.Size(100, 22);
            this.cmbSESSION.TabIndex = 1;
            this.cmbSESSION.TextChanged += new System.EventHandler(this.cmbSESSION_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(256, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 14);
            this.label6.TabIndex = 99;
            this.label6.Text = "Total Employee";
            // 
            // txtTotEmp
            // 
            this.txtTotEmp.Location = new System.Drawing.Point(384, 45);
            this.txtTotEmp.MaxLength = 18;
            this.txtTotEmp.Name = "txtTotEmp";
            this.txtTotEmp.Size = new System.Drawing.Size(100, 22);
            this.txtTotEmp.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 14);
            this.label7.TabIndex = 101;
            this.label7.Text = "Total Supplier";
            // 
            // txtTotSupp
            // 
            this.txtTotSupp.Location = new System.Drawing.Point(143, 68);
            this.txtTotSupp.MaxLength = 18;
            this.txtTotSupp.Name = "txtTotSupp";
            this.txtTotSupp.Size = new System.Drawing.Size(100, 22);
            this.txtTotSupp.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(256, 71);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 14);
            this.label8.TabIndex = 103;
            this.label8.Text = "Total Customer";
            // 
            // txtTotCust
            // 
            this.txtTotCust.Location = new System.Drawing.Point(384, 68);
            this.txtTotCust.MaxLength = 18;
            this.txtTotCust.Name = "txtTotCust";
            this.txtTotCust.Size = new System.Drawing.Size(100, 22);
            this.txtTotCust.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(25, 186);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 14);
            this.label9.TabIndex = 105;
            this.label9.Text = "Total AR";
            // 
            // txtTotAR
            // 
            this.txtTotAR.Location = new System.Drawing.Point(143, 183);
            this.txtTotAR.MaxLength = 18;
            this.txtTotAR.Name = "txtTotAR";
            this.txtTotAR.Size = new System.Drawing.Size(100, 22);
            this.txtTotAR.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(256, 186);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(54, 14);
            this.label10.TabIndex = 107;
            this.label10.Text = "Total AS";
            // 
            // txtTotAS
            // 
            this.txtTotAS.Location = new System.Drawing.Point(384, 183);
            this.txtTotAS.MaxLength = 18;
            this.txtTotAS.Name = "txtTotAS";
            this.txtTotAS.Size = new System.Drawing.Size(100, 22);
            this.txtTotAS.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(25, 209);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 14);
            this.label11.TabIndex = 109;
            this.label11.Text = "Total DB";
            // 
            // txtTotDB
            // 
            this.txtTotDB.Location = new System.Drawing.Point(143, 206);
            this.txtTotDB.MaxLength = 18;
            this.txtTotDB.Name = "txtTotDB";
            this.txtTotDB.Size = new System.Drawing.Size(100, 22);
            this.txtTotDB.TabIndex = 16;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(25, 255);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(62, 14);
            this.label12.TabIndex = 111;
            this.label12.Text = "Total POS";
            // 
            // txtTotPOS
            // 
            this.txtTotPOS.Location = new System.Drawing.Point(143, 252);
            this.txtTotPOS.MaxLength = 18;
            this.txtTotPOS.Name = "txtTotPOS";
            this.txtTotPOS.Size = new System.Drawing.Size(100, 22);
            this.txtTotPOS.TabIndex = 20;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(256, 255);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 14);
            this.label13.TabIndex = 113;
            this.label13.Text = "Total Firm";
            // 
            // txtTotFirm
            // 
            this.txtTotFirm.Location = new System.Drawing.Point(384, 252);
            this.txtTotFirm.MaxLength = 18;
            this.txtTotFirm.Name = "txtTotFirm";
            this.txtTotFirm.Size = new System.Drawing.Size(100, 22);
            this.txtTotFirm.TabIndex = 21;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(25, 232);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 14);
            this.label14.TabIndex = 115;
            this.label14.Text = "Total Job";
            // 
            // txtTotJob
            // 
            this.txtTotJob.Location = new System.Drawing.Point(143, 229);
            this.txtTotJob.MaxLength = 18;
            this.txtTotJob.Name = "txtTotJob";
            this.txtTotJob.Size = new System.Drawing.Size(100, 22);
            this.txtTotJob.TabIndex = 18;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(256, 232);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 14);
            this.label15.TabIndex = 117;
            this.label15.Text = "Total Package";
            // 
            // txtTotPackage
            // 
            this.txtTotPackage.Location = new System.Drawing.Point(384, 229);
            this.txtTotPackage.MaxLength = 18;
            this.txtTotPackage.Name = "txtTotPackage";
            this.txtTotPackage.Size = new System.Drawing.Size(100, 22);
            this.txtTotPackage.TabIndex = 19;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(256, 209);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(118, 14);
            this.label16.TabIndex = 119;
            this.label16.Text = "Total Order/Appoint";
            // 
            // txtTotOrder
            // 
            this.txtTotOrder.Location = new System.Drawing.Point(384, 206);
            this.txtTotOrder.MaxLength = 18;
            this.txtTotOrder.Name = "txtTotOrder";
            this.txtTotOrder.Size = new System.Drawing.Size(100, 22);
            this.txtTotOrder.TabIndex = 17;
            // 
            // btnDELETE
            // 
            this.btnDELETE.Location = new System.Drawing.Point(458, 303);
            this.btnDELETE.Name = "btnDELETE";
            this.btnDELETE.Size = new System.Drawing.Size(75, 36);
            this.btnDELETE.TabIndex = 25;
            this.btnDELETE.Text = "DELETE";
            this.btnDELETE.UseVisualStyleBackColor = true;
            this.btnDELETE.Click += new System.EventHandler(this.btnDELETE_Click);
            // 
            // DBConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(535, 351);
            this.Controls.Add(this.btnDELETE);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtTotOrder);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtTotPackage);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtTotJob);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtTotFirm);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtTotPOS);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtTotDB);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtTotAS);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtTotAR);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtTotCust);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtTotSupp);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtTotEmp);
            this.Controls.Add(this.cmbSESSION);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbDF);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbPlanType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTotReturn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTotWastage);
            this.Controls.Add(this.btnSAVECONFIG);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.txtTReceipt);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.txtTInternal);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txtTIssue);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtTotpur);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.txtTotSR);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txtTotBill);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtTotItem);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "DBConfiguration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DBConfiguration";
            this.Load += new System.EventHandler(this.DBConfiguration_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DBConfiguration_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Button btnSAVECONFIG;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtTReceipt;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtTInternal;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtTIssue;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtTotpur;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtTotSR;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtTotBill;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtTotItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTotReturn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTotWastage;
        private System.Windows.Forms.ComboBox cmbPlanType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbDF;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbSESSION;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtTotEmp;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTotSupp;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTotCust;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtTotAR;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtTotAS;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtTotDB;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtTotPOS;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtTotFirm;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtTotJob;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtTotPackage;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtTotOrder;
        private System.Windows.Forms.Button btnDELETE;
    }
}
