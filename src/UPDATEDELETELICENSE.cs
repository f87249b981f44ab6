/*
 * Lets the user change or delete the rows for one license context across five MySQL tables. A
 * caller first passes its own selection controls to FARSDATA, which stores the firm, location,
 * machine name and software type in fields. Each of the five buttons then works on one table and
 * picks one of three statements from the two combo boxes. Update plus License moves rows from the
 * old license number to the new one. Update plus Firm sets the stored firm on rows with the new
 * license number. Delete removes matching rows. Every handler shares one connection, which it
 * opens and closes around a single statement.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using MySql.Data.MySqlClient;


namespace LICENSE_DETAIL
{
    public partial class UPDATEDELETELICENSE : Form
    {
        /// <summary>
        /// Shared by every click handler. It is replaced in the constructor, and each handler opens
        /// it only for the duration of one ExecuteNonQuery.
        /// </summary>
        MySqlConnection con = new MySqlConnection();
        /// <summary>
        /// The command and its SQL text are rebuilt on every click and are not reused between
        /// handlers.
        /// </summary>
        MySqlCommand cmd;
        string str;
        /// <summary>
        /// These context fields are null until FARSDATA runs, so a button pressed before that binds
        /// null parameters, and the filters then match no rows.
        /// </summary>
        string softwaretype;
        string licenseno;
        string location;
        string mname;
        string firm;
        public UPDATEDELETELICENSE()
        {

            // Reads the named entry from the application configuration; if that entry is missing,
            // the indexer returns null and construction throws.
            con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["TELRONO_FARS"].ConnectionString);
            InitializeComponent();
        }
        /// <summary>
        /// Copies the caller's current selections into the context fields and pre-fills the new
        /// license box with the current license number. Unless the user edits that box, Firm
        /// updates and deletes therefore target the caller's license. The machine name is copied
        /// without trimming, so any surrounding spaces reach the SERVERNAME and Machine_Name
        /// filters unchanged.
        /// </summary>
        public void FARSDATA(ComboBox cmbfm, ComboBox cmbloc, TextBox txtlic, ComboBox cmbmnm, ComboBox cmbsofttp)
        {
            firm = cmbfm.Text.Trim();
            location = cmbloc.Text.Trim();
            licenseno = txtlic.Text.Trim();
            txtNEWLICENSENO.Text = txtlic.Text.Trim();
            mname = cmbmnm.Text;
            softwaretype = cmbsofttp.Text.Trim();
        }
        /// <summary>
        /// Marking every key press as handled blocks typed text, so the combo can only hold its
        /// listed values, Update or Delete.
        /// </summary>
        private void cmbACTIONTYPE_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Delete is raised through KeyDown rather than KeyPress, so it has to be suppressed
        /// separately to stop the text from being erased.
        /// </summary>
        private void cmbACTIONTYPE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
        }
        private void cmbUpdateType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
        }

        private void cmbUpdateType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void UPDATEDELETELICENSE_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the old license number box first, since only License updates read
            // it.
            txtOLDLICENSENO.Focus();
        }

        /// <summary>
        /// Acts on TELRONO_FTPINFO; the combo checks compare exact trimmed text, so the choice is
        /// effectively Update+License, Update+Firm, or delete. Example with firm F, location L, old
        /// 111 and new 222: a License update changes LICENSENO from 111 to 222 only on rows that
        /// also match the server, software type, location and F.
        /// </summary>
        private void btnUDFTP_Click(object sender, EventArgs e)
        {
            try
            {
                // Both combo values must match exactly; because typing is blocked, Delete in the
                // action combo always falls through to the final else.
                if (cmbACTIONTYPE.Text.Trim().Equals("Update") && (cmbUpdateType.Text.Trim().Equals("License")))
                {
                    // The old license number filters the rows and the new one is written, so both
                    // boxes must be filled for this branch to change anything.
                    str = "update TELRONO_FTPINFO set LICENSENO=@NEWLICENSENO where SERVERNAME=@SERVERNAME and SOFTWARETYPE=@SOFTWARETYPE and LICENSENO=@OLDLICENSENO and LOCATION=@LOCATION and FIRM=@FIRM";
                    cmd = new MySqlCommand(str, con);
                    cmd.Parameters.AddWithValue("@NEWLICENSENO", txtNEWLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@SERVERNAME", mname);
                    cmd.Parameters.AddWithValue("@SOFTWARETYPE", softwaretype);
                    cmd.Parameters.AddWithValue("@OLDLICENSENO", txtOLDLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@LOCATION", location);
                    cmd.Parameters.AddWithValue("@FIRM", firm);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    // The row count returned by ExecuteNonQuery is not checked, so this message
                    // appears even when no row matched.
                    MessageBox.Show("FIRM FTP LICENSE UPDATED SUCCESFULLY");
                }
                else if (cmbACTIONTYPE.Text.Trim().Equals("Update") && (cmbUpdateType.Text.Trim().Equals("Firm")))
                {
                    // FIRM is absent from the WHERE clause, so every row with this server,
                    // software type, location and new license number is given the stored firm,
                    // whatever firm it had before.
                    str = "update TELRONO_FTPINFO set FIRM=@FIRM where SERVERNAME=@SERVERNAME and SOFTWARETYPE=@SOFTWARETYPE and LICENSENO=@NEWLICENSENO and LOCATION=@LOCATION";
                    cmd = new MySqlCommand(str, con);
                    cmd.Parameters.AddWithValue("@NEWLICENSENO", txtNEWLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@SERVERNAME", mname);
                    cmd.Parameters.AddWithValue("@SOFTWARETYPE", softwaretype);
                    cmd.Parameters.AddWithValue("@LOCATION", location);
                    cmd.Parameters.AddWithValue("@FIRM", firm);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("FTP FIRM UPDATED SUCCESFULLY");
                }
                else
                {
                    // Deletes by the number in the new license box, not the old one; with the
                    // pre-filled value this is the caller's license.
                    str = "delete from TELRONO_FTPINFO where SERVERNAME=@SERVERNAME and SOFTWARETYPE=@SOFTWARETYPE and LICENSENO=@LICENSENO and LOCATION=@LOCATION and FIRM=@FIRM";
                    cmd = new MySqlCommand(str, con);
                    cmd.Parameters.AddWithValue("@SERVERNAME", mname);
                    cmd.Parameters.AddWithValue("@SOFTWARETYPE", softwaretype);
                    cmd.Parameters.AddWithValue("@LICENSENO", txtNEWLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@LOCATION", location);
                    cmd.Parameters.AddWithValue("@FIRM", firm);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("FIRM FTP LICENSE DELETED SUCCESFULLY");
                }

            }
            catch (System.Data.SqlClient.SqlException sqlexp)
            {
                MessageBox.Show(sqlexp.ToString());
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
            finally
            {
                // Runs after a failure between Open and Close as well; closing a connection that
                // is already closed does nothing, so the normal path's earlier Close is harmless.
                con.Close();
            }
        }

        /// <summary>
        /// Same three-way choice as the FTP handler, but on TELRONO_DBCONFIG and with no server
        /// name filter. Rows for every machine that share the software type, license, location and
        /// firm are affected together.
        /// </summary>
        private void btnUDDBCONFIG_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbACTIONTYPE.Text.Trim().Equals("Update") && (cmbUpdateType.Text.Trim().Equals("License")))
                {
                    // Old license 111 becomes new 222 only where software type, location and firm
                    // also match the stored context.
                    str = "update TELRONO_DBCONFIG set LICENSENO=@NEWLICENSENO where SOFTWARETYPE=@SOFTWARETYPE and LICENSENO=@OLDLICENSENO and LOCATION=@LOCATION and FIRM=@FIRM";
                    cmd = new MySqlCommand(str, con);
                    cmd.Parameters.AddWithValue("@NEWLICENSENO", txtNEWLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@SOFTWARETYPE", softwaretype);
                    cmd.Parameters.AddWithValue("@OLDLICENSENO", txtOLDLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@LOCATION", location);
                    cmd.Parameters.AddWithValue("@FIRM", firm);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("FIRM DB CONIFG LICENSE UPDATED SUCCESFULLY");
                }
                else if (cmbACTIONTYPE.Text.Trim().Equals("Update") && (cmbUpdateType.Text.Trim().Equals("Firm")))
                {
                    // As in the FTP handler, the firm is not part of the filter, so rows with the
                    // new license number are reassigned to the stored firm.
                    str = "update TELRONO_DBCONFIG set FIRM=@FIRM where SOFTWARETYPE=@SOFTWARETYPE and LICENSENO=@NEWLICENSENO and LOCATION=@LOCATION";
                    cmd = new MySqlCommand(str, con);
                    cmd.Parameters.AddWithValue("@NEWLICENSENO", txtNEWLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@SOFTWARETYPE", softwaretype);
                    cmd.Parameters.AddWithValue("@LOCATION", location);
                    cmd.Parameters.AddWithValue("@FIRM", firm);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("DB CONIFG FIRM UPDATED SUCCESFULLY");
                }
                else
                {
                    // Deletes by the new license box value across all machines, since this table
                    // has no machine column in the filter.
                    str = "delete from TELRONO_DBCONFIG where SOFTWARETYPE=@SOFTWARETYPE and LICENSENO=@LICENSENO and LOCATION=@LOCATION and FIRM=@FIRM";
                    cmd = new MySqlCommand(str, con);
                    cmd.Parameters.AddWithValue("@SOFTWARETYPE", softwaretype);
                    cmd.Parameters.AddWithValue("@LICENSENO", txtNEWLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@LOCATION", location);
                    cmd.Parameters.AddWithValue("@FIRM", firm);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("FIRM DB CONFIG LICENSE DELETED SUCCESFULLY");
                }

            }
            catch (System.Data.SqlClient.SqlException sqlexp)
            {
                MessageBox.Show(sqlexp.ToString());
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Works on TELRONO_ADMINNO, whose columns use mixed-case names; the stored machine name
        /// filters on Machine_Name, just as it filters on SERVERNAME in the FTP handler.
        /// </summary>
        private void btnUDADMININFO_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbACTIONTYPE.Text.Trim().Equals("Update") && (cmbUpdateType.Text.Trim().Equals("License")))
                {
                    // Needs all five context values plus the old license number to match before a
                    // row's license number is rewritten.
                    str = "update TELRONO_ADMINNO set LicenseNo=@NewLicenseNo where Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@OldLicenseNo and Location=@Location and Firm=@Firm";
                    cmd = new MySqlCommand(str, con);
                    cmd.Parameters.AddWithValue("@NewLicenseNo", txtNEWLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@Machine_Name", mname);
                    cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    cmd.Parameters.AddWithValue("@OldLicenseNo", txtOLDLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@Location", location);
                    cmd.Parameters.AddWithValue("@Firm", firm);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("FIRM ADMIN INFO LICENSE UPDATED SUCCESFULLY");
                }
                else if (cmbACTIONTYPE.Text.Trim().Equals("Update") && (cmbUpdateType.Text.Trim().Equals("Firm")))
                {
                    // The firm filter is left out here as well, so the stored firm is written onto
                    // every admin row that has the new license number for this machine, software
                    // type and location.
                    str = "update TELRONO_ADMINNO set Firm=@Firm where Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@NewLicenseNo and Location=@Location";
                    cmd = new MySqlCommand(str, con);
                    cmd.Parameters.AddWithValue("@NewLicenseNo", txtNEWLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@Machine_Name", mname);
                    cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    cmd.Parameters.AddWithValue("@Location", location);
                    cmd.Parameters.AddWithValue("@Firm", firm);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("ADMIN INFO FIRM UPDATED SUCCESFULLY");
                }
                else
                {
                    // The row must match the stored firm exactly; a Firm update run earlier with a
                    // different firm value would leave that row out of this delete.
                    str = "delete from TELRONO_ADMINNO where Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                    cmd = new MySqlCommand(str, con);
                    cmd.Parameters.AddWithValue("@Machine_Name", mname);
                    cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    cmd.Parameters.AddWithValue("@LicenseNo", txtNEWLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@Location", location);
                    cmd.Parameters.AddWithValue("@Firm", firm);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("FIRM ADMIN INFO LICENSE DELETED SUCCESFULLY");
                }

            }
            catch (System.Data.SqlClient.SqlException sqlexp)
            {
                MessageBox.Show(sqlexp.ToString());
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Same shape and filters as the admin info handler, applied to TELRONO_ATTRIBUTES,
        /// including the Machine_Name filter.
        /// </summary>
        private void btnUDATTRIBUTES_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbACTIONTYPE.Text.Trim().Equals("Update") && (cmbUpdateType.Text.Trim().Equals("License")))
                {
                    str = "update TELRONO_ATTRIBUTES set LicenseNo=@NewLicenseNo where Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@OldLicenseNo and Location=@Location and Firm=@Firm";
                    cmd = new MySqlCommand(str, con);
                    cmd.Parameters.AddWithValue("@NewLicenseNo", txtNEWLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@Machine_Name", mname);
                    cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    cmd.Parameters.AddWithValue("@OldLicenseNo", txtOLDLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@Location", location);
                    cmd.Parameters.AddWithValue("@Firm", firm);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("FIRM ATTRIBUTES LICENSE UPDATED SUCCESFULLY");
                }
                else if (cmbACTIONTYPE.Text.Trim().Equals("Update") && (cmbUpdateType.Text.Trim().Equals("Firm")))
                {
                    // Reassigns the firm on matching attribute rows without checking their current
                    // firm.
                    str = "update TELRONO_ATTRIBUTES set Firm=@Firm where Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@NewLicenseNo and Location=@Location";
                    cmd = new MySqlCommand(str, con);
                    cmd.Parameters.AddWithValue("@NewLicenseNo", txtNEWLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@Machine_Name", mname);
                    cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    cmd.Parameters.AddWithValue("@Location", location);
                    cmd.Parameters.AddWithValue("@Firm", firm);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("ATTRIBUTES FIRM UPDATED SUCCESFULLY");
                }
                else
                {
                    // Takes the license number from the new license box, like every delete branch
                    // in this form.
                    str = "delete from TELRONO_ATTRIBUTES where Machine_Name=@Machine_Name and SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                    cmd = new MySqlCommand(str, con);
                    cmd.Parameters.AddWithValue("@Machine_Name", mname);
                    cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    cmd.Parameters.AddWithValue("@LicenseNo", txtNEWLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@Location", location);
                    cmd.Parameters.AddWithValue("@Firm", firm);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("FIRM ATTRIBUTES LICENSE DELETED SUCCESFULLY");
                }

            }
            catch (System.Data.SqlClient.SqlException sqlexp)
            {
                MessageBox.Show(sqlexp.ToString());
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Works on TELRONO_ACTIVEFEATURE with no machine filter, like the DB config handler. A
        /// change here reaches the rows of every machine under the same software type, license,
        /// location and firm.
        /// </summary>
        private void btnUDAF_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbACTIONTYPE.Text.Trim().Equals("Update") && (cmbUpdateType.Text.Trim().Equals("License")))
                {
                    // Five parameters are bound because the statement names five placeholders; the
                    // machine name is not among them.
                    str = "update TELRONO_ACTIVEFEATURE set LicenseNo=@NewLicenseNo where SoftwareType=@SoftwareType and LicenseNo=@OldLicenseNo and Location=@Location and Firm=@Firm";
                    cmd = new MySqlCommand(str, con);
                    cmd.Parameters.AddWithValue("@NewLicenseNo", txtNEWLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    cmd.Parameters.AddWithValue("@OldLicenseNo", txtOLDLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@Location", location);
                    cmd.Parameters.AddWithValue("@Firm", firm);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("FIRM ACTIVE FEATURE LICENSE UPDATED SUCCESFULLY");
                }
                else if (cmbACTIONTYPE.Text.Trim().Equals("Update") && (cmbUpdateType.Text.Trim().Equals("Firm")))
                {
                    // Filters on software type, new license and location only, then writes the
                    // stored firm.
                    str = "update TELRONO_ACTIVEFEATURE set Firm=@Firm where SoftwareType=@SoftwareType and LicenseNo=@NewLicenseNo and Location=@Location";
                    cmd = new MySqlCommand(str, con);
                    cmd.Parameters.AddWithValue("@NewLicenseNo", txtNEWLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    cmd.Parameters.AddWithValue("@Location", location);
                    cmd.Parameters.AddWithValue("@Firm", firm);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("ACTIVE FEATURE FIRM UPDATED SUCCESFULLY");
                }
                else
                {
                    // A delete removes every active feature row for this license context,
                    // whichever machine it belongs to.
                    str = "delete from TELRONO_ACTIVEFEATURE where SoftwareType=@SoftwareType and LicenseNo=@LicenseNo and Location=@Location and Firm=@Firm";
                    cmd = new MySqlCommand(str, con);
                    cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                    cmd.Parameters.AddWithValue("@LicenseNo", txtNEWLICENSENO.Text.Trim());
                    cmd.Parameters.AddWithValue("@Location", location);
                    cmd.Parameters.AddWithValue("@Firm", firm);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("FIRM ACTIVE FEATURE LICENSE DELETED SUCCESFULLY");
                }

            }
            catch (System.Data.SqlClient.SqlException sqlexp)
            {
                MessageBox.Show(sqlexp.ToString());
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
            finally
            {
                con.Close();
            }
        }
    }
}
