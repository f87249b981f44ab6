/*
 * Lets a user switch individual modules on or off for one licence and stores each choice as a row
 * in TELRONO_ACTIVEFEATURE. The caller first passes firm, location, licence number, module name
 * and software type through FARSDATA. On load, the form then reads each listed module's stored
 * Active value into the checked list. Save replaces every row for that key inside one transaction,
 * while F1 updates or inserts one row per module without a transaction. All database work shares
 * the single connection field, and each handler closes it when it finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Configuration;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace LICENSE_DETAIL
{
    /// <summary>
    /// Dialog holding a fixed, sorted list of module names whose check marks mirror the Active
    /// column for the firm, location, licence and software type given through FARSDATA.
    /// </summary>
    public class GARMENTACTIVEFEATURES : Form
    {
        /// <summary>
        /// Replaced in the constructor, so this empty connection is never used for a query.
        /// </summary>
        MySqlConnection con = new MySqlConnection();
        /// <summary>
        /// Shared command and adapter fields that each handler rebuilds before use, so nothing
        /// carries over between calls.
        /// </summary>
        MySqlCommand cmd;
        MySqlDataAdapter da;
        DataSet ds;
        /// <summary>
        /// str holds the module name of the item being processed; softwaretype, licenseno, location
        /// and firm form the key that every query filters on.
        /// </summary>
        string str, softwaretype, licenseno, location, chkactive, mname, firm;
        /// <summary>
        /// Checked state of the item currently being written, stored as "True" or "False" through
        /// bool.ToString().
        /// </summary>
        bool check;

        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripClose;
        private ToolStripButton toolStripNew;
        private ToolStripButton toolStripButton3;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private CheckedListBox checkedListBox1;
        private Button btnSave;
        private Button btnClose;

        public GARMENTACTIVEFEATURES()
        {
            // A missing "TELRONO_FARS" entry makes the indexer return null, so the constructor
            // throws before any control is built.
            con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["TELRONO_FARS"].ConnectionString);
            InitializeComponent();
        }

        /// <summary>
        /// Copies only the current Text of the given controls, so later edits to those controls do
        /// not reach this form. It must be called before the form is shown, because Load reads
        /// these fields; cmbmnm's text goes into mname, which no query here uses.
        /// </summary>
        public void FARSDATA(ComboBox cmbfm, ComboBox cmbloc, TextBox txtlic, ComboBox cmbmnm, ComboBox cmbsofttp)
        {
            firm = cmbfm.Text;
            location = cmbloc.Text;
            licenseno = txtlic.Text;
            mname = cmbmnm.Text;
            softwaretype = cmbsofttp.Text;
        }
        
        /// <summary>
        /// Sends one SELECT per list item, with Module_Name set to that item's text. Fill opens the
        /// closed connection and closes it again on every pass. Items that have no matching row
        /// keep their default unchecked state.
        /// </summary>
        private void ACTIVEFEATURES_Load(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    str = (string)checkedListBox1.Items[i];
                    // The query includes Module_Name, so at most the first matching row decides
                    // the item's state.
                    string sqstring = "select Active from TELRONO_ACTIVEFEATURE where Module_Name=@Module_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                    da = new MySqlDataAdapter(sqstring, con);
                    da.SelectCommand.Parameters.AddWithValue("@Module_Name", str);
                    da.SelectCommand.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    da.SelectCommand.Parameters.AddWithValue("@LicenseNo", licenseno);
                    da.SelectCommand.Parameters.AddWithValue("@Location", location);
                    da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                    ds = new DataSet();
                    // The table name used here is only a local label inside the DataSet and does
                    // not need to match the database table.
                    da.Fill(ds, "APOS_ActiveFeature");
                    if (ds.Tables["APOS_ActiveFeature"].Rows.Count > 0)
                    {
                        chkactive = ds.Tables["APOS_ActiveFeature"].Rows[0]["Active"].ToString();
                        // Only the exact text "True" checks the item, which matches what
                        // bool.ToString() writes on save. For example, "False", "1" or an empty
                        // value all leave the item unchecked.
                        if (chkactive == "True")
                        {
                            checkedListBox1.SetItemCheckState(i, CheckState.Checked);
                        }
                        else
                        {
                            checkedListBox1.SetItemCheckState(i, CheckState.Unchecked);
                        }
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Both catch blocks show the full exception text, so any failure on one item stops
                // the remaining items from loading.
                MessageBox.Show(ex.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                con.Close();
            }
        }

        private void ACTIVEFEATURES_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The delete and the inserts run in one transaction. If an insert below throws,
                // the finally block's Close rolls it back and the old rows stay.
                string delstring = "delete from TELRONO_ACTIVEFEATURE where SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                // Deletes every module row for the key, including modules that are no longer in
                // this list, so the list alone decides what remains.
                cmd = new MySqlCommand(delstring, con);
                cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                cmd.Parameters.AddWithValue("@Location", location);
                cmd.Parameters.AddWithValue("@Firm", firm);
                con.Open();
                // The delete and every insert are tied to tran. An exception before Commit skips
                // the success message.
                MySqlTransaction tran = con.BeginTransaction();
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();
                // Writes a row for every item, checked or not, so after Commit the key has exactly
                // one row per listed module, each with Active "True" or "False".
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    if (checkedListBox1.GetItemChecked(i))
                    {
                        check = true;
                        str = (string)checkedListBox1.Items[i];
                    }
                    else
                    {
                        check = false;
                        str = (string)checkedListBox1.Items[i];
                    }

                    string inrtstring = "insert into TELRONO_ACTIVEFEATURE(SoftwareType,Module_Name,Active,LicenseNo,Location,Firm)values(@SoftwareType,@Module_Name,@Active,@LicenseNo,@Location,@Firm)";
                    // Passing tran here is required, because the connection already has an open
                    // transaction.
                    cmd = new MySqlCommand(inrtstring, con, tran);
                    cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    cmd.Parameters.AddWithValue("@Module_Name", str);
                    cmd.Parameters.AddWithValue("@Active", check.ToString());
                    cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                    cmd.Parameters.AddWithValue("@Location", location);
                    cmd.Parameters.AddWithValue("@Firm", firm);
                    cmd.ExecuteNonQuery();
                }
                tran.Commit();
                MessageBox.Show("Record Saved Successfully");
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                con.Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            {
                DialogResult result = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    this.Close();
                }
            }
        }

        private void toolStripClose_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                this.Close();
            }
        }

        /// <summary>
        /// KeyPreview lets this handler see keys before the focused list box does. Escape asks for
        /// confirmation before closing, and F1 saves.
        /// </summary>
        private void ACTIVEFEATURES_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult result = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    this.Close();
                }
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            // Unlike Save, F1 leaves rows for modules not in the list untouched. It also commits
            // item by item, so an error partway keeps the rows already written.
            if (e.KeyCode == Keys.F1)
            {
                try
                {
                    for (int i = 0; i < checkedListBox1.Items.Count; i++)
                    {
                        if (checkedListBox1.GetItemChecked(i))
                        {
                            check = true;
                            str = (string)checkedListBox1.Items[i];
                        }
                        else
                        {
                            check = false;
                            str = (string)checkedListBox1.Items[i];
                        }
                        // The connection is opened and closed around each statement, giving every
                        // item three separate round trips in the worst case.
                        con.Open();
                        string chkstring = "select Module_Name from TELRONO_ACTIVEFEATURE where Module_Name=@Module_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                        cmd = new MySqlCommand(chkstring, con);
                        cmd.Parameters.AddWithValue("@Module_Name", str);
                        cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                        cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                        cmd.Parameters.AddWithValue("@Location", location);
                        cmd.Parameters.AddWithValue("@Firm", firm);
                        MySqlDataReader dr = cmd.ExecuteReader();
                        // HasRows is read before Close, because the reader cannot be used once the
                        // connection is closed.
                        bool exists = dr != null && dr.HasRows;
                        con.Close();
                        // An existing row gets its Active value updated; otherwise a new row is
                        // inserted with the same key columns. For example, "Sale" checked with no
                        // stored row inserts "True".
                        if (exists)
                        {
                            string updstring = "update TELRONO_ACTIVEFEATURE set Active=@Active where Module_Name=@Module_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                            cmd = new MySqlCommand(updstring, con);
                            cmd.Parameters.AddWithValue("@Active", check.ToString());
                            cmd.Parameters.AddWithValue("@Module_Name", str);
                            cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                            cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                            cmd.Parameters.AddWithValue("@Location", location);
                            cmd.Parameters.AddWithValue("@Firm", firm);
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                        }
                        if (!exists)
                        {
                            string inrtstring = "insert into TELRONO_ACTIVEFEATURE(SoftwareType,Module_Name,Active,LicenseNo,Location,Firm)values(@SoftwareType,@Module_Name,@Active,@LicenseNo,@Location,@Firm)";
                            cmd = new MySqlCommand(inrtstring, con);
                            cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                            cmd.Parameters.AddWithValue("@Module_Name", str);
                            cmd.Parameters.AddWithValue("@Active", check.ToString());
                            cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                            cmd.Parameters.AddWithValue("@Location", location);
                            cmd.Parameters.AddWithValue("@Firm", firm);
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                        }
                    }
                    // Shown only when every item has been written without an exception.
                    MessageBox.Show("Record Saved Successfully");
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Releases designer components when disposing, then lets Form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tool strip, the multi-column checked list, and the Save and Close buttons. It
        /// wires Load, KeyDown and FormClosed to the handlers above. Because Sorted is true, item
        /// indexes follow alphabetical order, and Load and Save both address items by that index.
        /// </summary>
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
            this.checkedListBox1.ColumnWidth = 299;
            this.checkedListBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            "Account Group",
            "Activity Dashboard",
            "Annexure",
            "AR Receipt",
            "Attributes",
            "Back Date Utility",
            "Balance Sheet",
            "BANK ENTRY",
            "BarCode Printing",
            "Bill Modification",
            "Bill Modified Report",
            "Bill Operation",
            "Bill Operation Report",
            "Bill Refund",
            "Bill Split",
            "Bill Wise Lot Margin Report",
            "Bill Wise Margin Report",
            "Brand/Group Report",
            "Brand/Sale Report",
            "Bulk Edit(Product HSN)",
            "Bulk Edit(Product)",
            "Bulk Edit(Sku Bal/QOH)",
            "Cancelled Bill Report",
            "Cash/Credit Sale Report",
            "Cashier Collection Summary",
            "Category Wise Item Sale with Tax & Discount",
            "Category Wise Sale Report",
            "Category/Sale Report",
            "Change Bill Date",
            "Change Customer Bill Item Rate",
            "Change Tax & HSN",
            "Configure E-Invoice",
            "Configure E-Way Bill",
            "Configure Membership",
            "Configure SMS API",
            "Configure SMS Text",
            "Create Location",
            "Create Session",
            "Credit Note Report(Monthly)",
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
            "Debit Note Report(Monthly)",
            "Discount Master",
            "Discount Register",
            "Edit Banner/Logo",
            "Edit Invoice",
            "Employee",
            "External Device",
            "G Drive File(Download & Delete)",
            "Goods Order",
            "Group Report",
            "Group/Sale Report",
            "GST INPUT REPORT",
            "GST REPORT",
            "GST Summary",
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
            "Import Supplier",
            "Inventory",
            "Item QOH Below ReOrder Level",
            "Item Sales Report",
            "Item Utilization Report",
            "Item Wise Margin Report",
            "Item/Size Stock Report",
            "Job Work",
            "Lots Reports",
            "Manage Sale",
            "Master Utility",
            "Operator Set",
            "Party Ledger",
            "Physical Stock",
            "POS BILLING",
            "Print Barcode",
            "Profit & Loss",
            "Purchase Entry",
            "Purchase Graph",
            "Purchase Non Entry",
            "Purchase Order",
            "Purchase Report(Monthly)",
            "Purchase Return Report",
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
            "Sale of Goods",
            "Sale Person Wise Sales",
            "Sale Purchase Consolidated",
            "Sale Purchase Tax",
            "Sale Register(Time Wise)",
            "Sale Report",
            "Sale Report(E)",
            "Sale Report(Monthly)",
            "Sale Return",
            "Sales Register",
            "Sales Register(Tax)",
            "SCPD Report(Monthly)",
            "Send SMS",
            "Series Master",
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
            "Tax Computation",
            "Top/Bottom Item Sale Report",
            "Trading Account",
            "Transaction CheckList",
            "Transaction Register",
            "Transfer Cr/Dr Balance",
            "Transfer Internal",
            "Transfer Issue",
            "Transfer Receipt",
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
            "Wallet Send Email",
            "Wallet Send SMS",
            "Wallet Set SMS/Email",
            "Wallet Update Card",
            "Wastage",
            "WhatsApp Automation"});
            this.checkedListBox1.Location = new System.Drawing.Point(3, 26);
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
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // GARMENTACTIVEFEATURES
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(964, 547);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GARMENTACTIVEFEATURES";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GARMENT ACTIVE FEATURES";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ACTIVEFEATURES_FormClosed);
            this.Load += new System.EventHandler(this.ACTIVEFEATURES_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ACTIVEFEATURES_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
