/*
 * Collects one installation's firm, location, licence number, machine name and software type, then
 * opens a follow-up form for it. Each button first requires a firm through CHECKFIRM, builds the
 * target form, and passes it to SHOWFORM. SHOWFORM hands the five controls to that form's FARSDATA
 * or DBCDATA method and then shows the form without blocking this window. The attributes and
 * active features buttons pick the form class from the software type text, and a type that matches
 * no case opens nothing.
 */
using System;
using System.Windows.Forms;

namespace LICENSE_DETAIL
{
    /// <summary>
    /// Chooses one installation (firm, location, licence number, machine, software type) and opens
    /// the per-installation forms for it.
    /// </summary>
    public partial class LICENSEACTIVE : Form
    {
        /// <summary>
        /// Used to hand the five installation controls to FARSDATA or DBCDATA before a form is shown.
        /// </summary>
        public delegate void delPASSFARS(ComboBox cmbfm, ComboBox cmbloc, TextBox txtlic, ComboBox cmbmnm, ComboBox cmbsofttp);

        public LICENSEACTIVE()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A firm must be typed, because every form keys its rows by it.
        /// </summary>
        private bool CHECKFIRM()
        {
            // Because of the trim, a firm of only spaces counts as empty; on failure focus moves
            // back to the firm box and the caller returns.
            if (string.IsNullOrEmpty(cmbFIRM.Text.Trim()))
            {
                MessageBox.Show("PLEASE SELECT FIRM NAME", "EMPTY", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbFIRM.Focus();
                return false;
            }
            return true;
        }

        private void SHOWFORM(Form fm, delPASSFARS delFars)
        {
            // The controls themselves are passed, not their text, and the call comes before Show,
            // so the receiving method runs before the form's Load event.
            delFars(cmbFIRM, cmbLOCATION, txtLICENSENO, cmbMACHINENAME, cmbSOFTWARETYPE);
            fm.Show();
        }

        private void btnATTRIBUTES_Click(object sender, EventArgs e)
        {
            if (!CHECKFIRM()) return;
            // Matching is exact and case-sensitive on the trimmed text, so a typed "book" or an
            // empty type matches no case and no form opens, with no message shown.
            switch (cmbSOFTWARETYPE.Text.Trim())
            {
                case "AUTOPART": AUTOPARTATTRIBUTES ap = new AUTOPARTATTRIBUTES(); SHOWFORM(ap, ap.FARSDATA); break;
                case "BOOK": BOOKATTRIBUTES bk = new BOOKATTRIBUTES(); SHOWFORM(bk, bk.FARSDATA); break;
                case "GARMENT": GARMENTATTRIBUTES gm = new GARMENTATTRIBUTES(); SHOWFORM(gm, gm.FARSDATA); break;
                case "RESTAURANT": RESTAURANTATTRIBUTES rs = new RESTAURANTATTRIBUTES(); SHOWFORM(rs, rs.FARSDATA); break;
                case "RETAIL": RETAILATTRIBUTES rt = new RETAILATTRIBUTES(); SHOWFORM(rt, rt.FARSDATA); break;
                case "SALON": SALONATTRIBUTES sl = new SALONATTRIBUTES(); SHOWFORM(sl, sl.FARSDATA); break;
            }
        }

        private void btnACTIVEFEATURES_Click(object sender, EventArgs e)
        {
            if (!CHECKFIRM()) return;
            // AUTOPART has no active features form, so nothing opens for it.
            switch (cmbSOFTWARETYPE.Text.Trim())
            {
                case "BOOK": BOOKACTIVEFEATURES bk = new BOOKACTIVEFEATURES(); SHOWFORM(bk, bk.FARSDATA); break;
                case "GARMENT": GARMENTACTIVEFEATURES gm = new GARMENTACTIVEFEATURES(); SHOWFORM(gm, gm.FARSDATA); break;
                case "RESTAURANT": RESTAURANTACTIVEFEATURES rs = new RESTAURANTACTIVEFEATURES(); SHOWFORM(rs, rs.FARSDATA); break;
                case "RETAIL": RETAILACTIVEFEATURES rt = new RETAILACTIVEFEATURES(); SHOWFORM(rt, rt.FARSDATA); break;
                case "SALON": SALONACTIVEFEATURES sl = new SALONACTIVEFEATURES(); SHOWFORM(sl, sl.FARSDATA); break;
            }
        }

        private void btnDBCONFIG_Click(object sender, EventArgs e)
        {
            if (!CHECKFIRM()) return;
            // DB config, FTP info and update/delete open the same form for every software type,
            // even an empty one.
            DBConfiguration db = new DBConfiguration();
            SHOWFORM(db, db.DBCDATA);
        }

        private void btnFTPINFO_Click(object sender, EventArgs e)
        {
            if (!CHECKFIRM()) return;
            FTPINFO ftp = new FTPINFO();
            SHOWFORM(ftp, ftp.FARSDATA);
        }

        private void btnUPDATEDELETE_Click(object sender, EventArgs e)
        {
            if (!CHECKFIRM()) return;
            UPDATEDELETELICENSE ud = new UPDATEDELETELICENSE();
            SHOWFORM(ud, ud.FARSDATA);
        }
    }
}
