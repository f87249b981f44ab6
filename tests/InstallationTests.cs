/*
 * Tests the per-installation windows reached from LICENSEACTIVE: FTP info, DB configuration,
 * update/delete, and the attribute and active-feature lists. Enroll fills the enroll window's five
 * installation fields. Each test then works through one window and reads the FARS tables back with
 * Rows to check what was saved, replaced or deleted. Seed, Keys and Press serve the update/delete
 * test, and Ticks is shared by both list Theories.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LICENSE_DETAIL.Tests
{
    public class InstallationTests : Ui
    {
        const string FARS = "TELRONO_FARS";
        /// <summary>
        /// xUnit builds a new object for each test, so each test and each Theory case gets its own
        /// firm.
        /// </summary>
        readonly string firm = Unique("INST");

        LICENSEACTIVE Enroll(string type, string firmName = null, string licence = "LIC-1")
        {
            // An enroll window that is already open is reused, so a second Enroll only retypes its
            // fields. Otherwise one is opened through Home(true).
            LICENSEACTIVE active = Opened<LICENSEACTIVE>();
            if (active == null)
            {
                Click(Home(true), "btnSETENROLL");
                active = Opened<LICENSEACTIVE>();
            }
            Type(active, "cmbFIRM", firmName ?? firm);
            Type(active, "cmbLOCATION", "PUNE");
            Type(active, "txtLICENSENO", licence);
            Type(active, "cmbMACHINENAME", "SERVER1");
            Type(active, "cmbSOFTWARETYPE", type);
            return active;
        }

        /// <summary>
        /// Putting ActiveControl on from and then on to moves focus out of from, which raises its
        /// Leave event; FTPINFO loads a saved session at that point.
        /// </summary>
        static void Leave(Form form, string from, string to)
        {
            form.ActiveControl = Get<Control>(form, from);
            form.ActiveControl = Get<Control>(form, to);
        }

        [Fact]
        public void Ftp_info_is_saved_loaded_on_leaving_the_session_and_deleted()
        {
            Click(Enroll("RETAIL"), "btnFTPINFO");
            FTPINFO ftp = Opened<FTPINFO>();
            Type(ftp, "cmbSESSION", "S1");
            Leave(ftp, "cmbSESSION", "txtDBName");
            Type(ftp, "txtDBName", "shopdb");
            Type(ftp, "txtFTPHost", "ftp.local");
            Type(ftp, "txtAfterEveryMinute", "15");
            Type(ftp, "cmbActive", "False");
            Click(ftp, "btnSAVEFTP");
            Assert.Equal("FTP Config Saved Successfully", Shown.Last());
            // A successful save clears the form, so values seen after leaving the session again
            // can only come from the database.
            Assert.Equal("", Get<TextBox>(ftp, "txtDBName").Text);

            Type(ftp, "cmbSESSION", "S1");
            Leave(ftp, "cmbSESSION", "txtDBName");
            Assert.Equal("shopdb", Get<TextBox>(ftp, "txtDBName").Text);
            Assert.Equal("15", Get<TextBox>(ftp, "txtAfterEveryMinute").Text);
            Assert.Equal("False", Get<ComboBox>(ftp, "cmbActive").Text);
            Assert.Single(Rows(FARS, "select * from TELRONO_FTPINFO where Firm=@p0 and ServerName='SERVER1' and LicenseNo='LIC-1' and Location='PUNE' and SoftwareType='RETAIL' and Session='S1'", firm));

            // An emptied minutes box fails the insert: the saved row stays as it was.
            Type(ftp, "txtAfterEveryMinute", "");
            Click(ftp, "btnSAVEFTP");
            Assert.Contains("BackupTime", Shown.Last());
            Assert.Equal(15, Assert.Single(Rows(FARS, "select BackupTime from TELRONO_FTPINFO where Firm=@p0", firm))[0]);

            Click(ftp, "btnDELETEFTP");
            Assert.Equal("FTP Config Deleted Successfully", Shown.Last());
            Assert.Empty(Rows(FARS, "select * from TELRONO_FTPINFO where Firm=@p0", firm));

            TextBox minutes = Get<TextBox>(ftp, "txtAfterEveryMinute");
            // OnKeyPress is protected, so it is called through reflection to run the text box's
            // KeyPress handlers. A Handled letter is one the box refuses, while the digit goes
            // through.
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            var letter = new KeyPressEventArgs('a');
            var digit = new KeyPressEventArgs('7');
            onKeyPress.Invoke(minutes, new object[] { letter });
            onKeyPress.Invoke(minutes, new object[] { digit });
            Assert.True(letter.Handled);
            Assert.False(digit.Handled);
        }

        [Fact]
        public void Db_config_saves_lists_loads_replaces_and_deletes_a_session()
        {
            Click(Enroll("SALON"), "btnDBCONFIG");
            DBConfiguration db = Opened<DBConfiguration>();
            Type(db, "cmbSESSION", "2026-27");
            // Typing a session that has not been saved yet resets the four boxes to the defaults
            // 0, 0, M and N.
            Assert.Equal(new[] { "0", "0", "M", "N" }, new[] { "txtTotItem", "txtTotFirm", "cmbPlanType", "cmbDF" }.Select(n => Get<Control>(db, n).Text));
            Type(db, "txtTotItem", "250");
            Type(db, "txtTotFirm", "3");
            Type(db, "cmbPlanType", "Y");
            Type(db, "cmbDF", "Y");
            Click(db, "btnSAVECONFIG");
            Assert.Equal("DB Config Saved Successfully", Shown.Single());
            ComboBox sessions = Get<ComboBox>(db, "cmbSESSION");
            // After the save, the session combo lists exactly the saved session.
            Assert.Equal(new[] { "2026-27" }, sessions.Items.Cast<object>().Select(sessions.GetItemText));

            Type(db, "cmbSESSION", "2026-27");
            Assert.Equal(new[] { "250", "3", "Y", "Y" }, new[] { "txtTotItem", "txtTotFirm", "cmbPlanType", "cmbDF" }.Select(n => Get<Control>(db, n).Text));
            Type(db, "txtTotItem", "300");
            Click(db, "btnSAVECONFIG");
            var rows = Rows(FARS, "select TOTITEM, TOTFIRM, MACHINE_NAME from TELRONO_DBCONFIG where FIRM=@p0 and LOCATION='PUNE' and LICENSENO='LIC-1' and SOFTWARETYPE='SALON' and SESSION='2026-27'", firm);
            // Saving the same session again replaces its row rather than adding one: a single row,
            // with TOTITEM now 300 and the machine name from the enroll window.
            Assert.Equal(new object[] { 300, 3, "SERVER1" }, Assert.Single(rows));

            // A limit that is not a number fails the insert: the saved row stays, and the next save works.
            Type(db, "cmbSESSION", "2026-27");
            Type(db, "txtTotItem", "many");
            Click(db, "btnSAVECONFIG");
            Assert.Contains("TOTITEM", Shown.Last());
            Assert.Equal(300, Assert.Single(Rows(FARS, "select TOTITEM from TELRONO_DBCONFIG where FIRM=@p0", firm))[0]);
            Type(db, "txtTotItem", "400");
            Click(db, "btnSAVECONFIG");
            Assert.Equal("DB Config Saved Successfully", Shown.Last());

            Type(db, "cmbSESSION", "2026-27");
            Click(db, "btnDELETE");
            Assert.Empty(Rows(FARS, "select * from TELRONO_DBCONFIG where FIRM=@p0", firm));
            // Four messages: the three saves and the refused one. The delete itself shows none.
            Assert.Equal(4, Shown.Count);
        }

        /// <summary>
        /// The five tables, in the order of the buttons Press clicks.
        /// </summary>
        static readonly string[] Tables = { "TELRONO_FTPINFO", "TELRONO_DBCONFIG", "TELRONO_ADMINNO", "TELRONO_ATTRIBUTES", "TELRONO_ACTIVEFEATURE" };

        /// <summary>
        /// Writes one row per table with licence OLD for this firm at the given location, so the
        /// update test can check that rows at a second location are left alone.
        /// </summary>
        void Seed(string location)
        {
            Exec(FARS, "insert into TELRONO_FTPINFO(ServerName,SoftwareType,LicenseNo,Location,Session,Firm) values('SERVER1','RETAIL','OLD',@p0,'S1',@p1)", location, firm);
            Exec(FARS, "insert into TELRONO_DBCONFIG(SESSION,SOFTWARETYPE,MACHINE_NAME,LICENSENO,LOCATION,FIRM) values('S1','RETAIL','SERVER1','OLD',@p0,@p1)", location, firm);
            Exec(FARS, "insert into TELRONO_ADMINNO(Machine_Name,SoftwareType,LicenseNo,Location,Firm) values('SERVER1','RETAIL','OLD',@p0,@p1)", location, firm);
            Exec(FARS, "insert into TELRONO_ATTRIBUTES(Attributes,Active,Machine_Name,SoftwareType,LicenseNo,Location,Firm) values('A','True','SERVER1','RETAIL','OLD',@p0,@p1)", location, firm);
            Exec(FARS, "insert into TELRONO_ACTIVEFEATURE(SoftwareType,Module_Name,Active,LicenseNo,Location,Firm) values('RETAIL','M','True','OLD',@p0,@p1)", location, firm);
        }

        static string[] Keys(string table, string location, string firmName)
        {
            // The table name is joined into the SQL text, and only the fixed names in Tables are
            // passed here.
            return Rows(FARS, "select LicenseNo from " + table + " where Location=@p0 and Firm=@p1", location, firmName).Select(r => (string)r[0]).ToArray();
        }

        void Press(string firmName, string licence, string action, string updateType, string oldLicence = "")
        {
            // Opens the update/delete form from the enroll window with this firm and licence, sets
            // the action and update type, and clicks all five buttons in Tables order.
            Click(Enroll("RETAIL", firmName, licence), "btnUPDATEDELETE");
            UPDATEDELETELICENSE ud = Opened<UPDATEDELETELICENSE>();
            Type(ud, "cmbACTIONTYPE", action);
            Type(ud, "cmbUpdateType", updateType);
            Type(ud, "txtOLDLICENSENO", oldLicence);
            foreach (string b in new[] { "btnUDFTP", "btnUDDBCONFIG", "btnUDADMININFO", "btnUDATTRIBUTES", "btnUDAF" }) Click(ud, b);
            // Closing the form means the next Press works on a newly opened one.
            ud.Close();
        }

        [Fact]
        public void Update_delete_moves_an_installation_to_a_new_licence_and_firm_then_deletes_it()
        {
            Seed("PUNE");
            Seed("NASIK");
            string newFirm = Unique("MOVED");

            // Update License with old licence OLD moves PUNE's rows from OLD to NEW in every
            // table, and each button shows its own message.
            Press(firm, "NEW", "Update", "License", "OLD");
            Assert.All(Tables, t => Assert.Equal(new[] { "NEW" }, Keys(t, "PUNE", firm)));
            Assert.Equal(new[] { "FIRM FTP LICENSE UPDATED SUCCESFULLY", "FIRM DB CONIFG LICENSE UPDATED SUCCESFULLY", "FIRM ADMIN INFO LICENSE UPDATED SUCCESFULLY",
                                 "FIRM ATTRIBUTES LICENSE UPDATED SUCCESFULLY", "FIRM ACTIVE FEATURE LICENSE UPDATED SUCCESFULLY" }, Shown);

            // Update Firm, with no old licence, moves the NEW rows from the test's firm to
            // newFirm.
            Press(newFirm, "NEW", "Update", "Firm");
            Assert.All(Tables, t => Assert.Equal(new[] { "NEW" }, Keys(t, "PUNE", newFirm)));
            Assert.All(Tables, t => Assert.Empty(Keys(t, "PUNE", firm)));

            // Delete Firm removes them, and the last button's message is the active-feature one.
            Press(newFirm, "NEW", "Delete", "Firm");
            Assert.All(Tables, t => Assert.Empty(Keys(t, "PUNE", newFirm)));
            Assert.Equal("FIRM ACTIVE FEATURE LICENSE DELETED SUCCESFULLY", Shown.Last());
            // The NASIK rows were never touched, so firm and licence OLD remain.
            Assert.All(Tables, t => Assert.Equal(new[] { "OLD" }, Keys(t, "NASIK", firm)));
        }

        [Theory]
        [InlineData("AUTOPART"), InlineData("BOOK"), InlineData("GARMENT"), InlineData("RESTAURANT"), InlineData("RETAIL"), InlineData("SALON")]
        public void Attributes_apply_replaces_the_rows_reopen_shows_the_ticks_and_f1_keeps_other_rows(string type)
        {
            Ticks(type, "ATTRIBUTES", "btnApply",
                  "select Attributes, Active from TELRONO_ATTRIBUTES where Firm=@p0 and Location='PUNE' and LicenseNo='LIC-1' and Machine_Name='SERVER1' and SoftwareType=@p1",
                  "insert into TELRONO_ATTRIBUTES values('NOT LISTED','True','SERVER1',@p1,'LIC-1','PUNE',@p0)");
        }

        [Theory]
        [InlineData("BOOK"), InlineData("GARMENT"), InlineData("RESTAURANT"), InlineData("RETAIL"), InlineData("SALON")]
        public void Active_features_save_replaces_the_rows_reopen_shows_the_ticks_and_f1_keeps_other_rows(string type)
        {
            Ticks(type, "ACTIVEFEATURES", "btnSave",
                  "select Module_Name, Active from TELRONO_ACTIVEFEATURE where Firm=@p0 and Location='PUNE' and LicenseNo='LIC-1' and SoftwareType=@p1",
                  "insert into TELRONO_ACTIVEFEATURE values(@p1,'NOT LISTED','True','LIC-1','PUNE',@p0)");
        }

        [Fact]
        public void Active_features_save_that_fails_shows_the_error()
        {
            LICENSEACTIVE active = Enroll("SALON");
            // A 101-character location makes the save fail, and the error that is shown names the
            // Location column.
            Type(active, "cmbLOCATION", new string('P', 101));
            Click(active, "btnACTIVEFEATURES");
            Click(Opened<SALONACTIVEFEATURES>(), "btnSave");
            Assert.Contains("Location", Assert.Single(Shown));
        }

        /// <summary>
        /// Save replaces the installation's rows with one per list item, reopening shows the same
        /// ticks, and F1 updates or inserts the listed items while a row for an unlisted name stays.
        /// </summary>
        void Ticks(string type, string kind, string save, string select, string insertUnlisted)
        {
            LICENSEACTIVE active = Enroll(type);
            Click(active, "btn" + kind);
            // The window just opened is the last one in OpenForms. Its class name must be type
            // plus kind, so BOOK and ACTIVEFEATURES give BOOKACTIVEFEATURES.
            Form form = Application.OpenForms.Cast<Form>().Last();
            Assert.Equal(type + kind, form.GetType().Name);
            CheckedListBox list = Get<CheckedListBox>(form, "checkedListBox1");
            string first = (string)list.Items[0], second = (string)list.Items[1], third = (string)list.Items[2];
            list.SetItemChecked(0, true);
            list.SetItemChecked(2, true);
            Click(form, save);
            var rows = Rows(FARS, select, firm, type);
            // Save writes one row per list item, ticked or not, with Active True only for the
            // first and third items.
            Assert.Equal(list.Items.Count, rows.Count);
            Assert.Equal(new[] { first, third }, rows.Where(r => (string)r[1] == "True").Select(r => (string)r[0]).OrderBy(a => a));

            Click(active, "btn" + kind);
            Form again = Application.OpenForms.Cast<Form>().Last();
            CheckedListBox ticks = Get<CheckedListBox>(again, "checkedListBox1");
            // Reopening the window ticks exactly the items whose rows say True.
            Assert.Equal(new[] { first, third }, ticks.CheckedItems.Cast<string>());

            // A row for a name not in the list is added straight to the table before F1 is
            // pressed.
            Exec(FARS, insertUnlisted, firm, type);
            ticks.SetItemChecked(0, false);
            ticks.SetItemChecked(1, true);
            Key(again, System.Windows.Forms.Keys.F1);
            rows = Rows(FARS, select, firm, type);
            // F1 keeps the unlisted row, so there is one more row than there are items. The True
            // names are then NOT LISTED, second and third, with NOT LISTED sorted first by its
            // empty key.
            Assert.Equal(list.Items.Count + 1, rows.Count);
            Assert.Equal(new[] { "NOT LISTED", second, third }, rows.Where(r => (string)r[1] == "True").Select(r => (string)r[0]).OrderBy(a => a == "NOT LISTED" ? "" : a));

            Click(again, save);
            // A second Save deletes the unlisted row, leaving one row per item again.
            Assert.Equal(list.Items.Count, Rows(FARS, select, firm, type).Count);
            // Three messages: two from the saves and one from F1, which shows the same text.
            Assert.Equal(new[] { "Record Saved Successfully", "Record Saved Successfully", "Record Saved Successfully" }, Shown);
        }
    }
}
