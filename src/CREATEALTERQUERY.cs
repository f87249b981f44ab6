/*
 * Sends the trimmed text of the query box to the database named by the TELRONO_FARS connection
 * string as one non-query command, opening the connection only for that call. Every outcome ends
 * in a message box, and the connection is closed in every case.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace LICENSE_DETAIL
{
    /// <summary>
    /// Runs a create or alter statement typed by the admin on TELRONO_FARS.
    /// </summary>
    public partial class CREATEALTERQUERY : Form
    {
        MySqlConnection con = new MySqlConnection();
        MySqlCommand cmd;

        public CREATEALTERQUERY()
        {
            con = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["TELRONO_FARS"].ConnectionString);
            InitializeComponent();
        }

        private void btnEXECUTE_Click(object sender, EventArgs e)
        {
            try
            {
                cmd = new MySqlCommand(txtQUERY.Text.Trim(), con);
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("QUERY EXECUTED SUCCESSFULLY");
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
                // Runs after success or failure, so a command that throws after Open still leaves
                // the connection closed.
                con.Close();
            }
        }
    }
}
