/*
 * Drives the admin windows reached from LICENSEHOME through the Ui helpers and checks both what
 * they show and what they write. Each test types into controls and clicks buttons, then reads rows
 * back from the database named by LIC or FARS. Messages are checked in Shown in the order they
 * appeared. Firm and table names come from Unique, so each test filters on rows it wrote itself.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LICENSE_DETAIL.Tests
{
    public class AdminFormsTests : Ui
    {
        /// <summary>
        /// LIC is the connection-string name RPDETAIL also reads. FARS names the database that the
        /// create/alter and enroll windows write to.
        /// </summary>
        const string LIC = "PCSNPLICENSE", FARS = "TELRONO_FARS";

        [Fact]
        public void A_payment_saved_for_a_firm_is_listed_with_its_total_in_rp_detail()
        {
            string firm = Unique("PAY");
            LICENSEHOME home = Home(true);
            Click(home, "btnPAYMENTDETAIL");
            Assert.Equal("PLEASE SELECT FIRM NAME", Shown.Single());
            Assert.Null(Opened<PAYMENTFORM>());

            Type(home, "cmbFNAME", firm);
            Click(home, "btnPAYMENTDETAIL");
            PAYMENTFORM pay = Opened<PAYMENTFORM>();
            // The later-dated payment is saved first, so the grid order checked at the end can
            // only come from RPDETAIL's order by PaymentDate, not from insertion order.
            Get<DateTimePicker>(pay, "dtpPAYMENTDATE").Value = new DateTime(2026, 3, 2);
            Type(pay, "txtAMOUNT", "1500.50");
            Type(pay, "txtREMARK", "second");
            Click(pay, "btnSAVE");
            Get<DateTimePicker>(pay, "dtpPAYMENTDATE").Value = new DateTime(2026, 1, 9);
            Type(pay, "txtAMOUNT", "250");
            Type(pay, "txtREMARK", "first");
            Click(pay, "btnSAVE");
            // An amount that is not a number must not be saved: the fourth message is something
            // other than success, and only two rows exist.
            Type(pay, "txtAMOUNT", "lots");
            Click(pay, "btnSAVE");
            Assert.Equal(new[] { "PLEASE SELECT FIRM NAME", "PAYMENT DETAIL SAVED SUCCESSFULLY", "PAYMENT DETAIL SAVED SUCCESSFULLY" }, Shown.Take(3));
            Assert.NotEqual("PAYMENT DETAIL SAVED SUCCESSFULLY", Shown[3]);
            Assert.Equal(2, Rows(LIC, "select * from PAYMENTDETAIL where FirmName=@p0", firm).Count);

            Click(home, "btnRPDETAIL");
            RPDETAIL rp = Opened<RPDETAIL>();
            var grid = Get<DataGridView>(rp, "dgvPAYMENT");
            Assert.Equal(new[] { "first", "second" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Remark"].Value.ToString()));
            // The label holds Sum(Amount) over the two rows: 250 + 1500.50 = 1750.50.
            Assert.Equal(1750.50m, Convert.ToDecimal(Get<Label>(rp, "lblTOTAL").Text));
        }

        [Fact]
        public void Create_alter_query_runs_on_telrono_fars_and_shows_a_failing_statement()
        {
            string table = Unique("T_");
            LICENSEHOME home = Home(true);
            Click(home, "btnCAQUERY");
            CREATEALTERQUERY q = Opened<CREATEALTERQUERY>();
            Type(q, "txtQUERY", "create table " + table + " (ID int)");
            Click(q, "btnEXECUTE");
            Assert.Equal("QUERY EXECUTED SUCCESSFULLY", Shown.Single());
            // information_schema is queried with database(), so the table must exist in the FARS
            // database itself.
            Assert.Single(Rows(FARS, "select * from information_schema.tables where table_schema=database() and table_name=@p0", table));

            Type(q, "txtQUERY", "alter table " + table + " add NAME nvarchar(20)");
            Click(q, "btnEXECUTE");
            // Running the same alter twice makes the second one fail, and its message is the
            // database's duplicate-column error as shown to the user.
            Type(q, "txtQUERY", "alter table " + table + " add NAME nvarchar(20)");
            Click(q, "btnEXECUTE");
            Assert.Equal("QUERY EXECUTED SUCCESSFULLY", Shown[1]);
            Assert.Contains("Duplicate column name", Shown[2]);
            // The test drops its own table, since nothing above removes it.
            Exec(FARS, "drop table " + table);
        }

        [Fact]
        public void Ed_opens_a_window_titled_ed_that_closes()
        {
            LICENSEHOME home = Home(true);
            Click(home, "btnED");
            EDFORM ed = Opened<EDFORM>();
            Assert.Equal("ED", ed.Text);
            Click(ed, "btnCLOSE");
            Assert.Null(Opened<EDFORM>());
        }

        [Fact]
        public void Set_enroll_opens_the_form_of_the_chosen_type_for_the_typed_installation()
        {
            LICENSEHOME home = Home(true);
            Click(home, "btnSETENROLL");
            LICENSEACTIVE active = Opened<LICENSEACTIVE>();
            foreach (string b in new[] { "btnATTRIBUTES", "btnACTIVEFEATURES", "btnDBCONFIG", "btnFTPINFO", "btnUPDATEDELETE" })
                Click(active, b);
            // Each of the five buttons, pressed with no firm, only shows the prompt, so just the
            // two windows already open remain.
            Assert.Equal(Enumerable.Repeat("PLEASE SELECT FIRM NAME", 5), Shown);
            Assert.Equal(2, Application.OpenForms.Count);

            string firm = Unique("ENR");
            Type(active, "cmbFIRM", firm);
            Type(active, "cmbLOCATION", "PUNE");
            Type(active, "txtLICENSENO", "LIC-7");
            Type(active, "cmbMACHINENAME", "SERVER1");
            Type(active, "cmbSOFTWARETYPE", "AUTOPART");
            Click(active, "btnACTIVEFEATURES");
            // For AUTOPART the active-features button opens no form.
            Assert.Equal(2, Application.OpenForms.Count);
            Click(active, "btnATTRIBUTES");
            AUTOPARTATTRIBUTES attributes = Opened<AUTOPARTATTRIBUTES>();
            Get<CheckedListBox>(attributes, "checkedListBox1").SetItemChecked(0, true);
            Click(attributes, "btnApply");
            Assert.Equal("Record Saved Successfully", Shown.Last());
            var rows = Rows(FARS, "select Active, Machine_Name, SoftwareType, LicenseNo, Location from TELRONO_ATTRIBUTES where Firm=@p0", firm);
            // Apply writes one row per attribute, 74 for AUTOPART, each carrying the typed
            // installation fields, and only the ticked first item is True.
            Assert.Equal(74, rows.Count);
            Assert.All(rows, r => Assert.Equal(new object[] { "SERVER1", "AUTOPART", "LIC-7", "PUNE" }, r.Skip(1)));
            Assert.Single(rows, r => (string)r[0] == "True");

            Type(active, "cmbSOFTWARETYPE", "BOOK");
            Click(active, "btnACTIVEFEATURES");
            Assert.NotNull(Opened<BOOKACTIVEFEATURES>());
            Click(active, "btnDBCONFIG");
            Click(active, "btnFTPINFO");
            Click(active, "btnUPDATEDELETE");
            // The update form starts with the licence typed on the enroll window.
            Assert.Equal("LIC-7", Get<TextBox>(Opened<UPDATEDELETELICENSE>(), "txtNEWLICENSENO").Text);
            Assert.NotNull(Opened<DBConfiguration>());
            Assert.NotNull(Opened<FTPINFO>());
        }
    }
}
