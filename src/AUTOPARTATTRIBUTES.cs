/*
 * Lets a user view and set an on/off flag for each entry in the sorted checked list, scoped to one
 * firm, location, license number, machine name and software type, and stored as rows in
 * TELRONO_ATTRIBUTES. A caller first passes the five key values through FARSDATA. Loading the form
 * then reads each item's Active value and ticks the matching box. Apply replaces every row of that
 * key set inside one transaction, while F1 updates or inserts row by row without one. All handlers
 * share one connection and the scratch fields cmd, str and check.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace LICENSE_DETAIL
{
    public partial class AUTOPARTATTRIBUTES : Form
    {
        /// <summary>
        /// Every query and command in this form shares this one connection; each handler opens it and
        /// closes it before the next one opens it again.
        /// </summary>
        MySqlConnection con = new MySqlConnection();
        /// <summary>
        /// Scratch fields reused by every handler; each loop overwrites them per item, so after a
        /// handler ends they hold only the last item's values.
        /// </summary>
        MySqlCommand cmd;
        MySqlDataAdapter da;
        DataSet ds;
        bool check;
        string str;
        string chkactive;
        /// <summary>
        /// The five key values that scope every row read or written; they stay null until FARSDATA
        /// sets them.
        /// </summary>
        string location, licenseno, softwaretype, mname, firm;

        public AUTOPARTATTRIBUTES()
        {
            // Replaces the connection from the field initializer with one built from the
            // TELRONO_FARS entry in the application configuration; if that entry is missing, the
            // indexer returns null and this line throws.
            con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["TELRONO_FARS"].ConnectionString);
            InitializeComponent();
        }
        /// <summary>
        /// Copies the Text of the five passed controls at call time, so later edits to those
        /// controls are not seen; it must run before the form loads, because Attributes_Load reads
        /// these fields at once.
        /// </summary>
        public void FARSDATA(ComboBox cmbfm, ComboBox cmbloc, TextBox txtlic, ComboBox cmbmnm, ComboBox cmbsofttp)
        {
            firm = cmbfm.Text;
            location = cmbloc.Text;
            licenseno = txtlic.Text;
            mname = cmbmnm.Text;
            softwaretype = cmbsofttp.Text;
        }
        private void Attributes_Load(object sender, EventArgs e)
        {
            try 
            {              
                // The list is sorted, so index i follows display order and matches the box that
                // SetItemCheckState changes below.
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    str = (string)checkedListBox1.Items[i];
                                      
                    // One query per item; the key set plus the item's text selects rows, and only
                    // the first returned row is read.
                    string sqlSelect = "select Active from TELRONO_ATTRIBUTES where Attributes=@Attributes and Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                    da = new MySqlDataAdapter(sqlSelect, con);
                    da.SelectCommand.Parameters.AddWithValue("@Attributes", str);
                    
                    da.SelectCommand.Parameters.AddWithValue("@Machine_Name", mname);
                    da.SelectCommand.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    da.SelectCommand.Parameters.AddWithValue("@LicenseNo", licenseno);
                    da.SelectCommand.Parameters.AddWithValue("@Location", location);
                    da.SelectCommand.Parameters.AddWithValue("@Firm", firm);

                    ds = new DataSet();
                    // Fill opens the closed connection itself and closes it again, which is why no
                    // Open call appears in this handler.
                    da.Fill(ds, "TELRONO_ATTRIBUTES");
                    // With no stored row the box keeps its current state, unchecked as designed,
                    // so a key set that was never saved shows every item off.
                    if (ds.Tables["TELRONO_ATTRIBUTES"].Rows.Count > 0)
                    {
                        chkactive = ds.Tables["TELRONO_ATTRIBUTES"].Rows[0]["Active"].ToString();
                        // Compared as text: only the exact string "True" ticks the box, and any
                        // other value clears it. This matches Apply and F1, which store
                        // bool.ToString(), giving "True" or "False".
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
                MessageBox.Show(ex.Message.ToString(), "RunTime Error 40040", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (Exception ex)
            {
                // Any failure stops the loop, so items after the failing one keep their previous
                // check state.
                MessageBox.Show(ex.Message.ToString(), "RunTime Error 40040", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally { con.Close(); }
        }
        private void btnApply_Click(object sender, EventArgs e)
        {
          try
            {
              // Removes every stored row for this key set before the loop writes a fresh one per
              // item, including rows whose Attributes text no longer appears in the list.
              string sqlDelete = "delete from TELRONO_ATTRIBUTES where Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
              cmd = new MySqlCommand(sqlDelete, con);
              cmd.Parameters.AddWithValue("@Machine_Name", mname);
              cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
              cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
              cmd.Parameters.AddWithValue("@Location", location);
              cmd.Parameters.AddWithValue("@Firm", firm);
              con.Open();
              // The transaction begins after Open and before the delete runs, so the delete is
              // part of it.
              MySqlTransaction tran = con.BeginTransaction();
              cmd.Transaction = tran;
              cmd.ExecuteNonQuery();
             for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    // Unchecked items are stored too, with Active "False", so after Apply the
                    // table holds one row per list entry for this key set; for example, three
                    // entries with one ticked yield three rows, one "True" and two "False".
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
                      
                    string sqlInsert = "insert into TELRONO_ATTRIBUTES(Attributes,Active,Machine_Name,SoftwareType,LicenseNo,Location,Firm)values(@Attributes,@Active,@Machine_Name,@SoftwareType,@LicenseNo,@Location,@Firm)";
                    cmd = new MySqlCommand(sqlInsert, con, tran);
                    cmd.Parameters.AddWithValue("@Attributes", str);
                    cmd.Parameters.AddWithValue("@Active", check.ToString());
                    cmd.Parameters.AddWithValue("@Machine_Name", mname);
                    cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                    cmd.Parameters.AddWithValue("@Location", location);
                    cmd.Parameters.AddWithValue("@Firm", firm);
                    // The delete and these inserts run in one transaction, so a failing insert
                    // leaves the old rows in place.
                    cmd.ExecuteNonQuery();
                   
                }
              // Reached only after the delete and every insert succeeded, so the success message
              // never follows a failure.
              tran.Commit();
              MessageBox.Show("Record Saved Successfully");
            }
          catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.ToString(), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally { con.Close(); }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes only on OK; Cancel leaves the form open with any unsaved ticks still in the
            // list.
            if (MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                this.Close();
        }
        private void Attributes_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true on the form, so Escape and F1 reach this handler even while the
            // checked list has focus.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult result = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    this.Close();
                }
                // Cancel returns so the F1 check below is not reached.
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            // F1 saves without deleting: each item is matched by its text and then either updated
            // or inserted, so rows for entries no longer in the list stay in the table.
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
                        // The connection is opened and closed around each statement separately,
                        // with no transaction; if one item fails, the items before it stay written
                        // and later ones are not written.
                        con.Open();
                        string sqlcheck = "select Attributes from TELRONO_ATTRIBUTES where Attributes=@Attributes and Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                        cmd = new MySqlCommand(sqlcheck, con);
                        cmd.Parameters.AddWithValue("@Attributes", str);
                        
                        cmd.Parameters.AddWithValue("@Machine_Name", mname);
                        cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                        cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                        cmd.Parameters.AddWithValue("@Location", location);
                        cmd.Parameters.AddWithValue("@Firm", firm);

                        MySqlDataReader dr = cmd.ExecuteReader();
                        // Only the presence of a row matters; the value read is never used.
                        bool exists = dr != null && dr.HasRows;

                        // The connection is closed here so the update or insert below can reopen
                        // it for its own command.
                        con.Close();
                        if (exists)
                        {
                            string sqlUpdate = "update TELRONO_ATTRIBUTES set Active=@Active where Attributes=@Attributes and Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                            cmd = new MySqlCommand(sqlUpdate, con);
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
                        // The update branch does not change exists, so exactly one of the two
                        // branches runs for each item.
                        if (!exists)
                        {
                            string sqlInsert = "insert into TELRONO_ATTRIBUTES(Attributes,Active,Machine_Name,SoftwareType,LicenseNo,Location,Firm)values(@Attributes,@Active,@Machine_Name,@SoftwareType,@LicenseNo,@Location,@Firm)";
                            cmd = new MySqlCommand(sqlInsert, con);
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
                    // Shown once, only after every item has been written without an exception.
                    MessageBox.Show("Record Saved Successfully");
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                finally { con.Close(); }
            }
        }
    }
}
