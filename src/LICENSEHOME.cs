/*
 * Keeps the LICENSEDETAIL table up to date through one form. A grid lists every row, and three
 * cascading combo boxes pick a firm, then a machine, then a licence number. Typing a firm reloads
 * the machine list, typing a machine reloads the licence list, and typing a licence fills the
 * date, other detail and status. Save and delete act on the firm name and licence number pair;
 * afterwards the inputs are cleared, the firm list and grid are rebound, and the Active and
 * InActive rows are recounted. All database work shares one connection field that each routine
 * opens and closes for itself, and a login enables five buttons that open other forms.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace LICENSE_DETAIL
{
    public partial class LICENSEHOME : Form
    { 
        /// <summary>
        /// The one connection used by every routine here. SqlConnection.Open throws if the
        /// connection is already open, so each routine must close it before the next one opens it.
        /// That is why every method ends with Close in a finally block.
        /// </summary>
        SqlConnection con = new SqlConnection();
        /// <summary>
        /// The command, adapter and reader fields are replaced on each query, so they only ever
        /// hold the most recent one.
        /// </summary>
        SqlCommand cmd;
        SqlDataAdapter da;
        SqlDataReader reader;
        /// <summary>
        /// In cmbFNAME_TextChanged, dsFirm is reassigned to hold machine names. The firm combo
        /// stays bound to the table it got from BINDFIRM, because each fill creates a new DataSet.
        /// </summary>
        DataSet dsFirm, dsMName, dsLIC;
        DataTable dt;

        /// <summary>
        /// Signature used to hand the firm combo box to another form's FIRMDATA method before that
        /// form is shown.
        /// </summary>
        public delegate void delPASSFIRM(ComboBox fm);

        public LICENSEHOME()
        {
            // Reads the PCSNPLICENSE entry from the application configuration. If that entry is
            // missing, the indexer returns null and this line throws before InitializeComponent
            // runs.
            con.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["PCSNPLICENSE"].ConnectionString;
            InitializeComponent();
        }

        private void LICENSEHOME_Load(object sender, EventArgs e)
        {
            try
            {
                // Both counts start at zero so the labels show a number even if a count query
                // fails.
                label6.Text = "0"; label8.Text = "0";
                // The firm list and grid are bound before the two counts. Each call opens and
                // closes the connection itself, so the queries never overlap.
                BINDFIRM();
                BINDLICDETAIL();
                ACTIVEFIRM(); INACTIVEFIRM();
                this.ActiveControl = txtUID;
            }
            catch (SqlException sqEx)
            {
                MessageBox.Show(sqEx.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The inner routines catch their own errors and close the connection themselves,
                // so this close only matters if something escapes them.
                con.Close();
            }
        }

        /// <summary>
        /// Counts the rows whose Status is exactly 'Active' and shows the number in label6.
        /// </summary>
        private void ACTIVEFIRM()
        {
            try
            {
                cmd = new SqlCommand("select Count(*) from LICENSEDETAIL where Status='Active'", con);
                con.Open();
                // COUNT(*) comes back from SQL Server as an int, so the cast holds. An empty table
                // gives 0, and three Active rows show "3".
                int val = (int)cmd.ExecuteScalar();
                con.Close();
                this.label6.Text = val.ToString();
            }
            catch (SqlException sqEx)
            {
                MessageBox.Show(sqEx.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Same pattern as ACTIVEFIRM, for 'InActive' into label8. A row saved with any other
        /// status text is counted by neither, so the two labels need not add up to the grid's row
        /// count.
        /// </summary>
        private void INACTIVEFIRM()
        {
            try
            {
                cmd = new SqlCommand("select Count(*) from LICENSEDETAIL where Status='InActive'", con);
                con.Open();
                int val = (int)cmd.ExecuteScalar();
                con.Close();
                this.label8.Text = val.ToString();
            }
            catch (SqlException sqEx)
            {
                MessageBox.Show(sqEx.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Fills the firm combo with each distinct FirmName in alphabetical order. Fill opens and
        /// closes the connection by itself when it finds it closed, so no explicit Open is needed.
        /// </summary>
        private void BINDFIRM()
        {
            try
            {
                da = new SqlDataAdapter("select distinct FirmName from LICENSEDETAIL order by FirmName", con);
                dsFirm = new DataSet();
                da.Fill(dsFirm);
                // When the query returns no rows, the combo keeps whatever DataSource it had
                // before.
                if (dsFirm.Tables[0].Rows.Count > 0)
                {
                    this.cmbFNAME.DataSource = dsFirm.Tables[0];
                    this.cmbFNAME.DisplayMember = "FirmName";
                    // Leaves no firm selected after binding, so the user starts from an empty firm
                    // box.
                    cmbFNAME.SelectedIndex = -1;
                }
            }
            catch (SqlException sqEx)
            {
                MessageBox.Show(sqEx.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Loads all six columns of every row, ordered by firm, into a new DataTable and binds the
        /// grid to it.
        /// </summary>
        private void BINDLICDETAIL()
        {
            try
            {
                da = new SqlDataAdapter("select FirmName,MachineName,LicenseNo,LicenseDate,OtherDetail,Status from LICENSEDETAIL  order by FirmName", con);
                dt = new DataTable();
                da.Fill(dt);
                // With AutoGenerateColumns off, the grid shows only the six designer columns. Each
                // is tied to a result column by DataPropertyName, so indexes 0 to 5 here must stay
                // in the designer order of Column1 to Column6.
                dgvLICDETAIL.AutoGenerateColumns = false;
                dgvLICDETAIL.Columns[0].Name = "FirmName";
                dgvLICDETAIL.Columns[0].DataPropertyName = "FirmName";
                dgvLICDETAIL.Columns[1].Name = "MachineName";
                dgvLICDETAIL.Columns[1].DataPropertyName = "MachineName";
                dgvLICDETAIL.Columns[2].Name = "LicenseNo";
                dgvLICDETAIL.Columns[2].DataPropertyName = "LicenseNo";
                dgvLICDETAIL.Columns[3].Name = "LicenseDate";
                dgvLICDETAIL.Columns[3].DataPropertyName = "LicenseDate";
                dgvLICDETAIL.Columns[4].Name = "OtherDetail";
                dgvLICDETAIL.Columns[4].DataPropertyName = "OtherDetail";
                dgvLICDETAIL.Columns[5].Name = "Status";
                dgvLICDETAIL.Columns[5].DataPropertyName = "Status";
                dgvLICDETAIL.DataSource = dt;
                dgvLICDETAIL.ClearSelection();
            }
            catch (SqlException sqEx)
            {
                MessageBox.Show(sqEx.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Saves one row keyed by firm name and licence number. A lookup decides between update and
        /// insert, and then the form is cleared and every list and count is reloaded.
        /// </summary>
        private void btnSAVE_Click(object sender, EventArgs e)
        {
            try
            {
                con.Open();
                // Only firm and licence number identify a row; machine name is not part of the
                // key. Saving licence L1 for firm A under machine M2, when A/L1 already exists on
                // M1, updates that row's MachineName to M2 instead of adding a second row.
                string sqlcheck = "select FirmName from LICENSEDETAIL where LicenseNo=@LicenseNo and FirmName=@FirmName";
                cmd = new SqlCommand(sqlcheck, con);
                cmd.Parameters.AddWithValue("@FirmName", cmbFNAME.Text.Trim());
                cmd.Parameters.AddWithValue("@LicenseNo", cmbLICNO.Text.Trim());
                reader = cmd.ExecuteReader();
                // HasRows is read while the reader is open. The connection is then closed so the
                // update or insert can open it again.
                bool isAlreadyAvail = reader != null && reader.HasRows;
                con.Close();
                if (isAlreadyAvail == true)
                {
                    string sqlUpdate = "update LICENSEDETAIL set MachineName=@MachineName,LicenseDate=@LicenseDate,OtherDetail=@OtherDetail,Status=@Status where FirmName=@FirmName and LicenseNo=@LicenseNo";
                    cmd = new SqlCommand(sqlUpdate, con);
                    cmd.Parameters.AddWithValue("@FirmName", cmbFNAME.Text.Trim());
                    cmd.Parameters.AddWithValue("@MachineName", cmbMNAME.Text.Trim());
                    cmd.Parameters.AddWithValue("@LicenseNo", cmbLICNO.Text.Trim());
                    // The picker's displayed text is parsed back with Convert.ToDateTime, so its
                    // custom display format must be one the current culture can parse. If it
                    // cannot, a FormatException goes to the general catch and nothing is written;
                    // the insert branch parses the date the same way.
                    cmd.Parameters.AddWithValue("@LicenseDate", Convert.ToDateTime(dateLIC.Text));
                    cmd.Parameters.AddWithValue("@OtherDetail", txtOTHERDETAIL.Text.Trim());
                    // Status is stored exactly as typed. Only the texts Active and InActive are
                    // picked up by the two count routines.
                    cmd.Parameters.AddWithValue("@Status", cmbSTATUS.Text.Trim());
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("LICENSE DETAIL UPDATED SUCCESSFULLY");
                }
                else
                {
                    string sqlInsert = "insert into LICENSEDETAIL(FirmName,MachineName,LicenseNo,LicenseDate,OtherDetail,Status)values(@FirmName,@MachineName,@LicenseNo,@LicenseDate,@OtherDetail,@Status)";
                    cmd = new SqlCommand(sqlInsert, con);
                    cmd.Parameters.AddWithValue("@FirmName", cmbFNAME.Text.Trim());
                    cmd.Parameters.AddWithValue("@MachineName", cmbMNAME.Text.Trim());
                    cmd.Parameters.AddWithValue("@LicenseNo", cmbLICNO.Text.Trim());
                    cmd.Parameters.AddWithValue("@LicenseDate", Convert.ToDateTime(dateLIC.Text));
                    cmd.Parameters.AddWithValue("@OtherDetail", txtOTHERDETAIL.Text.Trim());
                    cmd.Parameters.AddWithValue("@Status", cmbSTATUS.Text.Trim());
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("LICENSE DETAIL SAVED SUCCESSFULLY");
                }
                // GETRESET runs before the rebinds. The queries fired by the cleared combos each
                // close the connection before BINDFIRM fills again.
                GETRESET();
                BINDFIRM();
                BINDLICDETAIL();
                ACTIVEFIRM(); INACTIVEFIRM();
            }
            catch (SqlException sqEx)
            {
                MessageBox.Show(sqEx.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
        }

        private void btnRESET_Click(object sender, EventArgs e)
        {
            GETRESET();
        }

        private void GETRESET()
        {
            // Each cleared combo fires its TextChanged handler. That handler queries the database,
            // closes the connection in its finally, and empties the machine or licence list when
            // nothing matches. The date and status are not reset here.
            cmbFNAME.Text = "";
            cmbMNAME.Text = "";
            cmbLICNO.Text = "";
            txtOTHERDETAIL.Text = "";
            cmbFNAME.Focus();
        }

        /// <summary>
        /// Deletes the row matching firm name and licence number after checking that it exists.
        /// Machine name is ignored. If the pair is absent, only a message appears, and the inputs
        /// and lists are left untouched.
        /// </summary>
        private void btnDELETE_Click(object sender, EventArgs e)
        {
            try
            {
                con.Open();
                string sqlcheck = "select FirmName from LICENSEDETAIL where LicenseNo=@LicenseNo and FirmName=@FirmName";
                cmd = new SqlCommand(sqlcheck, con);
                cmd.Parameters.AddWithValue("@FirmName", cmbFNAME.Text.Trim());
                cmd.Parameters.AddWithValue("@LicenseNo", cmbLICNO.Text.Trim());
                reader = cmd.ExecuteReader();
                bool isAlreadyAvail = reader != null && reader.HasRows;
                con.Close();
                if (isAlreadyAvail == true)
                {
                    string sqlDelete = "delete from LICENSEDETAIL where FirmName=@FirmName and LicenseNo=@LicenseNo";
                    cmd = new SqlCommand(sqlDelete, con);
                    cmd.Parameters.AddWithValue("@FirmName", cmbFNAME.Text.Trim());
                    cmd.Parameters.AddWithValue("@LicenseNo", cmbLICNO.Text.Trim());
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("LICENSE DETAIL DELETED SUCCESSFULLY");
                    // The same refresh sequence as after a save, but run only when a row was
                    // actually deleted.
                    GETRESET();
                    BINDFIRM();
                    BINDLICDETAIL();
                    ACTIVEFIRM(); INACTIVEFIRM();
                }
                else
                {
                    MessageBox.Show("LICENSE DETAIL DOESN'T EXIST");
                }
            }
            catch (SqlException sqEx)
            {
                MessageBox.Show(sqEx.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            // The form closes only when the user answers OK.
            if (MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
            {
                this.Close();
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form handles these keys before the focused control does.
        /// </summary>
        private void LICENSEHOME_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Stops Enter from reaching the control, then moves focus to the next tab stop.
                // The search includes nested controls and wraps past the last one.
                e.SuppressKeyPress = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Escape asks the same confirmation as the close button.
                DialogResult dr = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (dr == DialogResult.OK)
                {
                    this.Close();
                }
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            if (e.KeyCode == Keys.F1)
            {
                // F1 acts as a click on the payment button. PerformClick does nothing while that
                // button is disabled, so F1 only works after a login.
                btnPAYMENTDETAIL.PerformClick();
            }
        }

        /// <summary>
        /// Runs on every change to the firm text, including each typed letter and each assignment
        /// from code. It loads the distinct machine names for that exact firm text.
        /// </summary>
        private void cmbFNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                da = new SqlDataAdapter("select distinct MachineName from LICENSEDETAIL where FirmName=@FirmName", con);
                da.SelectCommand.Parameters.AddWithValue("@FirmName", cmbFNAME.Text.Trim());
                dsFirm = new DataSet();
                da.Fill(dsFirm);
                if (dsFirm.Tables[0].Rows.Count > 0)
                {
                    // The list is replaced when the firm has machines. For an unknown or empty
                    // firm, it is emptied.
                    this.cmbMNAME.DataSource = dsFirm.Tables[0];
                    this.cmbMNAME.DisplayMember = "MachineName";
                    cmbMNAME.SelectedIndex = -1;
                }
                else
                {
                    this.cmbMNAME.DataSource = null;
                }
            }
            catch (SqlException sqEx)
            {
                MessageBox.Show(sqEx.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Loads the licence numbers for the current machine and firm pair. For example, firm A
        /// with machine M1 lists only A's licences on M1. When nothing matches, the list is
        /// emptied.
        /// </summary>
        private void cmbMNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                da = new SqlDataAdapter("select LicenseNo from LICENSEDETAIL where MachineName=@MachineName and FirmName=@FirmName", con);
                da.SelectCommand.Parameters.AddWithValue("@MachineName", cmbMNAME.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@FirmName", cmbFNAME.Text.Trim());
                dsMName = new DataSet();
                da.Fill(dsMName);
                if (dsMName.Tables[0].Rows.Count > 0)
                {
                    this.cmbLICNO.DataSource = dsMName.Tables[0];
                    this.cmbLICNO.DisplayMember = "LicenseNo";
                    cmbLICNO.SelectedIndex = -1;
                }
                else
                {
                    this.cmbLICNO.DataSource = null;
                }
            }
            catch (SqlException sqEx)
            {
                MessageBox.Show(sqEx.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Fills the date, other detail and status from the row that matches all three boxes.
        /// </summary>
        private void cmbLICNO_TextChanged(object sender, EventArgs e)
        {
            try
            {
                da = new SqlDataAdapter("select LicenseDate,OtherDetail,Status from LICENSEDETAIL where LicenseNo=@LicenseNo and MachineName=@MachineName and FirmName=@FirmName", con);
                da.SelectCommand.Parameters.AddWithValue("@LicenseNo", cmbLICNO.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@MachineName", cmbMNAME.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@FirmName", cmbFNAME.Text.Trim());
                dsLIC = new DataSet();
                da.Fill(dsLIC);
                if (dsLIC.Tables[0].Rows.Count > 0)
                {
                    // Only the first returned row is used. If several rows share the same firm,
                    // machine and licence, the first one is shown.
                    dateLIC.Value = Convert.ToDateTime(dsLIC.Tables[0].Rows[0]["LicenseDate"]);
                    txtOTHERDETAIL.Text = dsLIC.Tables[0].Rows[0]["OtherDetail"].ToString();
                    cmbSTATUS.Text = dsLIC.Tables[0].Rows[0]["Status"].ToString();
                }
                else
                {
                    // With no match, only the other detail is cleared. The date and status keep
                    // their previous values, which may belong to a licence shown earlier.
                    txtOTHERDETAIL.Text = "";
                }
            }
            catch (SqlException sqEx)
            {
                MessageBox.Show(sqEx.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Uppercases each typed character, using the current culture, before the combo receives
        /// it. The lookup queries compare this text against the stored values.
        /// </summary>
        private void cmbFNAME_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = e.KeyChar.ToString().ToUpper()[0];
        }

        /// <summary>
        /// Same uppercasing for machine names; the licence box below does the same.
        /// </summary>
        private void cmbMNAME_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = e.KeyChar.ToString().ToUpper()[0];
        }

        private void cmbLICNO_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = e.KeyChar.ToString().ToUpper()[0];
        }

        private void btnCAQUERY_Click(object sender, EventArgs e)
        {
            // Show opens a modeless window, so each click opens another instance.
            CREATEALTERQUERY r = new CREATEALTERQUERY();
            r.Show();
        }

        private void btnSETENROLL_Click(object sender, EventArgs e)
        {
            LICENSEACTIVE a = new LICENSEACTIVE();
            a.Show();
        }

        private void btnED_Click(object sender, EventArgs e)
        {
            EDFORM a = new EDFORM();
            a.Show();
        }

        /// <summary>
        /// Compares the trimmed user id and password with fixed strings. Only when both match are
        /// the five extra buttons enabled and both boxes cleared.
        /// </summary>
        private void btnLOGIN_Click(object sender, EventArgs e)
        {
            if (txtUID.Text.Trim().Equals("licadmin"))
            {
                if (txtPWD.Text.Trim().Equals("ADMIN_PASSWORD_PLACEHOLDER"))
                {
                    btnPAYMENTDETAIL.Enabled = true; btnRPDETAIL.Enabled = true;
                    btnCAQUERY.Enabled = true; btnSETENROLL.Enabled = true; btnED.Enabled = true;
                    txtUID.Text = ""; txtPWD.Text = "";
                }
                else
                {
                    // A wrong password clears only the password box; the user id stays.
                    MessageBox.Show("PASSWORD DOESN'T MATCH");
                    txtPWD.Text = ""; txtPWD.Focus();
                }
            }
            else
            {
                // The password is not checked at all when the user id does not match.
                MessageBox.Show("USER ID DOESN'T MATCH"); txtUID.Text = ""; txtUID.Focus();
            }
        }

        /// <summary>
        /// Disables the same five buttons that login enables. The text boxes and any forms already
        /// open are left as they are.
        /// </summary>
        private void btnLOGOUT_Click(object sender, EventArgs e)
        {
            btnPAYMENTDETAIL.Enabled = false; btnRPDETAIL.Enabled = false;
            btnCAQUERY.Enabled = false; btnSETENROLL.Enabled = false; btnED.Enabled = false;
        }

        private void btnPAYMENTDETAIL_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only firm stops here, and focus goes back to the firm box.
            if (string.IsNullOrEmpty(cmbFNAME.Text.Trim()))
            {
                MessageBox.Show("PLEASE SELECT FIRM NAME", "EMPTY", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbFNAME.Focus();
                return;
            }
            PAYMENTFORM ac = new PAYMENTFORM();
            // The delegate is bound to the new form's FIRMDATA and called at once with the firm
            // combo itself, not just its text, before the form is shown.
            delPASSFIRM delContact = new delPASSFIRM(ac.FIRMDATA);
            delContact(cmbFNAME);
            ac.Show();
        }
        private void btnRPDETAIL_Click(object sender, EventArgs e)
        {
            // Same firm check and hand-off as the payment button, but for the RPDETAIL form.
            if (string.IsNullOrEmpty(cmbFNAME.Text.Trim()))
            {
                MessageBox.Show("PLEASE SELECT FIRM NAME", "EMPTY", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbFNAME.Focus();
                return;
            }
            RPDETAIL ac = new RPDETAIL();
            delPASSFIRM delContact = new delPASSFIRM(ac.FIRMDATA);
            delContact(cmbFNAME);
            ac.Show();
        }
    }
}
