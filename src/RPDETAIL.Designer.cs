namespace LICENSE_DETAIL
{
    partial class RPDETAIL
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
            this.dgvPAYMENT = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTOTAL = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPAYMENT)).BeginInit();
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
            // dgvPAYMENT
            // 
            this.dgvPAYMENT.AllowUserToAddRows = false;
            this.dgvPAYMENT.AllowUserToDeleteRows = false;
            this.dgvPAYMENT.ReadOnly = true;
            this.dgvPAYMENT.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPAYMENT.BackgroundColor = System.Drawing.Color.Thistle;
            this.dgvPAYMENT.Location = new System.Drawing.Point(12, 40);
            this.dgvPAYMENT.Name = "dgvPAYMENT";
            this.dgvPAYMENT.Size = new System.Drawing.Size(460, 250);
            this.dgvPAYMENT.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 300);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 14);
            this.label2.TabIndex = 23;
            this.label2.Text = "Total Amount";
            // 
            // lblTOTAL
            // 
            this.lblTOTAL.AutoSize = true;
            this.lblTOTAL.Location = new System.Drawing.Point(130, 300);
            this.lblTOTAL.Name = "lblTOTAL";
            this.lblTOTAL.Size = new System.Drawing.Size(90, 14);
            this.lblTOTAL.TabIndex = 24;
            this.lblTOTAL.Text = "0";
            // 
            // RPDETAIL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Ivory;
            this.ClientSize = new System.Drawing.Size(484, 330);
            this.Controls.Add(this.lblTOTAL);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgvPAYMENT);
            this.Controls.Add(this.lblFIRM);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "RPDETAIL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RP DETAIL";
            this.Load += new System.EventHandler(this.RPDETAIL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPAYMENT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblFIRM;
        private System.Windows.Forms.DataGridView dgvPAYMENT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTOTAL;
    }
}
