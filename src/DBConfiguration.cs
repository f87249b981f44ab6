/*
 * Edits one row of per-session count limits in TELRONO_DBCONFIG, keyed by session plus firm,
 * location, licence number and software type. The caller passes those key values through DBCDATA
 * before the form is shown, because Load lists sessions by filtering on them; until then the key
 * fields are null. Choosing or typing a session fills the twenty totals and two combos from the
 * matching row, or resets them to defaults. Save replaces that row by a delete and an insert in
 * one transaction, Delete removes it, and both then reload the session list. Every handler shares
 * the connection field and reassigns the command, adapter and dataset fields.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace LICENSE_DETAIL
{
    public partial class DBConfiguration : Form
    {
        /// <summary>
        /// The empty connection created here is replaced in the constructor before any handler can
        /// run.
        /// </summary>
        private MySqlConnection con = new MySqlConnection();

        /// <summary>
        /// Each query handler reassigns these, so they hold only the latest command, adapter and
        /// result set and carry nothing from one handler to the next.
        /// </summary>
        private MySqlCommand cmd;
        private MySqlDataAdapter da;
        private DataSet ds;

        /// <summary>
        /// Set only by DBCDATA; with location, licenseno and softwaretype it forms the key that
        /// every query filters on.
        /// </summary>
        private string firm;

        private string location;
        private string licenseno;
        private string mname;
        /// <summary>
        /// mname is not part of the key: it is only written to MACHINE_NAME on insert.
        /// </summary>
        private string softwaretype;

        /// <summary>
        /// If the configuration has no TELRONO_FARS connection string, the lookup yields null and
        /// the constructor throws before any control is created.
        /// </summary>
        public DBConfiguration()
        {
            // The connection is opened and closed within each handler, so one instance serves
            // every handler on this form.
            con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["TELRONO_FARS"].ConnectionString);
            InitializeComponent();
        }

        /// <summary>
        /// Copies the trimmed text of the caller's five controls once. Later edits to those
        /// controls do not reach this form unless DBCDATA is called again, and a call made after
        /// the form has loaded does not refresh the session list.
        /// </summary>
        public void DBCDATA(ComboBox cmbfm, ComboBox cmbloc, TextBox txtlic, ComboBox cmbmnm, ComboBox cmbsofttp)
        {
            firm = cmbfm.Text.Trim();
            location = cmbloc.Text.Trim();
            licenseno = txtlic.Text.Trim();
            mname = cmbmnm.Text.Trim();
            softwaretype = cmbsofttp.Text.Trim();
        }

        /// <summary>
        /// No confirmation is asked. If no row matches the session text and key, ExecuteNonQuery
        /// returns 0 and nothing reports it.
        /// </summary>
        private void btnDELETE_Click(object sender, EventArgs e)
        {
            try
            {
                string qr = "delete from TELRONO_DBCONFIG where SESSION=@SESSION and SOFTWARETYPE=@SOFTWARETYPE and " +
                            "LICENSENO=@LICENSENO and LOCATION=@LOCATION and FIRM=@FIRM";
                cmd = new MySqlCommand(qr, con);
                // Only the session comes from this form; the rest of the key comes from DBCDATA,
                // so the same session name under another firm is left untouched.
                cmd.Parameters.AddWithValue("@SESSION", cmbSESSION.Text.Trim());
                cmd.Parameters.AddWithValue("@SOFTWARETYPE", softwaretype);
                cmd.Parameters.AddWithValue("@LICENSENO", licenseno);
                cmd.Parameters.AddWithValue("@LOCATION", location);
                cmd.Parameters.AddWithValue("@FIRM", firm);
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
                // Runs after the connection is closed, which the adapter in SESSIONBIND needs:
                // Fill opens a closed connection itself and closes it again afterwards.
                SESSIONBIND();
            }
            catch (MySqlException ex)
            {
                // The more specific MySqlException catch has to come before the general one. Both
                // show the full exception text, stack trace included.
                MessageBox.Show(ex.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Also runs after an exception. Closing an already closed connection does nothing,
                // so the earlier Close in the try does no harm.
                con.Close();
            }
        }

        private void DBConfiguration_Load(object sender, EventArgs e)
        {
            // Relies on DBCDATA having run first; otherwise every key parameter is null.
            SESSIONBIND();
        }

        /// <summary>
        /// Lists the sessions stored for the current firm, location, licence and software type. If
        /// none are stored, the combo is emptied.
        /// </summary>
        private void SESSIONBIND()
        {
            try
            {
                string qr = "select SESSION from TELRONO_DBCONFIG where SOFTWARETYPE=@SOFTWARETYPE and " +
                            "LICENSENO=@LICENSENO and LOCATION=@LOCATION and FIRM=@FIRM";
                da = new MySqlDataAdapter(qr, con);
                da.SelectCommand.Parameters.AddWithValue("@SOFTWARETYPE", softwaretype);
                da.SelectCommand.Parameters.AddWithValue("@LICENSENO", licenseno);
                da.SelectCommand.Parameters.AddWithValue("@LOCATION", location);
                da.SelectCommand.Parameters.AddWithValue("@FIRM", firm);
                // A new DataSet each time means no rows from an earlier call stay in the list.
                ds = new DataSet();
                da.Fill(ds, "TELRONO_DBCONFIG");
                // For example, three stored sessions for this key give three entries, shown by
                // their SESSION column.
                if (ds.Tables["TELRONO_DBCONFIG"].Rows.Count > 0)
                {
                    cmbSESSION.DataSource = ds.Tables["TELRONO_DBCONFIG"];
                    cmbSESSION.DisplayMember = "SESSION";
                    // Leaves no session preselected, so the totals are not loaded until the user
                    // picks or types one.
                    cmbSESSION.SelectedIndex = -1;
                }
                else
                {
                    // Clearing DataSource empties the list, which happens for instance after the
                    // last session is deleted.
                    cmbSESSION.DataSource = null;
                }
                
                // Puts focus on the session combo so that Enter-key navigation starts from it.
                ActiveControl = cmbSESSION;
            }
            catch (MySqlException ex)
            {
                MessageBox.Show(ex.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnSAVECONFIG_Click(object sender, EventArgs e)
        {
            try
            {
                string qr = "delete from TELRONO_DBCONFIG where SESSION=@SESSION and SOFTWARETYPE=@SOFTWARETYPE and " +
                            "LICENSENO=@LICENSENO and LOCATION=@LOCATION and FIRM=@FIRM";
                cmd = new MySqlCommand(qr, con);
                // The key is the combo text rather than the selected item, so a typed new session
                // name inserts a fresh row, while an existing name such as " S1 " (trimmed to
                // "S1") replaces S1's row.
                cmd.Parameters.AddWithValue("@SESSION", cmbSESSION.Text.Trim());
                cmd.Parameters.AddWithValue("@SOFTWARETYPE", softwaretype);
                cmd.Parameters.AddWithValue("@LICENSENO", licenseno);
                cmd.Parameters.AddWithValue("@LOCATION", location);
                cmd.Parameters.AddWithValue("@FIRM", firm);
                // The delete and the insert run in one transaction, so a failing insert leaves the
                // key's old row in place.
                con.Open();
                MySqlTransaction tran = con.BeginTransaction();
                cmd.Transaction = tran;
                // A zero row count here is not an error; the insert below still runs, which is how
                // a new session is created.
                cmd.ExecuteNonQuery();
                string qr2 = "insert into TELRONO_DBCONFIG(SESSION,TOTITEM,TOTEMP,TOTSUPP,TOTCUST,TOTBILL,TOTSR,TOTPUR,TOTWAST,TOTRETURN," +
                             "TOTTISSUE,TOTTRECEIPT,TOTTINTERNAL,TOTAR,TOTAS,TOTDB,TOTORDER,TOTJOB,TOTPACKAGE,TOTPOS,TOTFIRM,PLANTYPE,DF," +
                             "SOFTWARETYPE,MACHINE_NAME,LICENSENO,LOCATION,FIRM) values(@SESSION,@TOTITEM,@TOTEMP,@TOTSUPP,@TOTCUST,@TOTBILL,@TOTSR,@TOTPUR,@TOTWAST,@TOTRETURN,@TOTTISSUE," +
                             "@TOTTRECEIPT,@TOTTINTERNAL,@TOTAR,@TOTAS,@TOTDB,@TOTORDER,@TOTJOB,@TOTPACKAGE,@TOTPOS,@TOTFIRM,@PLANTYPE,@DF,@SOFTWARETYPE,@MACHINE_NAME,@LICENSENO,@LOCATION,@FIRM)";
                // Passing tran puts the insert in the same transaction as the delete above.
                cmd = new MySqlCommand(qr2, con, tran);
                cmd.Parameters.AddWithValue("@SESSION", cmbSESSION.Text.Trim());
                // Totals are sent as trimmed strings without any parsing here. The designer's
                // MaxLength of 18 is the only length limit.
                cmd.Parameters.AddWithValue("@TOTITEM", txtTotItem.Text.Trim());
                cmd.Parameters.AddWithValue("@TOTEMP", txtTotEmp.Text.Trim());
                cmd.Parameters.AddWithValue("@TOTSUPP", txtTotSupp.Text.Trim());
                cmd.Parameters.AddWithValue("@TOTCUST", txtTotCust.Text.Trim());
                cmd.Parameters.AddWithValue("@TOTBILL", txtTotBill.Text.Trim());
                cmd.Parameters.AddWithValue("@TOTSR", txtTotSR.Text.Trim());
                cmd.Parameters.AddWithValue("@TOTPUR", txtTotpur.Text.Trim());
                cmd.Parameters.AddWithValue("@TOTWAST", txtTotWastage.Text.Trim());
                cmd.Parameters.AddWithValue("@TOTRETURN", txtTotReturn.Text.Trim());
                cmd.Parameters.AddWithValue("@TOTTISSUE", txtTIssue.Text.Trim());
                cmd.Parameters.AddWithValue("@TOTTRECEIPT", txtTReceipt.Text.Trim());
                cmd.Parameters.AddWithValue("@TOTTINTERNAL", txtTInternal.Text.Trim());
                cmd.Parameters.AddWithValue("@TOTAR", txtTotAR.Text.Trim());
                cmd.Parameters.AddWithValue("@TOTAS", txtTotAS.Text.Trim());
                cmd.Parameters.AddWithValue("@TOTDB", txtTotDB.Text.Trim());
                cmd.Parameters.AddWithValue("@TOTORDER", txtTotOrder.Text.Trim());
                cmd.Parameters.AddWithValue("@TOTJOB", txtTotJob.Text.Trim());
                cmd.Parameters.AddWithValue("@TOTPACKAGE", txtTotPackage.Text.Trim());
                cmd.Parameters.AddWithValue("@TOTPOS", txtTotPOS.Text.Trim());
                cmd.Parameters.AddWithValue("@TOTFIRM", txtTotFirm.Text.Trim());
                cmd.Parameters.AddWithValue("@PLANTYPE", cmbPlanType.Text.Trim());
                cmd.Parameters.AddWithValue("@DF", cmbDF.Text.Trim());
                cmd.Parameters.AddWithValue("@SOFTWARETYPE", softwaretype);
                cmd.Parameters.AddWithValue("@MACHINE_NAME", mname);
                cmd.Parameters.AddWithValue("@LICENSENO", licenseno);
                cmd.Parameters.AddWithValue("@LOCATION", location);
                cmd.Parameters.AddWithValue("@FIRM", firm);
                cmd.ExecuteNonQuery();
                // Commit has to happen before Close; otherwise closing would discard both the
                // delete and the insert.
                tran.Commit();
                con.Close();
                MessageBox.Show("DB Config Saved Successfully");
                // Reloads the list so that a newly created session appears. The reload clears the
                // selection, so the fields may reset.
                SESSIONBIND();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show(ex.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Closing with the transaction still open rolls it back.
                con.Close();
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees each key before the focused control
        /// does.
        /// </summary>
        private void DBConfiguration_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Stops the Enter key from reaching the focused control.
                e.SuppressKeyPress = true;
                // Moves through controls in tab order, nested controls included, and wraps from
                // the last control back to the first.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Runs on every change to the combo text, including each typed character and rebinding, so
        /// typing "S1" queries once for "S" and again for "S1".
        /// </summary>
        private void cmbSESSION_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string qr = "select TOTITEM,TOTEMP,TOTSUPP,TOTCUST,TOTBILL,TOTSR,TOTPUR,TOTWAST,TOTRETURN,TOTTISSUE,TOTTRECEIPT," +
                            "TOTTINTERNAL,TOTAR,TOTAS,TOTDB,TOTORDER,TOTJOB,TOTPACKAGE,TOTPOS,TOTFIRM,PLANTYPE,DF from TELRONO_DBCONFIG " +
                            "where SESSION=@SESSION and SOFTWARETYPE=@SOFTWARETYPE and LICENSENO=@LICENSENO and LOCATION=@LOCATION and FIRM=@FIRM";
                da = new MySqlDataAdapter(qr, con);
                da.SelectCommand.Parameters.AddWithValue("@SESSION", cmbSESSION.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@SOFTWARETYPE", softwaretype);
                da.SelectCommand.Parameters.AddWithValue("@LICENSENO", licenseno);
                da.SelectCommand.Parameters.AddWithValue("@LOCATION", location);
                da.SelectCommand.Parameters.AddWithValue("@FIRM", firm);
                ds = new DataSet();
                da.Fill(ds, "TELRONO_DBCONFIG");
                // Only the first row is used if several match. A NULL column becomes an empty box,
                // because DBNull.ToString returns an empty string.
                if (ds.Tables["TELRONO_DBCONFIG"].Rows.Count > 0)
                {
                    txtTotItem.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTITEM"].ToString();
                    txtTotEmp.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTEMP"].ToString();
                    txtTotSupp.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTSUPP"].ToString();
                    txtTotCust.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTCUST"].ToString();
                    txtTotBill.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTBILL"].ToString();
                    txtTotSR.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTSR"].ToString();
                    txtTotpur.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTPUR"].ToString();
                    txtTotWastage.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTWAST"].ToString();
                    txtTotReturn.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTRETURN"].ToString();
                    txtTIssue.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTTISSUE"].ToString();
                    txtTReceipt.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTTRECEIPT"].ToString();
                    txtTInternal.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTTINTERNAL"].ToString();
                    txtTotAR.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTAR"].ToString();
                    txtTotAS.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTAS"].ToString();
                    txtTotDB.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTDB"].ToString();
                    txtTotOrder.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTORDER"].ToString();
                    txtTotJob.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTJOB"].ToString();
                    txtTotPackage.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTPACKAGE"].ToString();
                    txtTotPOS.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTPOS"].ToString();
                    txtTotFirm.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["TOTFIRM"].ToString();
                    cmbPlanType.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["PLANTYPE"].ToString();
                    cmbDF.Text = ds.Tables["TELRONO_DBCONFIG"].Rows[0]["DF"].ToString();
                }
                else
                {
                    // With no stored row, the boxes show zero and the combos show M and N, the
                    // same defaults the designer sets, so saving at once stores a zeroed row.
                    txtTotItem.Text = "0";
                    txtTotEmp.Text = "0";
                    txtTotSupp.Text = "0";
                    txtTotCust.Text = "0";
                    txtTotBill.Text = "0";
                    txtTotSR.Text = "0";
                    txtTotpur.Text = "0";
                    txtTotWastage.Text = "0";
                    txtTotReturn.Text = "0";
                    txtTIssue.Text = "0";
                    txtTReceipt.Text = "0";
                    txtTInternal.Text = "0";
                    txtTotAR.Text = "0";
                    txtTotAS.Text = "0";
                    txtTotDB.Text = "0";
                    txtTotOrder.Text = "0";
                    txtTotJob.Text = "0";
                    txtTotPackage.Text = "0";
                    txtTotPOS.Text = "0";
                    txtTotFirm.Text = "0";
                    cmbPlanType.Text = "M";
                    cmbDF.Text = "N";
                }
            }
            catch (MySqlException ex)
            {
                MessageBox.Show(ex.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
