/*
 * Shows one firm's payments in a grid, oldest first, with their sum in a label. The caller hands
 * over the firm through FIRMDATA before the form loads. The Load handler then reads that firm's
 * PAYMENTDETAIL rows with a parameterized query, binds them to dgvPAYMENT and totals the Amount
 * column.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace LICENSE_DETAIL
{
    /// <summary>
    /// Lists the payments of the firm chosen on the home window, with their total.
    /// </summary>
    public partial class RPDETAIL : Form
    {
        SqlConnection con = new SqlConnection();
        SqlDataAdapter da;
        DataTable dt;
        string firm;

        public RPDETAIL()
        {
            con.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["PCSNPLICENSE"].ConnectionString;
            InitializeComponent();
        }

        /// <summary>
        /// Takes the firm from the home window's combo before the form is shown.
        /// </summary>
        public void FIRMDATA(ComboBox fm)
        {
            // The text is trimmed, so the query matches the firm name without any surrounding
            // spaces.
            firm = fm.Text.Trim();
            lblFIRM.Text = firm;
        }

        private void RPDETAIL_Load(object sender, EventArgs e)
        {
            try
            {
                da = new SqlDataAdapter("select PaymentDate,Amount,Remark from PAYMENTDETAIL where FirmName=@FirmName order by PaymentDate", con);
                da.SelectCommand.Parameters.AddWithValue("@FirmName", firm);
                dt = new DataTable();
                da.Fill(dt);
                dgvPAYMENT.DataSource = dt;
                // With no rows the total is not computed, so lblTOTAL keeps its designer text.
                // Otherwise Sum over Amount is shown, so payments of 250 and 1500.50 give 1750.50.
                if (dt.Rows.Count > 0)
                {
                    lblTOTAL.Text = dt.Compute("Sum(Amount)", "").ToString();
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
    }
}
