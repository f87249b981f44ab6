/*
 * Shows a fixed, sorted list of attribute names as check boxes and stores each one's on/off state
 * in the TELRONO_ATTRIBUTES table, keyed by the attribute name plus firm, location, license
 * number, machine name and software type. A caller passes those five key values through FARSDATA.
 * On load, each item is looked up and ticked when its stored Active text is "True". Two paths
 * write the state back: the Apply button replaces every row for the key inside one transaction,
 * while F1 updates each item's existing row or inserts a new one. Failures on any path are shown
 * in a message box, and the shared connection is closed in a finally block.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;

namespace LICENSE_DETAIL
{
    public partial class BOOKATTRIBUTES : Form
    {
        MySqlConnection con = new MySqlConnection();
        MySqlCommand cmd;
        MySqlDataAdapter da;
        DataSet ds;
        /// <summary>
        /// Checked state of the item currently being saved. It is written to Active through
        /// bool.ToString(), so it is stored as "True" or "False".
        /// </summary>
        bool check;
        /// <summary>
        /// str holds the text of the list item in the current loop pass, and chkactive holds the
        /// Active value read on load. The other five fields form the row key that FARSDATA sets.
        /// </summary>
        string str, chkactive, location, licenseno, softwaretype, mname, firm;

        public BOOKATTRIBUTES()
        {
            // This single connection is shared by every query in the form. Each handler opens and
            // closes it around its own commands.
            con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["TELRONO_FARS"].ConnectionString);
            InitializeComponent();
        }

        /// <summary>
        /// Copies the controls' Text values at the moment of the call, so later edits in those
        /// controls do not reach this form. Load reads these fields when the form is first shown,
        /// so call this before showing it.
        /// </summary>
        public void FARSDATA(ComboBox cmbfm, ComboBox cmbloc, TextBox txtlic,ComboBox cmbmnm,ComboBox cmbsofttp)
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
                
                // Works by index because SetItemCheckState needs the item's position. The order
                // follows the sorted list, since Sorted is true.
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    str = (string)checkedListBox1.Items[i];
                    string sql = "select Active from TELRONO_ATTRIBUTES where " +
                        "Attributes=@Attributes and" +
                        " Machine_Name=@Machine_Name and" +
                        " SoftwareType=@SoftwareType and" +
                        " LicenseNo=@LicenseNo and " +
                        "Location=@Location and " +
                        "Firm=@Firm";

                    // The connection is not opened here. A data adapter opens a closed connection
                    // for Fill and closes it again afterwards.
                    da = new MySqlDataAdapter(sql, con);

                    da.SelectCommand.Parameters.AddWithValue("@Attributes", str);
                    da.SelectCommand.Parameters.AddWithValue("@Machine_Name", mname);
                    da.SelectCommand.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    da.SelectCommand.Parameters.AddWithValue("@LicenseNo", licenseno);
                    da.SelectCommand.Parameters.AddWithValue("@Location", location);
                    da.SelectCommand.Parameters.AddWithValue("@Firm", firm);

                    ds = new DataSet();
                   da.Fill(ds, "TELRONO_ATTRIBUTES");
                    // When no row matches, the item keeps its current state, which is unchecked on
                    // a freshly built form.
                    if (ds.Tables["TELRONO_ATTRIBUTES"].Rows.Count > 0)
                    {
                        chkactive = ds.Tables["TELRONO_ATTRIBUTES"].Rows[0]["Active"].ToString();
                        // Matches the text that the save paths write with bool.ToString(). For
                        // example, an item saved while checked is stored as "True" and reloads
                        // checked. Any other value, including "False", unchecks it.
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
        }

        private void Attributes_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        /// <summary>
        /// Apply deletes every row for this firm, location, licence, software type and machine,
        /// then inserts one row per list item. The delete and the inserts run in one transaction,
        /// so if an insert fails partway, the old rows stay as they were.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
               
                // Removing every row for the key first means the inserts below cannot leave two
                // rows for the same attribute.
                String query = "delete from TELRONO_ATTRIBUTES where " +
                        "Machine_Name=@Machine_Name and" +
                        " SoftwareType=@SoftwareType and" +
                        " LicenseNo=@LicenseNo and " +
                        "Location=@Location and " +
                        "Firm=@Firm";

                cmd = new MySqlCommand(query, con);
               
                cmd.Parameters.AddWithValue("@Machine_Name", mname);
                cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                cmd.Parameters.AddWithValue("@Location", location);
                cmd.Parameters.AddWithValue("@Firm", firm);

                con.Open();
                // The delete command was built without a transaction, so it is attached here
                // before it runs. The inserts receive the same transaction through their
                // constructor.
                MySqlTransaction tran = con.BeginTransaction();
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();

                // Inserts one row for every item, checked or not. A list of N items therefore
                // always leaves N rows for the key, each with Active "True" or "False".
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
                
                    string sql = "insert into TELRONO_ATTRIBUTES(Attributes,Active,Machine_Name,SoftwareType,LicenseNo,Location,Firm)" +
                         "values(@Attributes,@Active,@Machine_Name,@SoftwareType,@LicenseNo,@Location,@Firm)";
                    cmd = new MySqlCommand(sql, con, tran);
                    cmd.Parameters.AddWithValue("@Attributes", str);
                    cmd.Parameters.AddWithValue("@Active", check.ToString());
                    cmd.Parameters.AddWithValue("@Machine_Name", mname);
                    cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                    cmd.Parameters.AddWithValue("@Location", location);
                    cmd.Parameters.AddWithValue("@Firm", firm);

                    cmd.ExecuteNonQuery();

                }
                // Reached only after the delete and every insert have succeeded. If any statement
                // throws, control jumps to a catch block, Commit is skipped, and the success
                // message is not shown.
                tran.Commit();
                MessageBox.Show("Record Saved Successfully");

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.ToString(), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Uses the same confirmation prompt as Escape, and closes only on OK.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                this.Close();
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape and F1 reach this handler even while the list
        /// box has focus.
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
                // On Cancel the handler stops here. On OK the form has already closed, and the F1
                // test below cannot match an Escape key anyway.
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Saves item by item without deleting anything first. Each item is looked up, then its
            // row is updated if it exists or inserted if it does not.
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

                        
                        // The connection is opened and closed around each statement inside the
                        // loop, so every lookup, update or insert commits on its own.
                        con.Open();

                        string query = "select Attributes from TELRONO_ATTRIBUTES where " +
                       "Attributes=@Attributes and" +
                       " Machine_Name=@Machine_Name and" +
                       " SoftwareType=@SoftwareType and" +
                       " LicenseNo=@LicenseNo and " +
                       "Location=@Location and " +
                       "Firm=@Firm";

                        cmd = new MySqlCommand(query, con);
                        cmd.Parameters.AddWithValue("@Attributes", str);
                        cmd.Parameters.AddWithValue("@Machine_Name", mname);
                        cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                        cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                        cmd.Parameters.AddWithValue("@Location", location);
                        cmd.Parameters.AddWithValue("@Firm", firm);

                        MySqlDataReader dr = cmd.ExecuteReader();
                        // Read before the connection closes on the next line, because the reader's
                        // result cannot be used once its connection is closed.
                        bool hasRows = (dr != null) && dr.HasRows;
                        con.Close();

                        // Exactly one of this branch and the insert branch below runs for each
                        // item, because both test the same hasRows value.
                        if (hasRows)
                        {
                            string sql = "update TELRONO_ATTRIBUTES set Active=@Active where " +
                            "Attributes=@Attributes and" +
                            " Machine_Name=@Machine_Name and" +
                            " SoftwareType=@SoftwareType and" +
                            " LicenseNo=@LicenseNo and " +
                            "Location=@Location and " +
                            "Firm=@Firm";

                            cmd = new MySqlCommand(sql, con);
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
                        if (!hasRows)
                        {
                            string sql = "insert into TELRONO_ATTRIBUTES(Attributes,Active,Machine_Name,SoftwareType,LicenseNo,Location,Firm)" +
                                "values(@Attributes,@Active,@Machine_Name,@SoftwareType,@LicenseNo,@Location,@Firm)";
                            cmd = new MySqlCommand(sql, con);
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

                    // These statements run without a transaction. If one fails partway, the items
                    // already written stay written, and this message is skipped in favour of the
                    // error box.
                    MessageBox.Show("Record Saved Successfully");
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Closes the connection if an exception is thrown between an Open and its
                    // matching Close inside the loop.
                    con.Close();
                }
            }
        }
    }
}
