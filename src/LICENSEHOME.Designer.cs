namespace LICENSE_DETAIL
{
    partial class LICENSEHOME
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LICENSEHOME));
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbFNAME = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbMNAME = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbLICNO = new System.Windows.Forms.ComboBox();
            this.dateLIC = new System.Windows.Forms.DateTimePicker();
            this.dgvLICDETAIL = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtOTHERDETAIL = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSAVE = new System.Windows.Forms.Button();
            this.btnRESET = new System.Windows.Forms.Button();
            this.btnDELETE = new System.Windows.Forms.Button();
            this.btnCLOSE = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbSTATUS = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnPAYMENTDETAIL = new System.Windows.Forms.Button();
            this.btnRPDETAIL = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.btnCAQUERY = new System.Windows.Forms.Button();
            this.btnSETENROLL = new System.Windows.Forms.Button();
            this.btnED = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtUID = new System.Windows.Forms.TextBox();
            this.txtPWD = new System.Windows.Forms.TextBox();
            this.btnLOGIN = new System.Windows.Forms.Button();
            this.btnLOGOUT = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLICDETAIL)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbFNAME
            // 
            this.cmbFNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbFNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            resources.ApplyResources(this.cmbFNAME, "cmbFNAME");
            this.cmbFNAME.FormattingEnabled = true;
            this.cmbFNAME.Name = "cmbFNAME";
            this.cmbFNAME.TextChanged += new System.EventHandler(this.cmbFNAME_TextChanged);
            this.cmbFNAME.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFNAME_KeyPress);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cmbMNAME
            // 
            this.cmbMNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbMNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            resources.ApplyResources(this.cmbMNAME, "cmbMNAME");
            this.cmbMNAME.FormattingEnabled = true;
            this.cmbMNAME.Name = "cmbMNAME";
            this.cmbMNAME.TextChanged += new System.EventHandler(this.cmbMNAME_TextChanged);
            this.cmbMNAME.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMNAME_KeyPress);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cmbLICNO
            // 
            resources.ApplyResources(this.cmbLICNO, "cmbLICNO");
            this.cmbLICNO.FormattingEnabled = true;
            this.cmbLICNO.Name = "cmbLICNO";
            this.cmbLICNO.TextChanged += new System.EventHandler(this.cmbLICNO_TextChanged);
            this.cmbLICNO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbLICNO_KeyPress);
            // 
            // dateLIC
            // 
            resources.ApplyResources(this.dateLIC, "dateLIC");
            this.dateLIC.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateLIC.Name = "dateLIC";
            // 
            // dgvLICDETAIL
            // 
            this.dgvLICDETAIL.AllowUserToAddRows = false;
            this.dgvLICDETAIL.AllowUserToDeleteRows = false;
            this.dgvLICDETAIL.AllowUserToOrderColumns = true;
            this.dgvLICDETAIL.BackgroundColor = System.Drawing.Color.Thistle;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.Purple;
            headerStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            headerStyle.ForeColor = System.Drawing.Color.Yellow;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLICDETAIL.ColumnHeadersDefaultCellStyle = headerStyle;
            resources.ApplyResources(this.dgvLICDETAIL, "dgvLICDETAIL");
            this.dgvLICDETAIL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLICDETAIL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            this.dgvLICDETAIL.EnableHeadersVisualStyles = false;
            this.dgvLICDETAIL.Name = "dgvLICDETAIL";
            // 
            // Column1
            // 
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            resources.ApplyResources(this.Column6, "Column6");
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // txtOTHERDETAIL
            // 
            resources.ApplyResources(this.txtOTHERDETAIL, "txtOTHERDETAIL");
            this.txtOTHERDETAIL.Name = "txtOTHERDETAIL";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // btnSAVE
            // 
            this.btnSAVE.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.btnSAVE, "btnSAVE");
            this.btnSAVE.Name = "btnSAVE";
            this.btnSAVE.UseVisualStyleBackColor = false;
            this.btnSAVE.Click += new System.EventHandler(this.btnSAVE_Click);
            // 
            // btnRESET
            // 
            this.btnRESET.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.btnRESET, "btnRESET");
            this.btnRESET.Name = "btnRESET";
            this.btnRESET.UseVisualStyleBackColor = false;
            this.btnRESET.Click += new System.EventHandler(this.btnRESET_Click);
            // 
            // btnDELETE
            // 
            this.btnDELETE.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.btnDELETE, "btnDELETE");
            this.btnDELETE.Name = "btnDELETE";
            this.btnDELETE.UseVisualStyleBackColor = false;
            this.btnDELETE.Click += new System.EventHandler(this.btnDELETE_Click);
            // 
            // btnCLOSE
            // 
            this.btnCLOSE.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.btnCLOSE, "btnCLOSE");
            this.btnCLOSE.Name = "btnCLOSE";
            this.btnCLOSE.UseVisualStyleBackColor = false;
            this.btnCLOSE.Click += new System.EventHandler(this.btnCLOSE_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Name = "label6";
            // 
            // cmbSTATUS
            // 
            this.cmbSTATUS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbSTATUS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            resources.ApplyResources(this.cmbSTATUS, "cmbSTATUS");
            this.cmbSTATUS.FormattingEnabled = true;
            this.cmbSTATUS.Items.AddRange(new object[] {
            resources.GetString("cmbSTATUS.Items"),
            resources.GetString("cmbSTATUS.Items1")});
            this.cmbSTATUS.Name = "cmbSTATUS";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // btnPAYMENTDETAIL
            // 
            resources.ApplyResources(this.btnPAYMENTDETAIL, "btnPAYMENTDETAIL");
            this.btnPAYMENTDETAIL.Name = "btnPAYMENTDETAIL";
            this.btnPAYMENTDETAIL.UseVisualStyleBackColor = true;
            this.btnPAYMENTDETAIL.Click += new System.EventHandler(this.btnPAYMENTDETAIL_Click);
            // 
            // btnRPDETAIL
            // 
            resources.ApplyResources(this.btnRPDETAIL, "btnRPDETAIL");
            this.btnRPDETAIL.Name = "btnRPDETAIL";
            this.btnRPDETAIL.UseVisualStyleBackColor = true;
            this.btnRPDETAIL.Click += new System.EventHandler(this.btnRPDETAIL_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Name = "label8";
            // 
            // btnCAQUERY
            // 
            resources.ApplyResources(this.btnCAQUERY, "btnCAQUERY");
            this.btnCAQUERY.Name = "btnCAQUERY";
            this.btnCAQUERY.UseVisualStyleBackColor = true;
            this.btnCAQUERY.Click += new System.EventHandler(this.btnCAQUERY_Click);
            // 
            // btnSETENROLL
            // 
            resources.ApplyResources(this.btnSETENROLL, "btnSETENROLL");
            this.btnSETENROLL.Name = "btnSETENROLL";
            this.btnSETENROLL.UseVisualStyleBackColor = true;
            this.btnSETENROLL.Click += new System.EventHandler(this.btnSETENROLL_Click);
            // 
            // btnED
            // 
            resources.ApplyResources(this.btnED, "btnED");
            this.btnED.Name = "btnED";
            this.btnED.UseVisualStyleBackColor = true;
            this.btnED.Click += new System.EventHandler(this.btnED_Click);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txtUID
            // 
            resources.ApplyResources(this.txtUID, "txtUID");
            this.txtUID.Name = "txtUID";
            this.txtUID.UseSystemPasswordChar = true;
            // 
            // txtPWD
            // 
            resources.ApplyResources(this.txtPWD, "txtPWD");
            this.txtPWD.Name = "txtPWD";
            this.txtPWD.UseSystemPasswordChar = true;
            // 
            // btnLOGIN
            // 
            this.btnLOGIN.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.btnLOGIN, "btnLOGIN");
            this.btnLOGIN.Name = "btnLOGIN";
            this.btnLOGIN.UseVisualStyleBackColor = false;
            this.btnLOGIN.Click += new System.EventHandler(this.btnLOGIN_Click);
            // 
            // btnLOGOUT
            // 
            this.btnLOGOUT.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            resources.ApplyResources(this.btnLOGOUT, "btnLOGOUT");
            this.btnLOGOUT.Name = "btnLOGOUT";
            this.btnLOGOUT.UseVisualStyleBackColor = false;
            this.btnLOGOUT.Click += new System.EventHandler(this.btnLOGOUT_Click);
            // 
            // LICENSEHOME
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Ivory;
            this.Controls.Add(this.btnLOGOUT);
            this.Controls.Add(this.btnLOGIN);
            this.Controls.Add(this.txtPWD);
            this.Controls.Add(this.txtUID);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnED);
            this.Controls.Add(this.btnSETENROLL);
            this.Controls.Add(this.btnCAQUERY);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnRPDETAIL);
            this.Controls.Add(this.btnPAYMENTDETAIL);
            this.Controls.Add(this.cmbSTATUS);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnCLOSE);
            this.Controls.Add(this.btnDELETE);
            this.Controls.Add(this.btnRESET);
            this.Controls.Add(this.btnSAVE);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtOTHERDETAIL);
            this.Controls.Add(this.dgvLICDETAIL);
            this.Controls.Add(this.dateLIC);
            this.Controls.Add(this.cmbLICNO);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbMNAME);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbFNAME);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "LICENSEHOME";
            this.Load += new System.EventHandler(this.LICENSEHOME_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LICENSEHOME_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLICDETAIL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbFNAME;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbMNAME;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbLICNO;
        private System.Windows.Forms.DateTimePicker dateLIC;
        private System.Windows.Forms.DataGridView dgvLICDETAIL;
        private System.Windows.Forms.TextBox txtOTHERDETAIL;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnSAVE;
        private System.Windows.Forms.Button btnRESET;
        private System.Windows.Forms.Button btnDELETE;
        private System.Windows.Forms.Button btnCLOSE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbSTATUS;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnPAYMENTDETAIL;
        private System.Windows.Forms.Button btnRPDETAIL;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.Button btnCAQUERY;
        private System.Windows.Forms.Button btnSETENROLL;
        private System.Windows.Forms.Button btnED;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtUID;
        private System.Windows.Forms.TextBox txtPWD;
        private System.Windows.Forms.Button btnLOGIN;
        private System.Windows.Forms.Button btnLOGOUT;
    }
}
