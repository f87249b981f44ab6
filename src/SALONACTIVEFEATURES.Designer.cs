namespace LICENSE_DETAIL
{
    partial class SALONACTIVEFEATURES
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripClose,
            this.toolStripNew,
            this.toolStripButton3,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(964, 25);
            this.toolStrip1.TabIndex = 87;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripClose
            // 
            this.toolStripClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripClose.Image = global::LICENSE_DETAIL.Properties.Resources.close_icon;
            this.toolStripClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripClose.Name = "toolStripClose";
            this.toolStripClose.Size = new System.Drawing.Size(23, 22);
            this.toolStripClose.Text = "toolStripButton1";
            this.toolStripClose.ToolTipText = "Close";
            this.toolStripClose.Click += new System.EventHandler(this.toolStripClose_Click);
            // 
            // toolStripNew
            // 
            this.toolStripNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripNew.Image = global::LICENSE_DETAIL.Properties.Resources._new;
            this.toolStripNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripNew.Name = "toolStripNew";
            this.toolStripNew.Size = new System.Drawing.Size(23, 22);
            this.toolStripNew.Text = "New";
            this.toolStripNew.ToolTipText = "New";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::LICENSE_DETAIL.Properties.Resources.alert;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.ToolTipText = "Alert";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.Image = global::LICENSE_DETAIL.Properties.Resources.print;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.ToolTipText = "Print";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.ColumnWidth = 300;
            this.checkedListBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            "Activity Dashboard",
            "Add Form",
            "Appointment Report",
            "AR Receipt",
            "Attributes",
            "BackDate Utility",
            "BarCode Printing",
            "Bill Modification",
            "Bill Modified Report",
            "Bill Operation",
            "Bill Refund",
            "Bill Split",
            "Bill Wise Lot Margin Report",
            "Bill Wise Margin Report",
            "BillType Master",
            "Brand/Group Report",
            "Brand/Sale Report",
            "Bulk Edit(Product HSN)",
            "Bulk Edit(Product)",
            "Cancelled Bill Report",
            "Cash/Credit Sale Report",
            "Cashier Collection Summary",
            "Category Wise Item Sale with Tax & Discount",
            "Category Wise Item Used Report(Service)",
            "Category Wise Sale Report",
            "Category/Sale Report",
            "Change Bill Date",
            "Company Modification",
            "Configure Membership",
            "Configure SMS API",
            "Configure SMS Text",
            "Coupon Report",
            "Create Firm",
            "Create Location",
            "Create Session",
            "Creditor/Debitor Outstanding",
            "Customer",
            "Customer Amount Report",
            "Customer Balance",
            "Customer Group/Category Report",
            "Customer Ledger",
            "Customer Profile",
            "Customer Wise Sale Report",
            "Daily Group Wise Item Sale Report",
            "Data Initialization",
            "Database Backup",
            "Database Restore",
            "Database Setting",
            "Day End(Selected Date)",
            "DayBook Management",
            "Days Stock",
            "Discount Master",
            "Discount Register",
            "DISCOUNTAP",
            "Edit Banner/Logo",
            "Edit Report All Header",
            "Employee",
            "Employee AREPORT",
            "Employee Attendance",
            "Employee Client Retention Rate",
            "Employee Incentive/Salary Ledger",
            "Employee Master",
            "Employee OJI Report",
            "Employee SREPORT",
            "G Drive File(Download & Delete)",
            "Goods Order",
            "Group Report",
            "Group Wise Item Used Report(Service)",
            "Group/Sale Report",
            "GST INPUT REPORT",
            "GST OUTPUT REPORT",
            "GSTR3B",
            "Import Brand",
            "Import Category",
            "Import Customer",
            "Import Customer Credit Limit",
            "Import Employee",
            "Import Group",
            "Import Particulars",
            "Import Particulars Opening Balance",
            "Import Purchase",
            "Import Purchase(Tally)",
            "Import Sale(Tally)",
            "Import Service",
            "Import Supplier",
            "Inventory",
            "Item Billing History",
            "Item QOH Below ReOrder Level",
            "Item Sales Report",
            "Item Used History Report(Service)",
            "Item Used Report(Service)",
            "Item Utilization Report",
            "Item Wise Margin Report",
            "Item/Size Stock Report",
            "Job Operation",
            "Job Service",
            "Job Service Product Utilization Report",
            "Job Service(Touch)",
            "Lots Reports",
            "Manage Sale",
            "Master Utility",
            "Operator Set",
            "Package/Offer/Membership Status",
            "Physical Stock",
            "POS Billing",
            "Purchase Entry",
            "Purchase Graph",
            "Purchase Non Entry",
            "Purchase Order",
            "Purchase Supplier Wise",
            "QOH with Different Purchase Cost",
            "Quantity On Hand",
            "Receipt Issue Summary",
            "Reference Setup",
            "Remove YNT Product",
            "Report Printer Setup",
            "Reprint Bill",
            "Return",
            "Sale",
            "Sale Graph",
            "Sale Person Wise Sales",
            "Sale Purchase Consolidated",
            "Sale Purchase Tax",
            "Sale Register(Time Wise)",
            "Sale Report",
            "Sale Return",
            "Sales Register",
            "Sales Register(Tax)",
            "Schedule Appointment",
            "Send Membership Reminder",
            "Send Service Reminder",
            "Series Master",
            "Service Graph",
            "Service Tax Collection Report",
            "Stock Item Check List",
            "Stock Ledger",
            "Stock Register",
            "Stock Status on Date",
            "Stock Status on Sale Rate on Date",
            "Stock Status with Item Sale",
            "Stock Status with Purchase Rate on Date",
            "Supplier Balance",
            "Supplier wise Item Purchase",
            "Tax Collection Report",
            "Top/Bottom Item Sale Report",
            "Transaction CheckList",
            "Transaction Register",
            "Transfer Cr/Dr Balance",
            "Transfer Internal",
            "Transfer Issue",
            "Transfer Issue Report",
            "Transfer Receipt",
            "Transfer Receipt Report",
            "Upload Employee Detail",
            "User Permission",
            "VAT & SAT OUTPUT",
            "Wallet",
            "Wallet AD Card",
            "Wallet Add Value",
            "Wallet Assign Gift",
            "Wallet Card Type",
            "Wallet Coupon Entry",
            "Wallet Coupon Range",
            "Wallet Gift Master",
            "Wallet Point as Discount",
            "Wallet Points Calculation",
            "Wallet Points Calculation(Ref)",
            "Wallet Send Email",
            "Wallet Send SMS",
            "Wallet Set SMS/Email",
            "Wallet Update Card",
            "Wastage",
            "WhatsApp Automation"});
            this.checkedListBox1.Location = new System.Drawing.Point(2, 26);
            this.checkedListBox1.Margin = new System.Windows.Forms.Padding(0);
            this.checkedListBox1.MultiColumn = true;
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(960, 463);
            this.checkedListBox1.Sorted = true;
            this.checkedListBox1.TabIndex = 95;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSave.Image = global::LICENSE_DETAIL.Properties.Resources.save1;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(2, 492);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 45);
            this.btnSave.TabIndex = 96;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnClose.Image = global::LICENSE_DETAIL.Properties.Resources.close_icon;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(86, 492);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 45);
            this.btnClose.TabIndex = 97;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // SALONACTIVEFEATURES
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(964, 541);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "SALONACTIVEFEATURES";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SALON ACTIVE FEATURES";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ACTIVEFEATURES_FormClosed);
            this.Load += new System.EventHandler(this.ACTIVEFEATURES_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ACTIVEFEATURES_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripClose;
        private System.Windows.Forms.ToolStripButton toolStripNew;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
