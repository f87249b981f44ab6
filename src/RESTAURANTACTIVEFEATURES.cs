/*
 * Shows which modules are switched on for one firm, location, license number and software type, as
 * a sorted checked list, and writes the choices back to the TELRONO_ACTIVEFEATURE table in MySQL.
 * A caller passes that key through FARSDATA, and the Load handler then reads one Active value per
 * list item. The Save button replaces every row for the key inside one transaction, while F1
 * updates or inserts row by row without one. All handlers share the connection, the command fields
 * and the key fields, so FARSDATA has to run before the form loads.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace LICENSE_DETAIL
{
    public partial class RESTAURANTACTIVEFEATURES : Form
    {
        MySqlConnection con = new MySqlConnection();
        MySqlCommand cmd;
        MySqlDataAdapter da;
        DataSet ds;
        /// <summary>
        /// str holds the module name of the item being processed; the other fields hold the key
        /// copied in FARSDATA and the Active text last read.
        /// </summary>
        string str, softwaretype, licenseno, location, chkactive, mname, firm;
        /// <summary>
        /// check is the checked state of the current item, written to the Active column as the text
        /// "True" or "False".
        /// </summary>
        bool check;
        public RESTAURANTACTIVEFEATURES()
        {
            // This single connection is shared by all handlers. Each handler opens it just before
            // its commands run and closes it right after.
            con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["TELRONO_FARS"].ConnectionString);
            InitializeComponent();
        }

        /// <summary>
        /// Copies the current text of the caller's controls into the key fields; later edits to
        /// those controls are not seen, so it must be called again if the key changes before
        /// another load or save.
        /// </summary>
        public void FARSDATA(ComboBox cmbfm, ComboBox cmbloc, TextBox txtlic, ComboBox cmbmnm,ComboBox cmbsofttp)
        {
                   firm = cmbfm.Text;
                   location=cmbloc.Text;
                   licenseno = txtlic.Text;
                   mname = cmbmnm.Text;
                   softwaretype = cmbsofttp.Text;
         }

        /// <summary>
        /// For each list item, a matching row with Active "True" checks it and any other value
        /// unchecks it. An item with no row keeps the state it already has. The adapter's Fill
        /// opens the closed connection itself and closes it again, so no explicit Open is needed
        /// here.
        /// </summary>
        private void ACTIVEFEATURES_Load(object sender, EventArgs e)
        {


            try
            {
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                        str = (string)checkedListBox1.Items[i];
                        string sqlSelect = "select Active from TELRONO_ACTIVEFEATURE where Module_Name=@Module_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                        da = new MySqlDataAdapter(sqlSelect, con);
                        da.SelectCommand.Parameters.AddWithValue("@Module_Name", str);
                        da.SelectCommand.Parameters.AddWithValue("@SoftwareType", softwaretype);
                        da.SelectCommand.Parameters.AddWithValue("@LicenseNo", licenseno);
                        da.SelectCommand.Parameters.AddWithValue("@Location", location);
                        da.SelectCommand.Parameters.AddWithValue("@Firm", firm); 
                        ds = new DataSet();
                        da.Fill(ds, ("APOS_ActiveFeature"));
                        // If several rows match, only the first one is read.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            chkactive = ds.Tables["APOS_ActiveFeature"].Rows[0]["Active"].ToString();


                            // The comparison is on text, matching what bool.ToString writes on
                            // save: true gives "True" and false gives "False".
                            if (chkactive == "True")
                            {
                                checkedListBox1.SetItemCheckState(i, CheckState.Checked);
                            }
                            else { checkedListBox1.SetItemCheckState(i, CheckState.Unchecked); }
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
                // Runs after an error too, so a failure partway through the loop does not leave
                // the shared connection open for the next handler.
                con.Close();
            }
        }

        private void ACTIVEFEATURES_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Removes every row for the key, including rows for module names that are not in the list,
        /// then inserts one row for each item, checked or not. Example: with 3 items of which 2 are
        /// checked, the key ends with 3 rows, two with "True" and one with "False".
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
                                // The delete and every insert below run in one transaction on
                                // this open connection.
                                con.Open();
                                // If any insert throws, control skips past Commit, so the delete
                                // is not committed either.
                                MySqlTransaction tran = con.BeginTransaction();
                                cmd.Transaction = tran;
                                cmd.ExecuteNonQuery();

                // The list has Sorted set, so items are in alphabetical order; the same index i
                // reads both the check state and the name, which keeps them paired.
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

                                string sqlInsert = "insert into TELRONO_ACTIVEFEATURE(SoftwareType,Module_Name,Active,LicenseNo,Location,Firm)values(@SoftwareType,@Module_Name,@Active,@LicenseNo,@Location,@Firm)";
                                cmd = new MySqlCommand(sqlInsert, con, tran);
                                cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                                cmd.Parameters.AddWithValue("@Module_Name", str);
                                // Stored as text, which is the form the Load handler compares
                                // against.
                                cmd.Parameters.AddWithValue("@Active", check.ToString());
                                cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                                cmd.Parameters.AddWithValue("@Location", location);
                                cmd.Parameters.AddWithValue("@Firm", firm);
                                cmd.ExecuteNonQuery();


                }

                // Commit is reached only after the delete and every insert have run without an
                // exception.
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

        /// <summary>
        /// Asks for confirmation before closing, the same prompt as the toolbar button and the
        /// Escape key.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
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
        /// KeyPreview is set on the form, so Escape and F1 reach this handler even when the list
        /// has focus.
        /// </summary>
        private void ACTIVEFEATURES_KeyDown(object sender, KeyEventArgs e)
        {
            // Asks before closing; choosing Cancel leaves the handler at once.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult dr = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    Close();

                }
                if (dr == DialogResult.Cancel)
                { return; }
                
            }

            // Saves like the Save button but as an upsert: for each item it checks whether a row
            // exists for the module and key, then updates its Active value or inserts a new row.
            // Rows for names not in the list are kept, and each statement commits on its own, so
            // rows written before a failing item stay written.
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

                        // The connection is opened and closed around each statement, twice per
                        // item: once for the check and once for the update or insert.
                        con.Open();
                        string sqlcheck = "select Module_Name from TELRONO_ACTIVEFEATURE where Module_Name=@Module_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                        cmd = new MySqlCommand(sqlcheck, con);
                        cmd.Parameters.AddWithValue("@Module_Name", str);
                        cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                        cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                        cmd.Parameters.AddWithValue("@Location", location);
                        cmd.Parameters.AddWithValue("@Firm", firm);
                        MySqlDataReader dr = cmd.ExecuteReader();
                        // Only whether any row came back matters; the column value is not read.
                        bool exists = dr != null && dr.HasRows;
                        con.Close();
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
                        // Runs only when the check found no row, so each module gets at most one
                        // row from this path.
                        if (!exists)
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

                    // Shown only after every item has been processed without an exception.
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
