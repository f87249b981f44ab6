namespace LICENSE_DETAIL
{
    partial class PAYMENTFORM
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
            this.lblFIRM = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpPAYMENTDATE = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAMOUNT = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtREMARK = new System.Windows.Forms.TextBox();
            this.btnSAVE = new System.Windows.Forms.Button();
            this.btnCLOSE = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 14);
            this.label1.TabIndex = 20;
            this.label1.Text = "Firm Name";
            // 
            // lblFIRM
            // 
            this.lblFIRM.AutoSize = true;
            this.lblFIRM.Location = new System.Drawing.Point(130, 15);
            this.lblFIRM.Name = "lblFIRM";
            this.lblFIRM.Size = new System.Drawing.Size(90, 14);
            this.lblFIRM.TabIndex = 21;
            this.lblFIRM.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 14);
            this.label2.TabIndex = 22;
            this.label2.Text = "Payment Date";
            // 
            // dtpPAYMENTDATE
            // 
            this.dtpPAYMENTDATE.Location = new System.Drawing.Point(130, 42);
            this.dtpPAYMENTDATE.Name = "dtpPAYMENTDATE";
            this.dtpPAYMENTDATE.Size = new System.Drawing.Size(250, 22);
            this.dtpPAYMENTDATE.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 14);
            this.label3.TabIndex = 24;
            this.label3.Text = "Amount";
            // 
            // txtAMOUNT
            // 
            this.txtAMOUNT.Location = new System.Drawing.Point(130, 72);
            this.txtAMOUNT.Name = "txtAMOUNT";
            this.txtAMOUNT.Size = new System.Drawing.Size(250, 22);
            this.txtAMOUNT.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 14);
            this.label4.TabIndex = 26;
            this.label4.Text = "Remark";
            // 
            // txtREMARK
            // 
            this.txtREMARK.Location = new System.Drawing.Point(130, 102);
            this.txtREMARK.Name = "txtREMARK";
            this.txtREMARK.Size = new System.Drawing.Size(250, 22);
            this.txtREMARK.TabIndex = 2;
            // 
            // btnSAVE
            // 
            this.btnSAVE.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnSAVE.Location = new System.Drawing.Point(130, 140);
            this.btnSAVE.Name = "btnSAVE";
            this.btnSAVE.Size = new System.Drawing.Size(90, 30);
            this.btnSAVE.TabIndex = 3;
            this.btnSAVE.Text = "SAVE";
            this.btnSAVE.UseVisualStyleBackColor = false;
            this.btnSAVE.Click += new System.EventHandler(this.btnSAVE_Click);
            // 
            // btnCLOSE
            // 
            this.btnCLOSE.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCLOSE.Location = new System.Drawing.Point(225, 140);
            this.btnCLOSE.Name = "btnCLOSE";
            this.btnCLOSE.Size = new System.Drawing.Size(90, 30);
            this.btnCLOSE.TabIndex = 4;
            this.btnCLOSE.Text = "CLOSE";
            this.btnCLOSE.UseVisualStyleBackColor = false;
            this.btnCLOSE.Click += new System.EventHandler(this.btnCLOSE_Click);
            // 
            // PAYMENTFORM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Ivory;
            this.ClientSize = new System.Drawing.Size(394, 185);
            this.Controls.Add(this.btnCLOSE);
            this.Controls.Add(this.btnSAVE);
            this.Controls.Add(this.txtREMARK);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAMOUNT);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpPAYMENTDATE);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblFIRM);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "PAYMENTFORM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PAYMENT DETAIL";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblFIRM;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpPAYMENTDATE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAMOUNT;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtREMARK;
        private System.Windows.Forms.Button btnSAVE;
        private System.Windows.Forms.Button btnCLOSE;
    }
}
