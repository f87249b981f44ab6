/*
 * Each test starts from the same three LICENSEDETAIL rows: ZETA and ACME Active, BETA InActive.
 * xUnit builds a new class instance for every test, so the constructor reseeds them each time. The
 * tests open LICENSEHOME through the Ui helpers, type into its controls and click its buttons.
 * They then check the window's labels, lists and grid, the message-box texts collected in Shown,
 * and the rows read back from the database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LICENSE_DETAIL.Tests
{
    public class LicenseHomeTests : Ui
    {
        /// <summary>
        /// Connection-string setting name that Ui.Connect turns into the licence database.
        /// </summary>
        const string LIC = "PCSNPLICENSE";

        public LicenseHomeTests()
        {
            Exec(LIC, "delete from LICENSEDETAIL");
            // Rows go in as ZETA, ACME, BETA, so the alphabetical expectations later can pass only
            // if the form sorts them itself.
            Exec(LIC, "insert into LICENSEDETAIL values ('ZETA','M9','L9','2026-03-01','z','Active'),('ACME','M1','L1','2026-01-05','a','Active'),('BETA','M2','L2','2026-02-06','b','InActive')");
        }

        static string[] Column(LICENSEHOME home, int column)
        {
            // Reads one cell from every grid row as text, top to bottom. An empty cell would throw
            // at ToString.
            return Get<DataGridView>(home, "dgvLICDETAIL").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        /// <summary>
        /// Fields are set firm first, then machine, then licence, the order a user picks them. The
        /// choosing test shows that a firm repopulates the machine list, and a firm and machine
        /// repopulate the licence list.
        /// </summary>
        static void Fill(LICENSEHOME home, string firm, string machine, string licence, DateTime date, string other, string status)
        {
            Type(home, "cmbFNAME", firm);
            Type(home, "cmbMNAME", machine);
            Type(home, "cmbLICNO", licence);
            Get<DateTimePicker>(home, "dateLIC").Value = date;
            Type(home, "txtOTHERDETAIL", other);
            Type(home, "cmbSTATUS", status);
        }

        [Fact]
        public void Opens_with_counts_sorted_firms_and_grid()
        {
            LICENSEHOME home = Home(false);
            // label6 and label8 hold the Active and InActive counts: the seed has two Active
            // (ACME, ZETA) and one InActive (BETA).
            Assert.Equal("2", Get<Label>(home, "label6").Text);
            Assert.Equal("1", Get<Label>(home, "label8").Text);
            ComboBox firms = Get<ComboBox>(home, "cmbFNAME");
            Assert.Equal(new[] { "ACME", "BETA", "ZETA" }, firms.Items.Cast<object>().Select(firms.GetItemText));
            Assert.Equal(new[] { "ACME", "BETA", "ZETA" }, Column(home, 0));
            // Column 3 holds a DateTime rather than text; the first sorted row is ACME, dated 5
            // Jan 2026.
            Assert.Equal(new DateTime(2026, 1, 5), Get<DataGridView>(home, "dgvLICDETAIL").Rows[0].Cells[3].Value);
            Assert.Equal(new object[] { "Active", "InActive" }, Get<ComboBox>(home, "cmbSTATUS").Items.Cast<object>());
            Assert.Equal("LICENSE DETAIL", home.Text);
            // Opening the window must not raise any message box.
            Assert.Empty(Shown);
        }

        [Fact]
        public void Login_enables_the_admin_buttons_and_logout_disables_them()
        {
            string[] admin = { "btnPAYMENTDETAIL", "btnRPDETAIL", "btnCAQUERY", "btnSETENROLL", "btnED" };
            LICENSEHOME home = Home(false);
            Assert.All(admin, b => Assert.False(Get<Button>(home, b).Enabled));

            // The first attempt has the wrong user with the right password, the second the right
            // user with the wrong password, and each gives its own message in that order.
            Type(home, "txtUID", "someone");
            Type(home, "txtPWD", ADMIN_PASSWORD);
            Click(home, "btnLOGIN");
            Type(home, "txtUID", "licadmin");
            Type(home, "txtPWD", "wrong");
            Click(home, "btnLOGIN");
            Assert.Equal(new[] { "USER ID DOESN'T MATCH", "PASSWORD DOESN'T MATCH" }, Shown);
            Assert.All(admin, b => Assert.False(Get<Button>(home, b).Enabled));

            // Only the password is retyped, so the user id left from the failed attempt must still
            // be in txtUID.
            Type(home, "txtPWD", ADMIN_PASSWORD);
            Click(home, "btnLOGIN");
            Assert.All(admin, b => Assert.True(Get<Button>(home, b).Enabled));
            // A successful login clears the user id box.
            Assert.Equal("", Get<TextBox>(home, "txtUID").Text);

            Click(home, "btnLOGOUT");
            Assert.All(admin, b => Assert.False(Get<Button>(home, b).Enabled));
        }

        [Fact]
        public void Save_inserts_a_new_licence_then_updates_the_same_firm_and_licence()
        {
            LICENSEHOME home = Home(false);
            Fill(home, "NEWCO", "PC1", "N100", new DateTime(2026, 4, 1), "first", "Active");
            Click(home, "btnSAVE");
            Assert.Equal("LICENSE DETAIL SAVED SUCCESSFULLY", Shown.Last());
            Assert.Equal(new[] { "ACME", "BETA", "NEWCO", "ZETA" }, Column(home, 0));
            // NEWCO is Active, so the Active count goes from 2 to 3.
            Assert.Equal("3", Get<Label>(home, "label6").Text);
            Assert.Equal("", Get<ComboBox>(home, "cmbFNAME").Text);

            // Same firm and licence N100 but a different machine, date, detail and status: this
            // must update the existing row, not add a second one.
            Fill(home, "NEWCO", "PC2", "N100", new DateTime(2026, 5, 2), "second", "InActive");
            Click(home, "btnSAVE");
            Assert.Equal("LICENSE DETAIL UPDATED SUCCESSFULLY", Shown.Last());
            var rows = Rows(LIC, "select MachineName, LicenseDate, OtherDetail, Status from LICENSEDETAIL where FirmName='NEWCO'");
            // Assert.Single fails unless exactly one NEWCO row exists after both saves.
            Assert.Equal(new object[] { "PC2", new DateTime(2026, 5, 2), "second", "InActive" }, Assert.Single(rows));
            // NEWCO moved to InActive: Active is ACME and ZETA (2), InActive is BETA and NEWCO
            // (2).
            Assert.Equal("2", Get<Label>(home, "label6").Text);
            Assert.Equal("2", Get<Label>(home, "label8").Text);
            Assert.Equal(4, Column(home, 0).Length);
        }

        [Fact]
        public void Choosing_firm_machine_and_licence_fills_date_detail_and_status()
        {
            // A second BETA row gives BETA two machines, so the machine list has more than one
            // entry to filter.
            Exec(LIC, "insert into LICENSEDETAIL values ('BETA','M3','L3','2025-07-08','other machine','Active')");
            LICENSEHOME home = Home(false);
            Type(home, "cmbFNAME", "BETA");
            ComboBox machines = Get<ComboBox>(home, "cmbMNAME");
            // Sorted before comparing because only the set of machines is checked, not their
            // order.
            Assert.Equal(new[] { "M2", "M3" }, machines.Items.Cast<object>().Select(machines.GetItemText).OrderBy(m => m));
            Type(home, "cmbMNAME", "M3");
            ComboBox licences = Get<ComboBox>(home, "cmbLICNO");
            // The licence list is narrowed by both firm and machine, so BETA with M3 offers only
            // L3.
            Assert.Equal(new[] { "L3" }, licences.Items.Cast<object>().Select(licences.GetItemText));
            Type(home, "cmbLICNO", "L3");
            // Only the date part is compared, since the picker may also hold a time of day.
            Assert.Equal(new DateTime(2025, 7, 8), Get<DateTimePicker>(home, "dateLIC").Value.Date);
            Assert.Equal("other machine", Get<TextBox>(home, "txtOTHERDETAIL").Text);
            Assert.Equal("Active", Get<ComboBox>(home, "cmbSTATUS").Text);
            Assert.Empty(Shown);
        }

        [Fact]
        public void Delete_removes_an_existing_licence_and_refuses_a_missing_one()
        {
            LICENSEHOME home = Home(false);
            Type(home, "cmbFNAME", "ACME");
            // The licence NOPE is not stored for ACME, so delete must refuse and leave all three
            // grid rows.
            Type(home, "cmbLICNO", "NOPE");
            Click(home, "btnDELETE");
            Assert.Equal("LICENSE DETAIL DOESN'T EXIST", Shown.Last());
            Assert.Equal(3, Column(home, 0).Length);

            Type(home, "cmbMNAME", "M1");
            Type(home, "cmbLICNO", "L1");
            Click(home, "btnDELETE");
            Assert.Equal("LICENSE DETAIL DELETED SUCCESSFULLY", Shown.Last());
            Assert.Equal(new[] { "BETA", "ZETA" }, Column(home, 0));
            // With ACME gone, ZETA is the only Active row left.
            Assert.Equal("1", Get<Label>(home, "label6").Text);
            Assert.Empty(Rows(LIC, "select * from LICENSEDETAIL where FirmName='ACME'"));
        }

        [Fact]
        public void Reset_clears_the_fields_close_asks_first_and_keys_move_close_and_open_payments()
        {
            // Opened logged in, then every field is filled before Reset so each cleared value is a
            // real change.
            LICENSEHOME home = Home(true);
            Fill(home, "ACME", "M1", "L1", new DateTime(2026, 1, 5), "x", "Active");
            Click(home, "btnRESET");
            Assert.Equal(new[] { "", "", "", "" }, new[] { "cmbFNAME", "cmbMNAME", "cmbLICNO", "txtOTHERDETAIL" }.Select(n => Get<Control>(home, n).Text));

            Type(home, "cmbFNAME", "ACME");
            // F1 with a firm chosen must open a payment window.
            Key(home, Keys.F1);
            Assert.NotNull(Opened<PAYMENTFORM>());

            // With Cancel as the answer, both the Close button and Escape ask the same question
            // and the window survives.
            Answer = DialogResult.Cancel;
            Click(home, "btnCLOSE");
            Key(home, Keys.Escape);
            Assert.Equal(new[] { "Do You want to Close ?", "Do You want to Close ?" }, Shown);
            Assert.False(home.IsDisposed);
            Answer = DialogResult.OK;
            Click(home, "btnCLOSE");
            // Either a disposed or a hidden window counts as closed.
            Assert.True(home.IsDisposed || !home.Visible);
        }
    }
}
