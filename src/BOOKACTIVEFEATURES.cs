/*
 * Lets a user mark which named application modules are active for one combination of firm,
 * location, licence number and software type, and stores one text flag per module in a MySQL
 * table. The caller passes the current selection in through FARSDATA before the form loads. Load
 * then queries the table item by item and ticks the matching boxes. The Save button replaces every
 * row for that combination inside one transaction, while pressing F1 writes the same flags one
 * module at a time, updating or inserting as needed. The shared connection, the key fields and the
 * scratch fields str and check are reused by all of these paths.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace LICENSE_DETAIL
{
    public partial class BOOKACTIVEFEATURES : Form
    {
        /// <summary>
        /// A single connection object serves every query on the form; each path closes it in
        /// finally so the next path can open it again.
        /// </summary>
        MySqlConnection con = new MySqlConnection();
        MySqlCommand cmd;
        MySqlDataAdapter da;
        DataSet ds;
        /// <summary>
        /// str and check hold the current module name and its tick state while a loop builds its
        /// parameters; they carry no meaning between calls.
        /// </summary>
        string str;
        string softwaretype;
        string licenseno;
        string location;
        string chkactive;
        string mname;
        string firm;
        bool check;

        public BOOKACTIVEFEATURES()
        {
            // The connection string is read from the application configuration under this name,
            // and every adapter and command on the form uses this connection.
            con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["TELRONO_FARS"].ConnectionString);
            InitializeComponent();
        }
        /// <summary>
        /// Copies the displayed text of the caller's controls into the key fields. It must run
        /// before the form's Load event, because the load query and both save paths filter on firm,
        /// location, licenseno and softwaretype; mname is stored but no query here uses it.
        /// </summary>
        public void FARSDATA(ComboBox cmbfm, ComboBox cmbloc, TextBox txtlic, ComboBox cmbmnm, ComboBox cmbsofttp)
        {
            firm = cmbfm.Text;
            location = cmbloc.Text;
            licenseno = txtlic.Text;
            mname = cmbmnm.Text;
            softwaretype = cmbsofttp.Text;
        }
        private void ACTIVEFEATURES_Load(object sender, EventArgs e)
        {
            try
            {
                // The list is sorted, so the loop index follows alphabetical order, and
                // SetItemCheckState(i, …) targets the same item whose text was read into str.
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    str = (string)checkedListBox1.Items[i];
                    string sqlSelect = "select Active from TELRONO_ACTIVEFEATURE where Module_Name=@Module_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                    // Fill opens the closed connection itself and returns it to closed, so this
                    // loop needs no explicit Open; the finally block closes it anyway.
                    da = new MySqlDataAdapter(sqlSelect, con);
                    da.SelectCommand.Parameters.AddWithValue("@Module_Name", str);
                    da.SelectCommand.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    da.SelectCommand.Parameters.AddWithValue("@LicenseNo", licenseno);
                    da.SelectCommand.Parameters.AddWithValue("@Location", location);
                    da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                    ds = new DataSet();
                    da.Fill(ds, "APOS_ActiveFeature");
                    // A module with no stored row keeps its default unchecked state.
                    if (ds.Tables["APOS_ActiveFeature"].Rows.Count > 0)
                    {
                        chkactive = ds.Tables["APOS_ActiveFeature"].Rows[0]["Active"].ToString();
                        // Save writes bool.ToString(), which gives "True" or "False", so an item
                        // ticked and saved as "True" reads back checked here. Any other stored
                        // text, including lower-case "true", leaves it unchecked because string
                        // equality is case-sensitive.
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



        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Save clears every row for this software type, licence, location and firm, then
                // inserts one row per list item. Afterwards the table holds exactly one row per
                // listed module, checked or not. The statements run in one transaction, so a
                // failure after the delete leaves the old rows in place.
                string sqlDelete = "delete from TELRONO_ACTIVEFEATURE where SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                cmd = new MySqlCommand(sqlDelete, con);
                cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                cmd.Parameters.AddWithValue("@Location", location);
                cmd.Parameters.AddWithValue("@Firm", firm);             
                con.Open();
                // BeginTransaction needs an open connection, so it follows Open. The delete
                // command is attached to this transaction, and every insert below is created with
                // it too.
                MySqlTransaction tran = con.BeginTransaction();
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();
                // Every item is inserted whatever its tick state, so an unticked module gets a
                // "False" row rather than no row.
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
                    string sqlInsert = "insert into TELRONO_ACTIVEFEATURE(SoftwareType,Module_Name,Active,LicenseNo,Location,Firm)values(@SoftwareType,@Module_Name,@Active,@LicenseNo,@Location,@Firm)";
                    cmd = new MySqlCommand(sqlInsert, con, tran);
                    cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    cmd.Parameters.AddWithValue("@Module_Name", str);
                    cmd.Parameters.AddWithValue("@Active", check.ToString());
                    cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                    cmd.Parameters.AddWithValue("@Location", location);
                    cmd.Parameters.AddWithValue("@Firm", firm);
                    cmd.ExecuteNonQuery();
                }
                // The success message is shown only after this commit; if any statement throws
                // first, the commit is skipped and the exception text is shown instead.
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
            // Only OK closes the form; Cancel leaves it open with its ticks unchanged.
            DialogResult dialogbtn = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dialogbtn == DialogResult.OK)
            {
                this.Close();
            }
        }

        private void toolStripClose_Click(object sender, EventArgs e)
        {
            DialogResult dialogbtn = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dialogbtn == DialogResult.OK)
            {
                this.Close();
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form receives these keys before the focused
        /// control does. Escape asks to close, and F1 saves the ticks without deleting any rows
        /// first.
        /// </summary>
        private void ACTIVEFEATURES_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult dialogbtn = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dialogbtn == DialogResult.OK)
                {
                    this.Close();
                }
                if (dialogbtn == DialogResult.Cancel)
                {
                    return;
                }
            }
            if (e.KeyCode == Keys.F1)
            {
                try
                {
                    // Unlike the Save button, this path uses no transaction and opens and closes
                    // the connection for each statement, so rows already written stay if a later
                    // module fails. Rows for modules that are not in the list are left untouched.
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
                        con.Open();
                        string sqlcheck = "select Module_Name from TELRONO_ACTIVEFEATURE where Module_Name=@Module_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                        cmd = new MySqlCommand(sqlcheck, con);
                        cmd.Parameters.AddWithValue("@Module_Name", str);
                        cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                        cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                        cmd.Parameters.AddWithValue("@Location", location);
                        cmd.Parameters.AddWithValue("@Firm", firm);
                        MySqlDataReader dr = cmd.ExecuteReader();
                        // Existence is captured in a local before the connection closes, so the
                        // choice below between update and insert does not depend on the reader.
                        bool exists = dr != null && dr.HasRows;
                        con.Close();
                        // Example: if "Wallet" is ticked and already has a stored row, its Active
                        // value is updated to "True"; a module with no row gets a new row holding
                        // its current flag.
                        if (exists)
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
                        if (exists == false)
                        {
                            string sqlInsert = "insert into TELRONO_ACTIVEFEATURE(SoftwareType,Module_Name,Active,LicenseNo,Location,Firm)values(@SoftwareType,@Module_Name,@Active,@LicenseNo,@Location,@Firm)";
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
                    // The message comes after the loop over all items, so it appears once, after
                    // every module has been written.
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

        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
