/*
 * Test base class that drives Windows Forms windows in-process. A WinForms timer, started in the
 * constructor, watches the open forms. Any message box it has not yet seen has its text recorded
 * in Shown and is answered with Answer. The static helpers find controls by name, set text, click,
 * send keys, and read or write MySQL directly so tests can check stored rows. The assembly
 * attribute turns off parallel tests, since all tests share Application.OpenForms and the same
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LICENSE_DETAIL.Tests
{
    /// <summary>
    /// Drives the program's windows as a user does: finds controls by name, clicks buttons, answers
    /// message boxes, and reads MariaDB directly to see what a job wrote.
    /// </summary>
    public abstract class Ui : IDisposable
    {
        public const string ADMIN_PASSWORD = "ADMIN_PASSWORD_PLACEHOLDER";

        /// <summary>The texts of the message boxes shown so far, in order.</summary>
        public readonly List<string> Shown = new List<string>();
        /// <summary>
        /// The result given to every message box from now on. Tests change it before a call that
        /// will ask a question.
        /// </summary>
        public DialogResult Answer = DialogResult.OK;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it also runs while a modal message box
        /// blocks the test.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 20 };
        /// <summary>
        /// Boxes already recorded, so a box still open on the next tick, 20 ms later, is not
        /// recorded twice.
        /// </summary>
        readonly HashSet<Form> answered = new HashSet<Form>();

        protected Ui()
        {
            // MessageBox.Show runs its own modal loop, in which this timer ticks and answers it.
            timer.Tick += (s, e) =>
            {
                // Copied to a list first because setting DialogResult closes the form and changes
                // OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name != "MessageBoxForm" || !answered.Add(f)) continue;
                    // The message text is read from a private field of the message-box form by
                    // reflection, since the box exposes no public text.
                    Shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = Answer;
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            // Disposes every window left open, so the next test starts with no stray forms or
            // message boxes.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        public static T Get<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls. Single throws when no control or more than one control
            // has the name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Type(Control parent, string name, string text)
        {
            // Setting Text raises the control's TextChanged event, which the tests rely on to
            // trigger the form's reactions.
            Get<Control>(parent, name).Text = text;
        }

        public static void Click(Control parent, string name)
        {
            Get<Button>(parent, name).PerformClick();
        }

        public static void Key(Control target, Keys key)
        {
            // Calls the protected OnKeyDown, so the form's KeyDown handlers run as if the key had
            // been pressed on it.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { new KeyEventArgs(key) });
        }

        public static T Opened<T>() where T : Form
        {
            // The most recently opened form of that type, or null if none is open.
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            // Pumps pending messages so the form's load and show handlers have run before the test
            // touches it.
            Application.DoEvents();
            return form;
        }

        /// <summary>The home window after a successful login.</summary>
        public static LICENSEHOME Home(bool login)
        {
            LICENSEHOME home = Show(new LICENSEHOME());
            if (login)
            {
                Type(home, "txtUID", "licadmin");
                Type(home, "txtPWD", ADMIN_PASSWORD);
                Click(home, "btnLOGIN");
            }
            return home;
        }

        public static string Unique(string prefix)
        {
            // The prefix plus the first 8 hex digits of a new GUID in upper case; for example
            // prefix FIRM might give FIRM3F9A0C1B.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        // setting: "PCSNPLICENSE" or "TELRONO_FARS"; the database is the one that setting names.
        static MySqlConnection Connect(string setting)
        {
            var settings = System.Configuration.ConfigurationManager.ConnectionStrings;
            // The server and credentials always come from the TELRONO_FARS setting. For
            // PCSNPLICENSE only the database name is swapped in, taken as the Initial Catalog of
            // that setting's SQL Server-style string.
            var csb = new MySqlConnectionStringBuilder(settings["TELRONO_FARS"].ConnectionString);
            if (setting == "PCSNPLICENSE") csb.Database = new System.Data.SqlClient.SqlConnectionStringBuilder(settings[setting].ConnectionString).InitialCatalog;
            var con = new MySqlConnection(csb.ConnectionString);
            con.Open();
            return con;
        }

        public static int Exec(string database, string sql, params object[] values)
        {
            using (var con = Connect(database))
            using (var cmd = new MySqlCommand(sql, con))
            {
                // Values bind in order as @p0, @p1 and so on, so the SQL must use those names.
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteNonQuery();
            }
        }

        public static List<object[]> Rows(string database, string sql, params object[] values)
        {
            using (var con = Connect(database))
            using (var cmd = new MySqlCommand(sql, con))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                var rows = new List<object[]>();
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        var row = new object[r.FieldCount];
                        // Fills the row in column order; SQL NULL arrives as DBNull.Value. A query
                        // with no matches gives an empty list.
                        r.GetValues(row);
                        rows.Add(row);
                    }
                }
                return rows;
            }
        }
    }
}
