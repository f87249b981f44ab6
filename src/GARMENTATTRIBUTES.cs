/*
 * Loads and saves one on/off flag per attribute named in the checked list, keyed on firm,
 * location, licence number, machine name and software type. FARSDATA fills those five key fields.
 * Load then reads each attribute's Active value from TELRONO_ATTRIBUTES and ticks the matching
 * item. Apply replaces every row for that key inside one transaction. F1 instead updates or
 * inserts row by row. All database methods share one connection and the scratch fields cmd, check
 * and str.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace LICENSE_DETAIL
{
    public partial class GARMENTATTRIBUTES : Form
    {
        /// <summary>
        /// Replaced in the constructor by a connection built from the TELRONO_FARS connection
        /// string, so this first instance is never used.
        /// </summary>
        MySqlConnection con = new MySqlConnection();
        MySqlCommand cmd;

        MySqlDataAdapter da;
        DataSet ds;
        /// <summary>
        /// Scratch values for the item being processed in a loop, reused by Load, Apply and the F1
        /// handler rather than declared per call.
        /// </summary>
        bool check;
        string str;

        string chkactive;
        string location;
        string licenseno;
        string softwaretype;
        string mname;
        string firm;

        /// <summary>
        /// The connection is created before InitializeComponent, so it exists before any
        /// designer-wired event can fire.
        /// </summary>
        public GARMENTATTRIBUTES()
        {
            con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["TELRONO_FARS"].ConnectionString);
            InitializeComponent();

        }
        /// <summary>
        /// Must be called before the form is shown, because Load and both save paths filter every
        /// query on these five values. Only the Text of each control is copied; later edits to
        /// those controls are not seen.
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
                // The list is Sorted, so k is a position in the sorted order. The same k is used
                // to read the item and to set its check state, so the two stay aligned.
                for (int k = 0; k < checkedListBox1.Items.Count; k++)
                {
                    str = (string)checkedListBox1.Items[k];
                    string sql = "select Active from TELRONO_ATTRIBUTES where Attributes=@Attributes and Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                    // No explicit Open is needed here: a DataAdapter opens a closed connection for
                    // Fill and closes it again afterwards.
                    da = new MySqlDataAdapter(sql, con);

                    da.SelectCommand.Parameters.AddWithValue("@Attributes", str);
                    da.SelectCommand.Parameters.AddWithValue("@Machine_Name", mname);
                    da.SelectCommand.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    da.SelectCommand.Parameters.AddWithValue("@LicenseNo", licenseno);
                    da.SelectCommand.Parameters.AddWithValue("@Location", location);
                    da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                    ds = new DataSet();
                    da.Fill(ds, "TELRONO_ATTRIBUTES");

                    // When no row exists for an item, its check state is left as it is, which is
                    // unchecked for a freshly built list.
                    if (ds.Tables["TELRONO_ATTRIBUTES"].Rows.Count > 0)
                    {
                        chkactive = ds.Tables["TELRONO_ATTRIBUTES"].Rows[0]["Active"].ToString();
                        // Both save paths store check.ToString(), which gives "True" or "False",
                        // so only the exact text "True" ticks the item.
                        if (chkactive == "True")
                        {
                            checkedListBox1.SetItemCheckState(k, CheckState.Checked);
                        }
                        else
                        {
                            checkedListBox1.SetItemCheckState(k, CheckState.Unchecked);
                        }
                    }

                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.ToString(), "RunTime Error 40040",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "RunTime Error 40040",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Closes the connection even if Fill failed partway through the loop.
                con.Close();
            }
        }

        private void Attributes_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
        /// <summary>
        /// Full replace. Every row for the five-key combination is deleted, then one row is
        /// inserted for each list item, ticked or not. After a commit the table holds exactly the
        /// listed attributes for that key, and any older attribute names are removed.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                string sql = "delete from TELRONO_ATTRIBUTES where Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                cmd = new MySqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@Machine_Name", mname);
                cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                cmd.Parameters.AddWithValue("@Location", location);
                cmd.Parameters.AddWithValue("@Firm", firm);
                // The statements run in one transaction. If an insert fails, the finally block's
                // Close rolls it back and the old rows stay.
                con.Open();
                MySqlTransaction tran = con.BeginTransaction();
                cmd.Transaction = tran;
                // The delete runs on the same transaction as the inserts, so it only becomes
                // permanent at Commit.
                cmd.ExecuteNonQuery();

                for (int k = 0; k < checkedListBox1.Items.Count; k++)
                {
                    if (checkedListBox1.GetItemChecked(k))
                    {
                        check = true;
                        str = (string)checkedListBox1.Items[k];
                    }
                    else
                    {
                        check = false;
                        str = (string)checkedListBox1.Items[k];
                    }
                    string query = "insert into TELRONO_ATTRIBUTES(Attributes,Active,Machine_Name,SoftwareType,LicenseNo,Location,Firm)values(@Attributes,@Active,@Machine_Name,@SoftwareType,@LicenseNo,@Location,@Firm)";
                    // Each insert is a new command built on the shared transaction, so all the
                    // inserts commit or fail together with the delete.
                    cmd = new MySqlCommand(query, con, tran);
                    cmd.Parameters.AddWithValue("@Attributes", str);
                    cmd.Parameters.AddWithValue("@Active", check.ToString());
                    cmd.Parameters.AddWithValue("@Machine_Name", mname);
                    cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                    cmd.Parameters.AddWithValue("@Location", location);
                    cmd.Parameters.AddWithValue("@Firm", firm);
                    cmd.ExecuteNonQuery();
                }
                // The success message is only reached after Commit; any exception skips both and
                // shows the error box instead.
                tran.Commit();
                MessageBox.Show("Record Saved Successfully");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.ToString(), "RunTime Error 40041",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "RunTime Error 40041",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Wired to the Close button. The form closes only on OK; Cancel leaves it open.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                this.Close();
            }
        }
        /// <summary>
        /// KeyPreview is set on the form, so Escape and F1 reach this handler even when the checked
        /// list has focus.
        /// </summary>
        private void Attributes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult dr = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (dr == DialogResult.OK)
                {
                    this.Close();
                }
                // Returning on Cancel skips the F1 check. After OK the F1 test is false anyway,
                // because the key is Escape.
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            // Upsert path. Unlike Apply, rows for attributes not in the list are left untouched.
            // Each item is checked and written separately, without a transaction, so an error
            // midway leaves the earlier items already written.
            if (e.KeyCode == Keys.F1)
            {
                try
                {
                    for (int k = 0; k < checkedListBox1.Items.Count; k++)
                    {
                        if (checkedListBox1.GetItemChecked(k))
                        {
                            check = true;
                            str = (string)checkedListBox1.Items[k];
                        }
                        else
                        {
                            check = false;
                            str = (string)checkedListBox1.Items[k];
                        }
                        // The connection is opened and closed around each statement, so each item
                        // costs up to two round trips: one existence check, then one update or
                        // insert.
                        con.Open();
                        string sql = "select Attributes from TELRONO_ATTRIBUTES where Attributes=@Attributes and Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                        cmd = new MySqlCommand(sql, con);
                        cmd.Parameters.AddWithValue("@Attributes", str);
                        cmd.Parameters.AddWithValue("@Machine_Name", mname);
                        cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                        cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                        cmd.Parameters.AddWithValue("@Location", location);
                        cmd.Parameters.AddWithValue("@Firm", firm);
                        MySqlDataReader dr = cmd.ExecuteReader();
                        // Whether any row exists is read before the connection closes, because the
                        // reader cannot be queried afterwards.
                        bool rows = dr != null && dr.HasRows;
                        con.Close();
                        // Exactly one of the update or insert branches runs per item, chosen by
                        // rows. For example, an item with no stored row for this key is inserted
                        // with Active "True" or "False".
                        if (rows)
                        {
                            string query = "update TELRONO_ATTRIBUTES set Active=@Active where Attributes=@Attributes and Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                            cmd = new MySqlCommand(query, con);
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
                        if (!rows)
                        {
                            string query = "insert into TELRONO_ATTRIBUTES(Attributes,Active,Machine_Name,SoftwareType,LicenseNo,Location,Firm)values(@Attributes,@Active,@Machine_Name,@SoftwareType,@LicenseNo,@Location,@Firm)";
                            cmd = new MySqlCommand(query, con);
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
                    MessageBox.Show("Record Saved Successfully");
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "RunTime Error 40041",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "RunTime Error 40041",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    con.Close();
                }
            }
        }
    }
}
