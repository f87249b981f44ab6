using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace LICENSE_DETAIL
{
    /// <summary>
    /// Records a payment for the firm chosen on the home window.
    /// </summary>
    public partial class PAYMENTFORM : Form
    {
        SqlConnection con = new SqlConnection();
        SqlCommand cmd;
        string firm;

        public PAYMENTFORM()
        {
            con.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["PCSNPLICENSE"].ConnectionString;
            InitializeComponent();
        }

        /// <summary>
        /// Takes the firm from the home window's combo before the form is shown.
        /// </summary>
        public void FIRMDATA(ComboBox fm)
        {
            firm = fm.Text.Trim();
            lblFIRM.Text = firm;
        }

        private void btnSAVE_Click(object sender, EventArgs e)
        {
            try
            {
                cmd = new SqlCommand("insert into PAYMENTDETAIL(FirmName,PaymentDate,Amount,Remark)values(@FirmName,@PaymentDate,@Amount,@Remark)", con);
                cmd.Parameters.AddWithValue("@FirmName", firm);
                cmd.Parameters.AddWithValue("@PaymentDate", dtpPAYMENTDATE.Value.Date);
                // An amount that is not a number throws FormatException into the general catch,
                // and nothing is written.
                cmd.Parameters.AddWithValue("@Amount", Convert.ToDecimal(txtAMOUNT.Text.Trim()));
                cmd.Parameters.AddWithValue("@Remark", txtREMARK.Text.Trim());
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("PAYMENT DETAIL SAVED SUCCESSFULLY");
                txtAMOUNT.Text = "";
                txtREMARK.Text = "";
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
            this.Close();
        }
    }
}
