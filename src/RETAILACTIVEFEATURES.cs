/*
 * A dialog that shows one checkbox per retail module and stores each module's on/off state in the
 * TELRONO_ACTIVEFEATURE MySQL table, keyed by software type, license number, location and firm.
 * The caller passes those four keys, plus an unused module-name value, through FARSDATA before the
 * form loads. Load reads the stored states into the list. Save replaces every row for the key set
 * inside a transaction, while F1 updates or inserts one item at a time. All database work shares
 * the single connection created in the constructor.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MySql.Data.MySqlClient;
using System.Data.SqlClient;
namespace LICENSE_DETAIL
{
    public partial class RETAILACTIVEFEATURES : Form
    {
        public RETAILACTIVEFEATURES()
        {
            // The connection string is read from the application config under the name
            // TELRONO_FARS. This assignment runs after the field initializer below, so it replaces
            // that empty connection.
            con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["TELRONO_FARS"].ConnectionString);
            InitializeComponent();
        }
        /// <summary>
        /// Copies the trimmed text of five caller-owned controls into fields. It must run before
        /// the form's Load event, because Load, Save and F1 all use these values as query
        /// parameters.
        /// </summary>
        public void FARSDATA(ComboBox cmbfm, ComboBox cmbloc, TextBox txtlic, ComboBox cmbmnm, ComboBox cmbsofttp)
        {
            firm = cmbfm.Text.Trim();
            location = cmbloc.Text.Trim();
            licenseno = txtlic.Text.Trim();
            mname = cmbmnm.Text.Trim();
            softwaretype = cmbsofttp.Text.Trim();
        }
        MySqlConnection con = new MySqlConnection();
        
        MySqlCommand cmd;
        MySqlDataAdapter da;
        DataSet ds;
        String str;
        /// <summary>
        /// The key values set by FARSDATA; chkactive holds the Active text read back in Load.
        /// </summary>
        string softwaretype, licenseno,location, chkactive, mname, firm;
        /// <summary>
        /// check and str are shared scratch values that the Save and F1 loops overwrite for each
        /// list item.
        /// </summary>
        bool check;
        /// <summary>
        /// For each list item, reads the Active value stored for that module under the current key
        /// set. Items with no stored row keep the unchecked state the designer gives them.
        /// </summary>
        private void ACTIVEFEATURES_Load(object sender, EventArgs e)
        {
            try
            {
                // The list is sorted, so j follows alphabetical order, and Items[j] and
                // SetItemCheckState(j) refer to the same entry.
                for (int j = 0; j < checkedListBox1.Items.Count; j++)
                {
                    
                    str = (string)checkedListBox1.Items[j];

                    string sql = "select Active from TELRONO_ACTIVEFEATURE where Module_Name=@Module_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                    // The adapter opens and closes the connection itself on each Fill, so the loop
                    // never opens it explicitly.
                    da = new MySqlDataAdapter(sql, con);
                    da.SelectCommand.Parameters.AddWithValue("@Module_Name", str);
                    da.SelectCommand.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    da.SelectCommand.Parameters.AddWithValue("@LicenseNo", licenseno);
                    da.SelectCommand.Parameters.AddWithValue("@Location", location);
                    da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                    ds = new DataSet();
                    da.Fill(ds, "APOS_ActiveFeature");
                    if (ds.Tables["APOS_ActiveFeature"].Rows.Count > 0)
                    {
                        chkactive = ds.Tables["APOS_ActiveFeature"].Rows[0]["Active"].ToString();

                        // Save and F1 both write bool.ToString(), which gives "True" or "False",
                        // so this exact string comparison matches what they store.
                        if (chkactive == "True")
                        {
                            checkedListBox1.SetItemCheckState(j, CheckState.Checked);
                        }
                        else
                        {
                            checkedListBox1.SetItemCheckState(j, CheckState.Unchecked);
                        }
                    }
                }
            }

            catch (SqlException ex)
            {
                MessageBox.Show(ex.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Closing here leaves the shared connection closed for the next handler, even
                // after an exception.
                con.Close();
            }
        }

        private void ACTIVEFEATURES_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Rewrites the whole feature set for the key set. It deletes every row with these four
        /// keys, including rows for modules not in the list, and then inserts one row per list
        /// item. For example, with 200 items and 3 checked, it writes 200 rows: 3 with Active
        /// "True" and 197 with "False".
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            
            try
            {
                // The delete does not filter on module name, so it clears every module row for
                // this software type, license, location and firm.
                string del = "delete from TELRONO_ACTIVEFEATURE where SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                cmd = new MySqlCommand(del, con);
                cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                cmd.Parameters.AddWithValue("@Location", location);
                cmd.Parameters.AddWithValue("@Firm", firm);
                // The statements run in one transaction on the shared connection. If an insert
                // throws, the finally block's Close rolls it back and the old rows stay.
                con.Open();
                MySqlTransaction tran = con.BeginTransaction();
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();

                string ins;

                for (int j = 0; j < checkedListBox1.Items.Count; j++)
                {
                    if (checkedListBox1.GetItemChecked(j))
                    {
                        check = true;
                        str = (string)checkedListBox1.Items[j];
                    }
                    else
                    {
                        check = false;
                        str = (string)checkedListBox1.Items[j];
                    }

                    ins = "insert into TELRONO_ACTIVEFEATURE(SoftwareType,Module_Name,Active,LicenseNo,Location,Firm)values(@SoftwareType,@Module_Name,@Active,@LicenseNo,@Location,@Firm)";

                    // Each insert must be bound to the open transaction, or it would run outside
                    // the unit that Commit finalizes.
                    cmd = new MySqlCommand(ins, con, tran);

                    cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    cmd.Parameters.AddWithValue("@Module_Name", str);
                    cmd.Parameters.AddWithValue("@Active", check.ToString());
                    cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                    cmd.Parameters.AddWithValue("@Location", location);
                    cmd.Parameters.AddWithValue("@Firm", firm);
                    cmd.ExecuteNonQuery();
                }

                // The success message appears only after all inserts are committed. Any exception
                // skips both the commit and the message.
                tran.Commit();
                MessageBox.Show("Record Saved Successfully");
            }
            catch (SqlException ex)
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
            // Close runs only when the user confirms with OK. Cancel leaves the form open.
            if (MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                Close();
            }
        }

        private void toolStripClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                Close();
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys reach this handler even while the checked
        /// list has focus.
        /// </summary>
        private void ACTIVEFEATURES_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {

                DialogResult dr = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    Close();
                }
                else if (dr == DialogResult.Cancel)
                {
                    // Returning on Cancel stops any further key handling for this press.
                    return;
                }
            }

            // F1 saves item by item without a transaction, unlike the Save button. Rows for
            // modules not in the list are left in place, and if one item fails, the items before
            // it remain written.
            if (e.KeyCode == Keys.F1)
            {
                try
                {
                    for (int j = 0; j < checkedListBox1.Items.Count; j++)
                    {
                        if (checkedListBox1.GetItemChecked(j))
                        {
                            check = true;
                            str = (string)checkedListBox1.Items[j];
                        }
                        else
                        {
                            check = false;
                            str = (string)checkedListBox1.Items[j];
                        }
                        

                        // The connection is opened and closed around each statement, so it is
                        // closed again before the next item's Open.
                        con.Open();
                        string sql = "select Module_Name from TELRONO_ACTIVEFEATURE where Module_Name=@Module_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                        cmd = new MySqlCommand(sql, con);

                        cmd.Parameters.AddWithValue("@Module_Name", str);
                        cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                        cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                        cmd.Parameters.AddWithValue("@Location", location);
                        cmd.Parameters.AddWithValue("@Firm", firm);
                        MySqlDataReader dr = cmd.ExecuteReader();
                        // Only the existence of a row is needed. The result is captured before
                        // Close so the update or insert can reopen the connection.
                        bool hasRows = dr != null && dr.HasRows == true;
                        con.Close();
                        if (hasRows)
                        {
                            string upd = "update TELRONO_ACTIVEFEATURE set Active=@Active where Module_Name=@Module_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                            cmd = new MySqlCommand(upd, con);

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

                       // When no row exists for this module and key set, a new row is inserted, so
                       // after F1 every list item has a row.
                       if (!hasRows)
                        {
                            string ins = "insert into TELRONO_ACTIVEFEATURE(SoftwareType,Module_Name,Active,LicenseNo,Location,Firm)values(@SoftwareType,@Module_Name,@Active,@LicenseNo,@Location,@Firm)";
                            cmd = new MySqlCommand(ins, con);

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

                    // This message appears once, after every item has been processed.
                    MessageBox.Show("Record Saved Successfully");
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    // This Close also covers an exception thrown between an Open and its matching
                    // Close inside the loop.
                    con.Close();
                }
            }
        }
    }
}
