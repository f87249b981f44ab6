/*
 * A per-module on/off switch list for one license is loaded into the checked list, edited and
 * written back to the TELRONO_ACTIVEFEATURE table. Every query is keyed by software type, license
 * number, location and firm, which FARSDATA copies into fields, so it must be called before the
 * form is shown. Load reads each module's stored Active value into its check box. Save replaces
 * the whole key's rows in one transaction, while F1 writes item by item with an update-or-insert,
 * without a transaction. The close button, toolbar close and Escape each ask for confirmation
 * first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
namespace LICENSE_DETAIL
{
    public partial class SALONACTIVEFEATURES : Form
    {
        MySqlConnection con = new MySqlConnection();
        MySqlCommand cmd;
        MySqlDataAdapter da;
        DataSet ds;
        /// <summary>
        /// softwaretype, licenseno, location and firm form the key used by every statement below;
        /// str and check are scratch values reused for each item inside the loops.
        /// </summary>
        string str,softwaretype,licenseno,location,chkactive;
        string mname, firm;
        bool check;
        public SALONACTIVEFEATURES()
        {
            // A single connection is shared by all handlers. Each handler opens it just before its
            // statements and closes it right after.
            con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["TELRONO_FARS"].ConnectionString);
            InitializeComponent();
        }
        /// <summary>
        /// Only the Text of each control at call time is copied, so later edits to those controls
        /// do not reach this form unless this method is called again.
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
        /// Runs one select per list item, matching on the item's text, so the list's sorted order
        /// does not affect which row an item gets.
        /// </summary>
        private void ACTIVEFEATURES_Load(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    str = (string)checkedListBox1.Items[i];
                    string sqlSelect = "select Active from TELRONO_ACTIVEFEATURE where Module_Name=@Module_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                    // No explicit Open is needed here: Fill opens a closed connection itself and
                    // leaves it closed again afterwards.
                    da = new MySqlDataAdapter(sqlSelect, con);
                    da.SelectCommand.Parameters.AddWithValue("@Module_Name", str);
                    da.SelectCommand.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    da.SelectCommand.Parameters.AddWithValue("@LicenseNo", licenseno);
                    da.SelectCommand.Parameters.AddWithValue("@Location", location);
                    da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                    ds = new DataSet();
                    da.Fill(ds, "APOS_ActiveFeature");
                    // The check state is set only when a row exists; modules with no stored row
                    // keep the unchecked state they were created with.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        chkactive = ds.Tables["APOS_ActiveFeature"].Rows[0]["Active"].ToString();
                        // Save and F1 store check.ToString(), so a checked item is written as
                        // "True"; for example, a saved checked "Bill Refund" matches here and is
                        // shown checked on the next load.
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

        private void ACTIVEFEATURES_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        /// <summary>
        /// Deletes every row for the current key, then inserts one row per list item, checked or
        /// not, so the table ends up with exactly one row per module for this key.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string sqlDelete = "delete from TELRONO_ACTIVEFEATURE where SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                cmd = new MySqlCommand(sqlDelete, con);
                cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                cmd.Parameters.AddWithValue("@Location", location);
                cmd.Parameters.AddWithValue("@Firm", firm);
                con.Open();
                // The delete and all inserts share this transaction, so other readers never see
                // the key with its rows deleted and only some reinserted.
                MySqlTransaction tran = con.BeginTransaction();
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();


                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    // Both branches read the item text; only check differs, and it becomes the
                    // stored Active value.
                    if (checkedListBox1.GetItemChecked(i) == true)
                    {
                        check = true;
                        str = (string)checkedListBox1.Items[i];
                    }
                    else
                    {
                        check = false;
                        str = (string)checkedListBox1.Items[i];
                    }

                    string sqlInsert = @"insert into TELRONO_ACTIVEFEATURE(SoftwareType,Module_Name,Active,LicenseNo,Location,Firm)values(@SoftwareType,@Module_Name,@Active,@LicenseNo,@Location,@Firm)";
                    cmd = new MySqlCommand(sqlInsert, con, tran);
                    cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    cmd.Parameters.AddWithValue("@Module_Name", str);
                    cmd.Parameters.AddWithValue("@Active", check.ToString());
                    cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                    cmd.Parameters.AddWithValue("@Location", location);
                    cmd.Parameters.AddWithValue("@Firm", firm);
                    cmd.ExecuteNonQuery();
                }
                
                // Commit is reached only after the delete and every insert succeed; any exception
                // skips it and jumps to the message and finally.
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
            if (MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                this.Close();
            }
        }

        private void toolStripClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                this.Close();
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive here even while the checked list has
        /// focus.
        /// </summary>
        private void ACTIVEFEATURES_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult result = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                { this.Close(); }
                if (result == DialogResult.Cancel)
                { return; }
            }
            // Unlike Save, this path keeps existing rows and updates or inserts each module
            // separately, opening and closing the connection around every statement. A failure
            // partway leaves earlier items already written.
            if (e.KeyCode == Keys.F1)
            {
                try
                {
                    for (int i = 0; i < checkedListBox1.Items.Count; i++)
                    {
                        if (checkedListBox1.GetItemChecked(i) == true)
                        {
                            check = true;
                            str = (string)checkedListBox1.Items[i];
                        }
                        else
                        {
                            check = false;
                            str = (string)checkedListBox1.Items[i];
                        }

                        // The connection is opened per item because each iteration closes it again
                        // after the existence check and after the write.
                        con.Open();
                        string sqlcheck = "select Module_Name from TELRONO_ACTIVEFEATURE where Module_Name=@Module_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                       
                        cmd = new MySqlCommand(sqlcheck, con);
                        cmd.Parameters.AddWithValue("@Module_Name", str);
                        cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                        cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                        cmd.Parameters.AddWithValue("@Location", location);
                        cmd.Parameters.AddWithValue("@Firm", firm);
                        MySqlDataReader dr = cmd.ExecuteReader();
                        // HasRows is read before the connection closes, so the update-or-insert
                        // choice below depends only on exists.
                        bool exists = dr != null && dr.HasRows;
                        con.Close();

                        //Check if Data Exists in Table  
                        if (exists == true)
                        {
                            string sqlUpdate = "update TELRONO_ACTIVEFEATURE set Active=@Active where Module_Name=@Module_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                            cmd = new MySqlCommand(sqlUpdate, con);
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
                        // No row yet for this module and key, so a full row is inserted with the
                        // same columns Save writes.
                        if (exists == false)
                        {
                            string sqlInsert = @"insert into TELRONO_ACTIVEFEATURE(SoftwareType,Module_Name,Active,LicenseNo,Location,Firm)values(@SoftwareType,@Module_Name,@Active,@LicenseNo,@Location,@Firm)";
                            cmd = new MySqlCommand(sqlInsert, con);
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
                    // Shown once, only after every item has been written; an exception in any item
                    // skips it.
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

        }
        
    }
}
