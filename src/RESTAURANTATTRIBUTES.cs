/*
 * Edits per-installation feature switches kept in the MySQL table TELRONO_ATTRIBUTES, one row per
 * list item, keyed by the attribute text plus machine name, software type, license number,
 * location and firm. A caller passes those five key values in through FARSDATA. On load, each
 * item's check box is set from its stored Active value. The user then saves either with Apply,
 * which deletes the rows for that key set and reinserts one per item inside a transaction, or with
 * F1, which updates or inserts item by item without a transaction. Active is written as the text
 * of a bool and read back by comparing it to "True".
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;


namespace LICENSE_DETAIL
{
    public partial class RESTAURANTATTRIBUTES : Form
    {
        MySqlCommand cmd;
        MySqlConnection con = new MySqlConnection();

        MySqlDataAdapter da;

        DataSet ds;
       
        /// <summary>
        /// Scratch state for the item being processed by Apply and F1: check holds its checked
        /// state and str its text, and both are overwritten on every loop pass.
        /// </summary>
        Boolean check = false;
        String str;
        String chkactive;
        /// <summary>
        /// These five fields are filled by FARSDATA and appear in the WHERE clause or VALUES list
        /// of every query, so they limit all reads and writes to one machine, software type,
        /// license, location and firm.
        /// </summary>
        String location;
        String licenseno;
        String softwaretype;
        String mname;
        String firm;

        public RESTAURANTATTRIBUTES()
        {
            // If no connection string named TELRONO_FARS is configured, the indexer returns null,
            // reading ConnectionString throws, and the form is never constructed.
            con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["TELRONO_FARS"].ConnectionString);
            InitializeComponent();

        }

        /// <summary>
        /// Copies the Text of the caller's controls into the key fields. Load reads them when the
        /// form is shown, so this must run before Show for the check boxes to reflect the right
        /// installation; calling it later only changes where Apply and F1 write.
        /// </summary>
        public void FARSDATA(ComboBox cmbfm, ComboBox cmbloc, TextBox txtlic, ComboBox cmbmnm ,ComboBox cmbsofttp)
        {
            firm = cmbfm.Text;
            location = cmbloc.Text;
            licenseno = txtlic.Text;
            mname = cmbmnm.Text;
            softwaretype = cmbsofttp.Text;
            
         
           
        }
       
         
        /// <summary>
        /// Runs one SELECT per list item. Items with no stored row keep the unchecked state they
        /// start with. For example, a stored Active of "True" checks the item, while "False" or any
        /// other text unchecks it.
        /// </summary>
        private void Attributes_Load(object sender, EventArgs e)
        {

           
            try
            {
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    str = (string)this.checkedListBox1.Items[i];

                    String qry = "select Active from TELRONO_ATTRIBUTES where Attributes=@Attributes and Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                    da = new MySqlDataAdapter(qry, con);
                    da.SelectCommand.Parameters.AddWithValue("@Attributes", str);
                    da.SelectCommand.Parameters.AddWithValue("@Machine_Name", mname);
                    da.SelectCommand.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    da.SelectCommand.Parameters.AddWithValue("@LicenseNo", licenseno);
                    da.SelectCommand.Parameters.AddWithValue("@Location", location);
                    da.SelectCommand.Parameters.AddWithValue("@Firm", firm);
                    ds = new DataSet();
                    // Fill opens the closed connection itself and closes it again, which is why no
                    // explicit Open appears in this loop.
                    da.Fill(ds, "TELRONO_ATTRIBUTES");

                    if (ds.Tables["TELRONO_ATTRIBUTES"].Rows.Count > 0)
                    {
                        // Only the first matching row is read, even if several rows share the same
                        // key set.
                        chkactive = ds.Tables["TELRONO_ATTRIBUTES"].Rows[0]["Active"].ToString();

                        // An exact, case-sensitive string comparison against the text that Apply
                        // and F1 write through bool.ToString().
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

            catch (MySqlException ex)
            {
                MessageBox.Show((ex.Message.ToString()), "RunTime Error 40040", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
            catch (Exception ex)
            {
                MessageBox.Show((ex.Message.ToString()), "RunTime Error 40040", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Replaces the whole key set's rows in two steps: one DELETE for all attributes matching
        /// the five keys, then one INSERT per list item, all on the same connection and
        /// transaction.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            
            
            try
            {
                string quer = "delete from TELRONO_ATTRIBUTES where Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                cmd = new MySqlCommand(quer, con);
                cmd.Parameters.AddWithValue("@Machine_Name", mname);
                cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                cmd.Parameters.AddWithValue("@Location", location);
                cmd.Parameters.AddWithValue("@Firm", firm);
                // The statements run in one transaction. A failure after the delete leaves the
                // old rows in place, shows the error and skips the success message.
                con.Open();
                MySqlTransaction tran = con.BeginTransaction();
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();


                // Every item is inserted, checked or not, so after Commit the key set holds one
                // row per list item, with Active set to "True" or "False".
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {

                    if (this.checkedListBox1.GetItemChecked(i))
                    {
                        check = true;
                        str = (string)this.checkedListBox1.Items[i];
                    }
                    else
                    {
                        check = false;
                        str = (string)this.checkedListBox1.Items[i];
                    }

                    String qry = "insert into TELRONO_ATTRIBUTES(Attributes,Active,Machine_Name,SoftwareType,LicenseNo,Location,Firm)values(@Attributes,@Active,@Machine_Name,@SoftwareType,@LicenseNo,@Location,@Firm)";
                    // Passing tran is required here: a command on a connection with an open
                    // transaction must be enlisted in it, or executing it fails.
                    cmd = new MySqlCommand(qry, con, tran);
                    cmd.Parameters.AddWithValue("@Attributes", str);
                    // check.ToString() gives "True" or "False", the same text Load compares
                    // against.
                    cmd.Parameters.AddWithValue("@Active", check.ToString());
                    cmd.Parameters.AddWithValue("@Machine_Name", mname);
                    cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                    cmd.Parameters.AddWithValue("@Location", location);
                    cmd.Parameters.AddWithValue("@Firm", firm);
                    cmd.ExecuteNonQuery();
                }

                tran.Commit();
                MessageBox.Show("Record Saved Successfully");
            }
            
            catch (MySqlException ex)
            {
                MessageBox.Show((ex.Message.ToString()), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
            catch (Exception ex)
            {
                MessageBox.Show((ex.Message.ToString()), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
            
        }

        /// <summary>
        /// Closes the form only after the user confirms with OK; Cancel leaves it open.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                this.Close();
            }

        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape and F1 reach this handler even while the
        /// checked list has focus.
        /// </summary>
        private void Attributes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                var result2 = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result2 == DialogResult.OK)
                {
                    this.Close();
                }
                if (result2 == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Saves item by item without a transaction. Each pass checks whether a row exists for
            // the item and then either updates its Active value or inserts a new row. Unlike
            // Apply, rows stored for attributes no longer in the list are left alone. If a write
            // fails partway, the items already written stay saved, the error is shown, and the
            // success message is skipped.
            if (e.KeyCode == Keys.F1)
            {
                try
                {

                    for (int i = 0; i < checkedListBox1.Items.Count; i++)
                    {

                        if (this.checkedListBox1.GetItemChecked(i))
                        {
                            check = true;
                            str = (string)this.checkedListBox1.Items[i];
                        }
                        else
                        {
                            check = false;
                            str = (string)this.checkedListBox1.Items[i];
                        }

                        // The connection is opened and closed around each statement, so it is
                        // closed again before every Open in this loop.
                        con.Open();



                        String qry2 = "select Attributes from TELRONO_ATTRIBUTES where Attributes=@Attributes and Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                        cmd = new MySqlCommand(qry2, con);
                        cmd.Parameters.AddWithValue("@Attributes", str);
                        cmd.Parameters.AddWithValue("@Machine_Name", mname);
                        cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                        cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                        cmd.Parameters.AddWithValue("@Location", location);
                        cmd.Parameters.AddWithValue("@Firm", firm);

                        MySqlDataReader dr = cmd.ExecuteReader();
                        // Only the existence of a matching row is used; nothing is read from the
                        // reader.
                        bool rowExists = dr != null && dr.HasRows;

                        // Closing here lets the UPDATE or INSERT below call Open again, since
                        // opening an already open connection would throw.
                        con.Close();

                        // The two branches are mutually exclusive, so each item ends with exactly
                        // one write: an UPDATE when a row exists, otherwise an INSERT.
                        if(rowExists == true)

                        {
                            string qry = "update TELRONO_ATTRIBUTES set Active=@Active where Attributes=@Attributes and Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                            cmd = new MySqlCommand(qry, con);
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

                        if (rowExists == false)

                        {
                            string qry = "insert into TELRONO_ATTRIBUTES(Attributes,Active,Machine_Name,SoftwareType,LicenseNo,Location,Firm)values(@Attributes,@Active,@Machine_Name,@SoftwareType,@LicenseNo,@Location,@Firm)";
                            cmd = new MySqlCommand(qry, con);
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

                    // Reached only when every item has been written without an exception.
                    MessageBox.Show("Record Saved Successfully");
                }

                catch (MySqlException ex)
                {
                    MessageBox.Show((ex.Message.ToString()), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                catch (Exception ex)
                {
                    MessageBox.Show((ex.Message.ToString()), "RunTime Error 40041", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    con.Close();
                }

            }
        }

        


    }
}
