/*
 * Keeps one row of backup settings per session in a MySQL table: database login, FTP details,
 * Google Drive folder and OAuth client values, mail addresses, backup path, interval and an active
 * flag. Every query is filtered by five context values that FARSDATA copies from the caller's
 * controls, so FARSDATA has to run before the form loads. Load fills the session list. Leaving the
 * session box loads that session's row into the fields, Save replaces the row, and Delete removes
 * it. After Save or Delete the list is refilled. All methods share one connection and reuse the
 * same str, cmd, da and ds fields.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace LICENSE_DETAIL
{
    // FTPINFO lets a user create, view, update, and delete FTP and database
    // backup configuration for exactly one SESSION.
    // Every saved row is tagged with session + servername + software type +
    // license no + location + firm.
    public partial class FTPINFO : Form
    {
        /// <summary>
        /// The single connection used by every method; each handler opens it for its own work and
        /// closes it again, so it is not left open between user actions.
        /// </summary>
        MySqlConnection con = new MySqlConnection();
        /// <summary>
        /// Scratch fields shared by all handlers; each call overwrites them, so nothing in them
        /// carries over from one action to the next.
        /// </summary>
        MySqlCommand cmd;
        MySqlDataAdapter da;
        DataSet ds;
        String str;

        /// <summary>
        /// Context values set only by FARSDATA; they stay null until it runs and are sent unchanged
        /// as filters or column values in every statement.
        /// </summary>
        String location;
        String licenseno;
        String softwaretype;
        String mname;
        String firm;

        public FTPINFO()
        {
            // Reads the named entry from the application config; if that entry is missing,
            // ConnectionStrings returns null and this line throws before the form is built.
            con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["TELRONO_FARS"].ConnectionString);
            InitializeComponent();
        }

        /// <summary>
        /// Takes a snapshot of the trimmed text of the caller's controls, so later edits to those
        /// controls are not seen here; cmbmnm supplies the value stored as SERVERNAME.
        /// </summary>
        public void FARSDATA(ComboBox cmbfm, ComboBox cmbloc, TextBox txtlic,
                             ComboBox cmbmnm, ComboBox cmbsofttp)
        {
            firm = cmbfm.Text.Trim();
            location = cmbloc.Text.Trim();
            licenseno = txtlic.Text.Trim();
            mname = cmbmnm.Text.Trim();
            softwaretype = cmbsofttp.Text.Trim();
        }

        private void FTPINFO_Load(object sender, EventArgs e)
        {
            // Fills the session list as soon as the form loads, which is why the context fields
            // must already be set by then.
            SESSIONBIND();
        }

        private void SESSIONBIND()
        {
            try
            {
                // The SOFTWARETYPE/SERVERNAME/LICENSENO/LOCATION/FIRM guard
                // keeps one firm/location/license context from ever seeing
                // another context's session names.
                str = "select SESSION from TELRONO_FTPINFO where SOFTWARETYPE=@SOFTWARETYPE and SERVERNAME=@SERVERNAME and LICENSENO=@LICENSENO and LOCATION=@LOCATION and FIRM=@FIRM";
                // Fill opens and closes the connection itself when it is closed, so this query
                // needs no explicit Open or Close.
                da = new MySqlDataAdapter(str, con);
                da.SelectCommand.Parameters.AddWithValue("@SOFTWARETYPE", softwaretype);
                da.SelectCommand.Parameters.AddWithValue("@SERVERNAME", mname);
                da.SelectCommand.Parameters.AddWithValue("@LICENSENO", licenseno);
                da.SelectCommand.Parameters.AddWithValue("@LOCATION", location);
                da.SelectCommand.Parameters.AddWithValue("@FIRM", firm);

                ds = new DataSet();
                da.Fill(ds, "TELRONO_FTPINFO");
                if (ds.Tables["TELRONO_FTPINFO"].Rows.Count > 0)
                {
                    cmbSESSION.DataSource = ds.Tables["TELRONO_FTPINFO"];
                    cmbSESSION.DisplayMember = "SESSION";
                    // Binding a table selects its first row; resetting to -1 leaves the box empty,
                    // so no session's settings are loaded until the user picks or types one.
                    cmbSESSION.SelectedIndex = -1;
                }
                else
                {
                    // With no matching rows the old binding is dropped; for example, deleting the
                    // last session empties the list instead of leaving the stale name in it.
                    cmbSESSION.DataSource = null;
                }

                // Puts focus in the session box so the user can start by choosing or typing a
                // session.
                ActiveControl = cmbSESSION;
            }
            catch (MySqlException se)
            {
                MessageBox.Show(se.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnSAVEFTP_Click(object sender, EventArgs e)
        {
            try
            {
                // Old FTP rows for this exact context+session are cleared
                // first so this save always lands exactly one row. The delete
                // and the insert run in one transaction, which the finally
                // block's Close rolls back if the insert fails.
                str = "delete from TELRONO_FTPINFO where SESSION=@SESSION and SERVERNAME=@SERVERNAME and SOFTWARETYPE=@SOFTWARETYPE and LICENSENO=@LICENSENO and LOCATION=@LOCATION and FIRM=@FIRM";
                cmd = new MySqlCommand(str, con);
                // The session comes from the combo's text, not its selection, so a newly typed
                // name creates a new session when saved.
                cmd.Parameters.AddWithValue("@SESSION", cmbSESSION.Text.Trim());
                cmd.Parameters.AddWithValue("@SERVERNAME", mname);
                cmd.Parameters.AddWithValue("@SOFTWARETYPE", softwaretype);
                cmd.Parameters.AddWithValue("@LICENSENO", licenseno);
                cmd.Parameters.AddWithValue("@LOCATION", location);
                cmd.Parameters.AddWithValue("@FIRM", firm);
                // The connection must be open before BeginTransaction, and the delete command,
                // built earlier, is only enlisted in the transaction on the next line.
                con.Open();
                MySqlTransaction tran = con.BeginTransaction();
                cmd.Transaction = tran;
                cmd.ExecuteNonQuery();

                // 23 columns map one to one, in order, to the 23 parameters added below; a column
                // added here needs a matching AddWithValue.
                str = "insert into TELRONO_FTPINFO(ServerName,UserId,Password,DatabaseName,FtpHost,FtpPath,FtpUid,FtpPwd,GDriveFolderId,OAuthClientId,OAuthClientSecret,ReceiverMailId,SenderMailId,SenderPassword,BackupPath,PathLink,BackupTime,Active,SoftwareType,LicenseNo,Location,Session,Firm)values(@ServerName,@UserId,@Password,@DatabaseName,@FtpHost,@FtpPath,@FtpUid,@FtpPwd,@GDriveFolderId,@OAuthClientId,@OAuthClientSecret,@ReceiverMailId,@SenderMailId,@SenderPassword,@BackupPath,@PathLink,@BackupTime,@Active,@SoftwareType,@LicenseNo,@Location,@Session,@Firm)";
                cmd = new MySqlCommand(str, con, tran);
                cmd.Parameters.AddWithValue("@ServerName", mname);
                cmd.Parameters.AddWithValue("@UserId", txtDBUid.Text.Trim());
                cmd.Parameters.AddWithValue("@Password", txtDBPwd.Text.Trim());
                cmd.Parameters.AddWithValue("@DatabaseName", txtDBName.Text.Trim());
                cmd.Parameters.AddWithValue("@FtpHost", txtFTPHost.Text.Trim());
                cmd.Parameters.AddWithValue("@FtpPath", txtFTPPath.Text.Trim());
                cmd.Parameters.AddWithValue("@FtpUid", txtFTPUid.Text.Trim());
                cmd.Parameters.AddWithValue("@FtpPwd", txtFTPPwd.Text.Trim());
                cmd.Parameters.AddWithValue("@GDriveFolderId", txtGDriveFolderId.Text.Trim());
                cmd.Parameters.AddWithValue("@OAuthClientId", txtOAuthClientId.Text.Trim());
                cmd.Parameters.AddWithValue("@OAuthClientSecret", txtOAuthClientSecret.Text.Trim());
                cmd.Parameters.AddWithValue("@ReceiverMailId", txtReceiverMailId.Text.Trim());
                cmd.Parameters.AddWithValue("@SenderMailId", txtSenderMailId.Text.Trim());
                cmd.Parameters.AddWithValue("@SenderPassword", txtSenderPassword.Text.Trim());
                cmd.Parameters.AddWithValue("@BackupPath", txtBackupPath.Text.Trim());
                cmd.Parameters.AddWithValue("@PathLink", txtPathLink.Text.Trim());
                // Stored as the box's text; the key filter only allows digits, but the box can
                // still be left empty, so an empty string can be saved.
                cmd.Parameters.AddWithValue("@BackupTime", txtAfterEveryMinute.Text.Trim());
                cmd.Parameters.AddWithValue("@Active", cmbActive.Text.Trim());
                cmd.Parameters.AddWithValue("@SoftwareType", softwaretype);
                cmd.Parameters.AddWithValue("@LicenseNo", licenseno);
                cmd.Parameters.AddWithValue("@Location", location);
                cmd.Parameters.AddWithValue("@Session", cmbSESSION.Text.Trim());
                cmd.Parameters.AddWithValue("@Firm", firm);
                cmd.ExecuteNonQuery();
                // Both statements become permanent only here; an exception before this line skips
                // the commit and jumps to the catch blocks.
                tran.Commit();
                con.Close();

                MessageBox.Show("FTP Config Saved Successfully");
                // Refilling the list makes a newly typed session appear in it; the field resets
                // below then restore the same defaults the designer sets.
                SESSIONBIND();

                txtDBName.Text = "";
                txtDBUid.Text = "";
                txtDBPwd.Text = "";
                txtFTPHost.Text = "";
                txtFTPPath.Text = "";
                txtFTPUid.Text = "";
                txtFTPPwd.Text = "";
                txtGDriveFolderId.Text = "";
                txtOAuthClientId.Text = "";
                txtOAuthClientSecret.Text = "";
                txtReceiverMailId.Text = "";
                txtSenderMailId.Text = "";
                txtSenderPassword.Text = "";
                txtBackupPath.Text = "";
                txtPathLink.Text = "";
                txtAfterEveryMinute.Text = "1";
                cmbActive.Text = "True";
                // Cleared after rebinding, so the list has the new session while the box itself
                // starts empty for the next entry.
                cmbSESSION.Text = "";
                cmbSESSION.Focus();
            }
            catch (MySqlException se)
            {
                MessageBox.Show(se.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Runs on success too, after the Close already made inside try; closing an already
                // closed connection does nothing.
                con.Close();
            }
        }

        private void btnDELETEFTP_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs without a transaction; if no row matches, zero rows are affected and the
                // success message below is still shown.
                str = "delete from TELRONO_FTPINFO where SESSION=@SESSION and SERVERNAME=@SERVERNAME and SOFTWARETYPE=@SOFTWARETYPE and LICENSENO=@LICENSENO and LOCATION=@LOCATION and FIRM=@FIRM";
                cmd = new MySqlCommand(str, con);
                cmd.Parameters.AddWithValue("@SESSION", cmbSESSION.Text.Trim());
                cmd.Parameters.AddWithValue("@SERVERNAME", mname);
                cmd.Parameters.AddWithValue("@SOFTWARETYPE", softwaretype);
                cmd.Parameters.AddWithValue("@LICENSENO", licenseno);
                cmd.Parameters.AddWithValue("@LOCATION", location);
                cmd.Parameters.AddWithValue("@FIRM", firm);
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();

                MessageBox.Show("FTP Config Deleted Successfully");
                // Refreshes the list so the deleted session no longer appears; if none are left,
                // the list is cleared.
                SESSIONBIND();

                cmbSESSION.Text = "";
                cmbSESSION.Focus();
            }
            catch (MySqlException se)
            {
                MessageBox.Show(se.ToString());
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

        private void cmbSESSION_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Settings load when focus leaves the session box rather than when the text changes, since
        /// the TextChanged handler does nothing; pressing Enter to move on triggers this as well.
        /// </summary>
        private void cmbSESSION_Leave(object sender, EventArgs e)
        {
            try
            {
                // A blank session name skips the lookup, so the fields keep whatever they showed
                // before.
                if (!string.IsNullOrEmpty(cmbSESSION.Text.Trim()))
                {
                    str = "select DatabaseName,UserId,Password,FtpHost,FtpPath,FtpUid,FtpPwd,GDriveFolderId,OAuthClientId,OAuthClientSecret,ReceiverMailId,SenderMailId,SenderPassword,BackupPath,PathLink,BackupTime,Active from TELRONO_FTPINFO where SESSION=@SESSION and SERVERNAME=@SERVERNAME and SOFTWARETYPE=@SOFTWARETYPE and LICENSENO=@LICENSENO and LOCATION=@LOCATION and FIRM=@FIRM";
                    da = new MySqlDataAdapter(str, con);
                    da.SelectCommand.Parameters.AddWithValue("@SESSION", cmbSESSION.Text.Trim());
                    da.SelectCommand.Parameters.AddWithValue("@SERVERNAME", mname);
                    da.SelectCommand.Parameters.AddWithValue("@SOFTWARETYPE", softwaretype);
                    da.SelectCommand.Parameters.AddWithValue("@LICENSENO", licenseno);
                    da.SelectCommand.Parameters.AddWithValue("@LOCATION", location);
                    da.SelectCommand.Parameters.AddWithValue("@FIRM", firm);

                    ds = new DataSet();
                    da.Fill(ds, "TELRONO_FTPINFO");
                    // Only the first matching row is read; after a Save the delete-then-insert
                    // leaves at most one row per context and session.
                    if (ds.Tables["TELRONO_FTPINFO"].Rows.Count > 0)
                    {
                        txtDBName.Text = ds.Tables["TELRONO_FTPINFO"].Rows[0]["DatabaseName"].ToString();
                        txtDBUid.Text = ds.Tables["TELRONO_FTPINFO"].Rows[0]["UserId"].ToString();
                        txtDBPwd.Text = ds.Tables["TELRONO_FTPINFO"].Rows[0]["Password"].ToString();
                        txtFTPHost.Text = ds.Tables["TELRONO_FTPINFO"].Rows[0]["FtpHost"].ToString();
                        txtFTPPath.Text = ds.Tables["TELRONO_FTPINFO"].Rows[0]["FtpPath"].ToString();
                        txtFTPUid.Text = ds.Tables["TELRONO_FTPINFO"].Rows[0]["FtpUid"].ToString();
                        txtFTPPwd.Text = ds.Tables["TELRONO_FTPINFO"].Rows[0]["FtpPwd"].ToString();
                        txtGDriveFolderId.Text = ds.Tables["TELRONO_FTPINFO"].Rows[0]["GDriveFolderId"].ToString();
                        txtOAuthClientId.Text = ds.Tables["TELRONO_FTPINFO"].Rows[0]["OAuthClientId"].ToString();
                        txtOAuthClientSecret.Text = ds.Tables["TELRONO_FTPINFO"].Rows[0]["OAuthClientSecret"].ToString();
                        txtReceiverMailId.Text = ds.Tables["TELRONO_FTPINFO"].Rows[0]["ReceiverMailId"].ToString();
                        txtSenderMailId.Text = ds.Tables["TELRONO_FTPINFO"].Rows[0]["SenderMailId"].ToString();
                        txtSenderPassword.Text = ds.Tables["TELRONO_FTPINFO"].Rows[0]["SenderPassword"].ToString();
                        txtBackupPath.Text = ds.Tables["TELRONO_FTPINFO"].Rows[0]["BackupPath"].ToString();
                        txtPathLink.Text = ds.Tables["TELRONO_FTPINFO"].Rows[0]["PathLink"].ToString();
                        // A database null turns into an empty string through ToString, so a
                        // missing interval shows as blank, not "1".
                        txtAfterEveryMinute.Text = ds.Tables["TELRONO_FTPINFO"].Rows[0]["BackupTime"].ToString();
                        cmbActive.Text = ds.Tables["TELRONO_FTPINFO"].Rows[0]["Active"].ToString();
                    }
                    else
                    {
                        // An unknown session name resets the fields to their defaults, so typing a
                        // new name starts with an empty form and an interval of 1.
                        txtDBName.Text = "";
                        txtDBUid.Text = "";
                        txtDBPwd.Text = "";
                        txtFTPHost.Text = "";
                        txtFTPPath.Text = "";
                        txtFTPUid.Text = "";
                        txtFTPPwd.Text = "";
                        txtGDriveFolderId.Text = "";
                        txtOAuthClientId.Text = "";
                        txtOAuthClientSecret.Text = "";
                        txtReceiverMailId.Text = "";
                        txtSenderMailId.Text = "";
                        txtSenderPassword.Text = "";
                        txtBackupPath.Text = "";
                        txtPathLink.Text = "";
                        txtAfterEveryMinute.Text = "1";
                        cmbActive.Text = "True";
                    }
                }
            }
            catch (MySqlException se)
            {
                MessageBox.Show(se.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void txtAfterEveryMinute_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets control keys such as Backspace through and drops everything else that is not a
            // digit; typing "5" is accepted, typing "a" is ignored.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void FTPINFO_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Enter before the focused control; the key press
            // is suppressed and focus moves forward through tab stops, wrapping after the last
            // one.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
    }
}
