namespace LICENSE_DETAIL
{
    partial class CREATEALTERQUERY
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
            this.txtQUERY = new System.Windows.Forms.TextBox();
            this.btnEXECUTE = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 14);
            this.label1.TabIndex = 20;
            this.label1.Text = "Create / Alter Query";
            // 
            // txtQUERY
            // 
            this.txtQUERY.Multiline = true;
            this.txtQUERY.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQUERY.Location = new System.Drawing.Point(12, 32);
            this.txtQUERY.Name = "txtQUERY";
            this.txtQUERY.Size = new System.Drawing.Size(560, 200);
            this.txtQUERY.TabIndex = 0;
            // 
            // btnEXECUTE
            // 
            this.btnEXECUTE.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnEXECUTE.Location = new System.Drawing.Point(12, 240);
            this.btnEXECUTE.Name = "btnEXECUTE";
            this.btnEXECUTE.Size = new System.Drawing.Size(100, 30);
            this.btnEXECUTE.TabIndex = 1;
            this.btnEXECUTE.Text = "EXECUTE";
            this.btnEXECUTE.UseVisualStyleBackColor = false;
            this.btnEXECUTE.Click += new System.EventHandler(this.btnEXECUTE_Click);
            // 
            // CREATEALTERQUERY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Ivory;
            this.ClientSize = new System.Drawing.Size(584, 282);
            this.Controls.Add(this.btnEXECUTE);
            this.Controls.Add(this.txtQUERY);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "CREATEALTERQUERY";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CREATE/ALTER QUERY";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtQUERY;
        private System.Windows.Forms.Button btnEXECUTE;
    }
}
