namespace LICENSE_DETAIL
{
    partial class GARMENTATTRIBUTES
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
            this.btnApply = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnApply
            // 
            this.btnApply.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnApply.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnApply.Image = global::LICENSE_DETAIL.Properties.Resources.ok;
            this.btnApply.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnApply.Location = new System.Drawing.Point(1, 498);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(85, 45);
            this.btnApply.TabIndex = 37;
            this.btnApply.Text = "Apply";
            this.btnApply.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnClose.Image = global::LICENSE_DETAIL.Properties.Resources.close_icon;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(85, 498);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 45);
            this.btnClose.TabIndex = 38;
            this.btnClose.Text = "Clos&e";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkedListBox1);
            this.groupBox1.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(2, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(964, 498);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Set Attributes";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.checkedListBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.ColumnWidth = 320;
            this.checkedListBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedListBox1.ForeColor = System.Drawing.Color.Black;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            "Active Add",
            "Active Backup",
            "Active Enter",
            "Active Item Sku Grid",
            "Active Open Refund",
            "Active Sale Person on Billing Form",
            "Allow Auto Sale",
            "Allow Credit Limit",
            "Allow Negative VAT Report",
            "Allow Repeat Timer",
            "Allow Sub Item",
            "Auto Backup",
            "Backup to FTP",
            "Backup to Google Drive",
            "Backup to Local",
            "Bill Modify Refresh Every Time",
            "Bill Print Through Printer Object",
            "Bill Settlement at Billing Time",
            "Bill Settlement Mandatory at Bill Time",
            "Calculate Tax on Discount",
            "Change Rate at Billing Time",
            "Check Customer Credit Limit",
            "Create Multiple POS",
            "Date Change Automatic",
            "Day Book/POS Balance Handle POS Wise",
            "Day End",
            "DayBook Date",
            "Disable Qty on Billing Forum",
            "Do Not Allow Negative DEBIT QOH",
            "Do not allow Negative Entity on Hand",
            "Do Not Allow Negative WASTAGE QOH",
            "Do not Allow Sales Below Cost Price",
            "Do not Show Taxes",
            "Enable Change Discount",
            "Enable QOH on Book",
            "Enable Tax Free Sale",
            "FTP Upload",
            "Get Sale Person in Sale",
            "HSN Mandatory",
            "Item Code as BarCode",
            "Item Disable",
            "Item Line Discount",
            "Item Replace in Sales Time",
            "Item Wise Discount on Order Time",
            "Mandatory All",
            "Modify & Cancel Bill After Settlement",
            "Multiple Settlement Mode",
            "Order Not Allow Negative Entity on Hand",
            "Order Remark Allowed",
            "Other Character",
            "Overall Discount",
            "PH Mandatory",
            "Point of Sale Day Book",
            "Point of Sale Inventory",
            "Purchase Entry on Different Cost",
            "Ref No. Lock in all Inventory Transaction",
            "Reorder Level Warning",
            "Same MRP",
            "Same MRP(Sku)",
            "Save Item on Add",
            "SD POS",
            "Search Cust. Identifier Wise",
            "Search Short Code",
            "Set Expire",
            "Show Color Size",
            "Show Customer Information in Sales",
            "Show Customer on POS Billing",
            "Show Date on Billing",
            "Show Date on Order",
            "Show ISBN",
            "Show Order Service Charge",
            "Show Other Info",
            "Show POS Description",
            "Show POS Service Charge ",
            "Show Summary Information in Sale/Cash Credit",
            "Show Todays Collection",
            "SP Mandatory",
            "STax Type Item Wise",
            "Supplier Ref No. Mandatory in Purchase"});
            this.checkedListBox1.Location = new System.Drawing.Point(2, 19);
            this.checkedListBox1.Margin = new System.Windows.Forms.Padding(0);
            this.checkedListBox1.MultiColumn = true;
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(960, 476);
            this.checkedListBox1.Sorted = true;
            this.checkedListBox1.TabIndex = 40;
            // 
            // GARMENTATTRIBUTES
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(969, 549);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnApply);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "GARMENTATTRIBUTES";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GARMENT ATTRIBUTES";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Attributes_FormClosed);
            this.Load += new System.EventHandler(this.Attributes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Attributes_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
    }
}
