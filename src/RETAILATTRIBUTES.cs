/*
 * Loads and saves per-installation on/off settings for the retail software, one row per checklist
 * item in the TELRONO_ATTRIBUTES table. A caller passes the firm, location, license number,
 * machine name and software type through FARSDATA, and those five values form the key for every
 * read and write. On Load each item's checked state is restored from its stored Active value.
 * Apply replaces the whole set in one transaction, while F1 saves item by item, updating rows that
 * exist and inserting the rest. Close and Escape both ask for confirmation first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data.Common;

namespace LICENSE_DETAIL
{
    public partial class RETAILATTRIBUTES : Form
    {
        /// <summary>
        /// Command, adapter and dataset are shared fields that each handler overwrites on every use
        /// rather than keeping per-call locals.
        /// </summary>
        MySqlCommand cmd;
        MySqlDataAdapter da;
        DataSet ds;
        MySqlConnection con = new MySqlConnection();
        /// <summary>
        /// Scratch values for the item being saved: check holds its checked state and str its text,
        /// which is also the attribute key.
        /// </summary>
        bool check;
        string str;
        string chkactive;
        /// <summary>
        /// Set only by FARSDATA; every query filters on all five, so they must be filled before the
        /// form is shown.
        /// </summary>
        string location, licenseno, softwaretype, mname, firm;

        public RETAILATTRIBUTES()
        {
            // Reads the "TELRONO_FARS" connection string from the application config; if that
            // entry is absent the indexer returns null and this line throws before the controls
            // are built.
            con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["TELRONO_FARS"].ConnectionString);
            InitializeComponent();
        }
        /// <summary>
        /// Copies trimmed text out of the caller's controls at the moment of the call, so later
        /// edits to those controls do not reach this form. Call it before Show, since Load reads
        /// these fields.
        /// </summary>
        public void FARSDATA(ComboBox cmbfm, ComboBox cmbloc, TextBox txtlic, ComboBox cmbmnm, ComboBox cmbsofttp)
        {
            firm = cmbfm.Text.Trim();
            location = cmbloc.Text.Trim();
            licenseno = txtlic.Text.Trim();
            mname = cmbmnm.Text.Trim();
            softwaretype = cmbsofttp.Text.Trim();
        }
        private void Attributes_Load(object sender, EventArgs e)
        {
            #region LOAD ATTRIBUTES
            try
            {
                // Runs one query per item, so the number of round trips grows with the length of
                // the checklist.
                for (int i = 0; i < this.checkedListBox1.Items.Count; i++)
                {
                    // The item's display text is the attribute key in TELRONO_ATTRIBUTES. Renaming
                    // an item in the designer detaches it from rows already saved. Trailing
                    // spaces, as in "Mail Bill Modify Report ", are part of the key.
                    str = (string)checkedListBox1.Items[i];
                    string strsel = "select Active from TELRONO_ATTRIBUTES where Attributes=@Attributes and Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                    da = new MySqlDataAdapter(strsel, con);
                    da.SelectCommand.Parameters.AddWithValue("@Attributes", str);
                    da.SelectCommand.Parameters.AddWithValue("@Machine_Name", mname);
                    da.SelectCommand.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    da.SelectCommand.Parameters.AddWithValue("@LicenseNo", licenseno);
                    da.SelectCommand.Parameters.AddWithValue("@Location", location);
                    da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                    ds = new DataSet();
                    // Fill opens the closed connection for the query and closes it again, so no
                    // explicit Open is needed here.
                    da.Fill(ds, "TELRONO_ATTRIBUTES");
                    // An item with no stored row keeps the state set in the designer, which is
                    // unchecked.
                    if (ds.Tables["TELRONO_ATTRIBUTES"].Rows.Count > 0)
                    {
                        // Only the first row is read; any further rows for the same key are
                        // ignored.
                        chkactive = ds.Tables["TELRONO_ATTRIBUTES"].Rows[0]["Active"].ToString();
                        // The stored value is compared as text, matching the "True"/"False"
                        // strings that Apply and F1 write with bool.ToString; anything else,
                        // including different casing, counts as unchecked.
                        if (chkactive == "True")
                        {
                            this.checkedListBox1.SetItemCheckState(i, CheckState.Checked);
                        }
                        else
                        {
                            this.checkedListBox1.SetItemCheckState(i, CheckState.Unchecked);
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                // Load errors are shown under code 40040 and the loop stops, leaving the remaining
                // items in their designer state.
                MessageBox.Show(ex.Message.ToString(), "RunTime Error 40040", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "RunTime Error 40040", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
             #endregion
        }
        /// <summary>
        /// Empty handler wired to FormClosed in the designer.
        /// </summary>
        private void Attributes_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            #region APPLY
            try
            {
                // The delete removes every attribute row for this installation, not only rows for
                // items still listed, so rows whose text no longer matches an item are dropped.
                string strdel = "delete from TELRONO_ATTRIBUTES where Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                cmd = new MySqlCommand(strdel, con);
                cmd.Parameters.AddWithValue("@Machine_Name", mname);
                cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                cmd.Parameters.AddWithValue("@Location", location);
                cmd.Parameters.AddWithValue("@Firm", firm);
                con.Open();
                // The delete and all inserts share this transaction, so readers never see the key
                // with its rows half replaced.
                MySqlTransaction tran = con.BeginTransaction();
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();
                // Inserts one row for every item, checked or not, so the next Load finds an
                // explicit True or False for each.
                for (int i = 0; i < this.checkedListBox1.Items.Count; i++)
                {
                    if (this.checkedListBox1.GetItemChecked(i))
                    {
                        check = true;
                        str = (string)checkedListBox1.Items[i];
                    }
                    else
                    {
                        check = false;
                        str = (string)checkedListBox1.Items[i];
                    }
                    string stradd = "insert into TELRONO_ATTRIBUTES(Attributes,Active,Machine_Name,SoftwareType,LicenseNo,Location,Firm)" +
                      "values(@Attributes,@Active,@Machine_Name,@SoftwareType,@LicenseNo,@Location,@Firm)";
                    // Each insert must be enlisted in tran explicitly; the connection already has
                    // a transaction open.
                    cmd = new MySqlCommand(stradd, con, tran);
                    cmd.Parameters.AddWithValue("@Attributes", str);
                    cmd.Parameters.AddWithValue("@Active", check.ToString());
                    cmd.Parameters.AddWithValue("@Machine_Name", mname);
                    cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                    cmd.Parameters.AddWithValue("@Location", location);
                    cmd.Parameters.AddWithValue("@Firm", firm);
                    cmd.ExecuteNonQuery();
                }
                // Only after the commit is the success message shown; any earlier failure skips
                // both.
                tran.Commit();
                MessageBox.Show("Record Saved Successfully");
            }
            catch (SqlException ex)
            {
                // Save errors are reported under code 40041, shared with the F1 path.
                MessageBox.Show(ex.Message.ToString(), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Covers failures thrown after the Open; closing rolls back the uncommitted
                // transaction.
                con.Close();
            }
            #endregion
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing needs an OK in the prompt; Cancel leaves the form open.
            if (MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                Close();
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so this form-level handler sees Escape and F1 even
        /// while the checklist has focus.
        /// </summary>
        private void Attributes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult dlgbox = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dlgbox == DialogResult.OK)
                {
                    Close();               
                }
                // After Cancel the method returns; after OK the form closes and the F1 check below
                // does not match the Escape key anyway.
                if (dlgbox == DialogResult.Cancel)
                {
                    return;
                }
            }
            #region SAVE FROM KEYBOARD
            // F1 saves without a transaction: each item is committed on its own, so a failure
            // partway leaves earlier items saved and later ones unchanged.
            if (e.KeyCode == Keys.F1)
            {
                try
                {
                   
                    for (int i = 0; i < this.checkedListBox1.Items.Count; i++)
                    {
                        if (this.checkedListBox1.GetItemChecked(i))
                        {
                            check = true;
                            str = (string)checkedListBox1.Items[i];
                        }
                        else
                        {
                            check = false;
                            str = (string)checkedListBox1.Items[i];

                        }
                        // The connection is opened and closed per statement, so each item costs at
                        // least two separate connections.
                        con.Open();
                        string strchk = "select Attributes from TELRONO_ATTRIBUTES where Attributes=@Attributes and Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                        cmd = new MySqlCommand(strchk, con);
                        cmd.Parameters.AddWithValue("@Attributes", str);
                        cmd.Parameters.AddWithValue("@Machine_Name", mname);
                        cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                        cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                        cmd.Parameters.AddWithValue("@Location", location);
                        cmd.Parameters.AddWithValue("@Firm", firm);
                        MySqlDataReader dr = cmd.ExecuteReader();
                        // HasRows is captured before the connection closes; later steps rely only
                        // on this flag.
                        bool rowexists = (dr != null) && dr.HasRows;
                        con.Close();
                        // An existing row gets only its Active value updated, keeping any other
                        // columns it holds.
                        if (rowexists)
                        {
                            string strup = "update TELRONO_ATTRIBUTES set Active=@Active where Attributes=@Attributes and Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                            cmd = new MySqlCommand(strup, con);
                            cmd.Parameters.AddWithValue("@Active", check.ToString());
                            cmd.Parameters.AddWithValue("@Attributes", str);
                            cmd.Parameters.AddWithValue("@Machine_Name", mname);
                            cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                            cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                            cmd.Parameters.AddWithValue("@Location", location);
                            cmd.Parameters.AddWithValue("@Firm", firm);
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                        }
                        // No row yet for this item and installation, so a new one is inserted with
                        // the same column set Apply uses.
                        if (!(rowexists))
                        {
                            string stradd = "insert into TELRONO_ATTRIBUTES(Attributes,Active,Machine_Name,SoftwareType,LicenseNo,Location,Firm)" +
                                  "values(@Attributes,@Active,@Machine_Name,@SoftwareType,@LicenseNo,@Location,@Firm)";
                            cmd = new MySqlCommand(stradd, con);
                            cmd.Parameters.AddWithValue("@Attributes", str);
                            cmd.Parameters.AddWithValue("@Active", check.ToString());
                            cmd.Parameters.AddWithValue("@Machine_Name", mname);
                            cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                            cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                            cmd.Parameters.AddWithValue("@Location", location);
                            cmd.Parameters.AddWithValue("@Firm", firm);
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                        }

                    }
                    // Shown only after every item has gone through without an exception.
                    MessageBox.Show("Record Saved Successfully");
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Closes the connection if an exception left it open partway through an item.
                    con.Close();
                }
            }
            #endregion
        }
    }
}
