using System;
using System.Windows.Forms;

namespace LICENSE_DETAIL
{
    /// <summary>
    /// The ED window. The code names nothing of it but its name, so it holds only a CLOSE button.
    /// </summary>
    public partial class EDFORM : Form
    {
        public EDFORM()
        {
            InitializeComponent();
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
