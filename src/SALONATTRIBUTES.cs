/*
 * Edits per-license feature flags stored in the MySQL table TELRONO_ATTRIBUTES. A caller first
 * passes the firm, location, license number, machine name and software type through FARSDATA, and
 * these five values key every query. On load, each item in the checked list is looked up by its
 * text and is checked or unchecked from the stored Active value. Apply replaces the whole set in
 * one transaction by deleting all rows for the key and inserting one row per item, while F1
 * updates or inserts item by item without a transaction. All paths share one connection field and
 * scratch fields for the current command, item text and flag.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;
namespace LICENSE_DETAIL
{
    public partial class SALONATTRIBUTES : Form
    {
        /// <summary>
        /// Scratch state shared by the handlers: each loop overwrites these for every item, so
        /// their values only mean something within the current step.
        /// </summary>
        private MySqlCommand cmd;
        private MySqlDataAdapter da;
        private DataSet ds;
        /// <summary>
        /// Flag and text of the list entry being processed; check is written to the table as the
        /// string "True" or "False" through bool.ToString().
        /// </summary>
        private bool check;
        private string str;
        private string chkactive;
        /// <summary>
        /// Key values copied from the caller by FARSDATA; they stay unset until it runs, and every
        /// select, delete, update and insert filters on or fills all five.
        /// </summary>
        private string location;
        private string licenseno;
        private string softwaretype;
        private string mname;
        private string firm;
       
        MySqlConnection con = new MySqlConnection();
        public SALONATTRIBUTES()
        {
            // Replaces the field-initialized connection with one built from the TELRONO_FARS entry
            // in the application config; nothing opens it here.
            con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["TELRONO_FARS"].ConnectionString);
            InitializeComponent();
        }
        /// <summary>
        /// Copies the text of the caller's controls at the moment of the call, so later edits to
        /// those controls are not seen, and this must run before the form is first shown for Load
        /// to query the right key.
        /// </summary>
        public void FARSDATA(ComboBox cmbfm, ComboBox cmbloc, TextBox txtlic, ComboBox cmbmnm, ComboBox cmbsofttp)
        {
            this.firm = cmbfm.Text;
            this.location = cmbloc.Text;
            this.licenseno = txtlic.Text;
            this.mname = cmbmnm.Text;
            this.softwaretype = cmbsofttp.Text;
        }
        private void Attributes_Load(object sender, EventArgs e)
        {
            try
            {
                // One query per item: the list text itself is the Attributes value, so renaming an
                // item in the designer detaches it from its stored rows.
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    str = (string)checkedListBox1.Items[i];
                    string sqlActive = "select Active from TELRONO_ATTRIBUTES where Attributes=@Attributes and Machine_Name=@Machine_Name" +
                                       " and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location" +
                                       " and Firm=@Firm";
                    da = new MySqlDataAdapter(sqlActive, con);
                    #region
                    da.SelectCommand.Parameters.AddWithValue("@Attributes", str);
                    da.SelectCommand.Parameters.AddWithValue("@Machine_Name", mname);
                    da.SelectCommand.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    da.SelectCommand.Parameters.AddWithValue("@LicenseNo", licenseno);
                    da.SelectCommand.Parameters.AddWithValue("@Location", location);
                    da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                    ds = new DataSet();
                    // Fill opens the closed connection itself and closes it again, so no explicit
                    // Open is needed here.
                    da.Fill(ds, "TELRONO_ATTRIBUTES");
                    // An item with no stored row keeps its current state, which is unchecked on
                    // first load. Only the first matching row is read, and Active is compared as
                    // text with "True", which is what the save paths write for a checked item.
                    if (ds.Tables["TELRONO_ATTRIBUTES"].Rows.Count > 0)
                    {
                        chkactive = ds.Tables["TELRONO_ATTRIBUTES"].Rows[0]["Active"].ToString();
                        if (chkactive == "True")
                        {
                            checkedListBox1.SetItemCheckState(i, CheckState.Checked);
                        }
                        else
                        {
                            checkedListBox1.SetItemCheckState(i, CheckState.Unchecked);
                        }
                    }
                    #endregion
                }
            }
            catch (System.Data.SqlClient.SqlException Ex)
            {
                MessageBox.Show(Ex.Message.ToString(), "RunTime Error 40040", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message.ToString(), "RunTime Error 40040", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after errors too; closing an already closed connection is allowed, so this
                // is harmless after Fill has closed it.
                con.Close();
            }
        }

        private void Attributes_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Example: if the list has 3 items and 1 is checked, the key ends with exactly 3 rows, 1
        /// with Active "True" and 2 with "False", however many rows existed before.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                #region DELETE EXISTING RECORD
                // Deleting every row for the key first also removes rows whose attribute names are
                // no longer in the list.
                string Delop = "delete from TELRONO_ATTRIBUTES where Machine_Name=@Machine_Name and SoftwareType=@SoftwareType" +
                               " and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                cmd = new MySqlCommand(Delop, con);
                #region
                cmd.Parameters.AddWithValue("@Machine_Name", mname);
                cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                cmd.Parameters.AddWithValue("@Location", location);
                cmd.Parameters.AddWithValue("@Firm", firm);
                #endregion
                // The connection stays open for the inserts below, and the finally block closes
                // it again if a step throws.
                con.Open();
                MySqlTransaction tran = con.BeginTransaction();
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();
                #endregion
                // The delete and the inserts run in one transaction. If an insert fails partway,
                // closing the connection rolls it back and the old rows stay.
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    // Every item is written, unchecked ones with Active "False", so after Apply a
                    // missing row never stands for an unset flag.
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
                    #region INSERT RECORD
                    string insActive = "insert into TELRONO_ATTRIBUTES(Attributes,Active,Machine_Name,SoftwareType,LicenseNo,Location,Firm)values(@Attributes,@Active,@Machine_Name,@SoftwareType,@LicenseNo,@Location,@Firm)";
                    // Passing tran puts each insert in the same unit as the delete above.
                    cmd = new MySqlCommand(insActive, con, tran);
                    #region
                    cmd.Parameters.AddWithValue("@Attributes", str);
                    cmd.Parameters.AddWithValue("@Active", check.ToString());
                    cmd.Parameters.AddWithValue("@Machine_Name", mname);
                    cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                    cmd.Parameters.AddWithValue("@Location", location);
                    cmd.Parameters.AddWithValue("@Firm", firm);
                    #endregion
                    cmd.ExecuteNonQuery();
                    #endregion
                }
                // Commit happens only after every insert has succeeded, and the success message
                // appears only on this path.
                tran.Commit();
                MessageBox.Show("Record Saved Successfully");
            }
            catch (System.Data.SqlClient.SqlException Ex)
            {
                MessageBox.Show(Ex.Message.ToString(), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message.ToString(), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Closing needs OK in the confirmation box; Cancel leaves the form open.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                Close();
            }
        }
        /// <summary>
        /// KeyPreview is true on the form, so Escape and F1 reach this handler even while the
        /// checked list has focus.
        /// </summary>
        private void Attributes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult dr = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (dr == DialogResult.OK)
                {
                    Close();
                }
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            #region SAVE FROM KEYBOARD
            // F1 saves without deleting: rows for names no longer in the list survive, and each
            // item is checked for an existing row and then updated or inserted.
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
                        // The connection is opened and closed around each statement, so every
                        // update or insert stands on its own; an exception midway leaves earlier
                        // items saved and later ones unchanged.
                        con.Open();
                        string selop = "select Attributes from TELRONO_ATTRIBUTES where Attributes=@Attributes and Machine_Name=@Machine_Name" +
                                       " and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location" +
                                       " and Firm=@Firm";
                        cmd = new MySqlCommand(selop, con);
                        #region
                        cmd.Parameters.AddWithValue("@Attributes", str);
                        cmd.Parameters.AddWithValue("@Machine_Name", mname);
                        cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                        cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                        cmd.Parameters.AddWithValue("@Location", location);
                        cmd.Parameters.AddWithValue("@Firm", firm);
                        #endregion
                        MySqlDataReader dr = cmd.ExecuteReader();
                        // The existence flag is taken before the connection is closed, since the
                        // reader cannot be used after that.
                        bool exists = (dr != null) && dr.HasRows;
                        con.Close();
                        if (exists)
                        {
                            string updop = "update TELRONO_ATTRIBUTES set Active=@Active where" +
                                           " Attributes=@Attributes and Machine_Name=@Machine_Name" +
                                           " and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location" +
                                           " and Firm=@Firm";
                            cmd = new MySqlCommand(updop, con);
                            #region
                            cmd.Parameters.AddWithValue("@Active", check.ToString());
                            cmd.Parameters.AddWithValue("@Attributes", str);
                            cmd.Parameters.AddWithValue("@Machine_Name", mname);
                            cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                            cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                            cmd.Parameters.AddWithValue("@Location", location);
                            cmd.Parameters.AddWithValue("@Firm", firm);
                            #endregion
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                        }
                        if (!exists)
                        {
                            string insop = "insert into TELRONO_ATTRIBUTES(Attributes,Active,Machine_Name,SoftwareType,LicenseNo,Location,Firm)values(@Attributes,@Active,@Machine_Name,@SoftwareType,@LicenseNo,@Location,@Firm)";
                            cmd = new MySqlCommand(insop, con);
                            #region
                            cmd.Parameters.AddWithValue("@Attributes", str);
                            cmd.Parameters.AddWithValue("@Active", check.ToString());
                            cmd.Parameters.AddWithValue("@Machine_Name", mname);
                            cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                            cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                            cmd.Parameters.AddWithValue("@Location", location);
                            cmd.Parameters.AddWithValue("@Firm", firm);
                            #endregion
                            con.Open();
                            cmd.ExecuteNonQuery();
                            con.Close();
                        }
                    }
                    MessageBox.Show("Record Saved Successfully");
                }
                catch (System.Data.SqlClient.SqlException Ex)
                {
                    MessageBox.Show(Ex.Message.ToString(), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message.ToString(), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    con.Close();
                }
                #endregion
            }
        }
    }
}
