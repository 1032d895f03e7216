/*
 * Drives the master-data and user-management windows through their controls, the way a user would,
 * and checks what reaches the database by reading it back with fresh table adapters. Each test
 * instance points the settings at a new temporary folder before it builds the main window, so
 * every test runs on data of its own. Controls are found by name anywhere in a form's tree. Modal
 * dialogs that a click opens are answered from a timer that polls the open forms while the click's
 * modal loop runs. The texts those dialogs show are collected for the assertions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1InputPanel;
using CaptureITProApplication.capitpromasterDataSet2TableAdapters;
using CaptureITProApplication.Properties;
using Xunit;

namespace CaptureITProApplication.Tests
{
    /// <summary>Master tables, the master list and the users, opened as the main window opens them, on a database of their own.</summary>
    public class MasterDataTests : IDisposable
    {
        /// <summary>
        /// A random 32-hex-digit name under the temporary folder; xUnit builds a new instance for
        /// each test, so no two tests share a database or data folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly MainRibbonForm mainForm;

        public MasterDataTests()
        {
            // Both paths are set before the main window is constructed, so that window opens the
            // database under this instance's folder.
            Settings.Default["LocalDataPath"] = Path.Combine(folder, "DB");
            Settings.Default.DataFileFolderpath = Path.Combine(folder, "Data");
            mainForm = new MainRibbonForm();
            // The master and user forms below are shown with this window as their owner.
            mainForm.Show();
        }

        public void Dispose()
        {
            // Only the main window is disposed here; each test disposes the forms it opens through
            // its own using block.
            mainForm.Dispose();
        }

        // the tabs of MasterInfoTables: its page, navigator and name box, and the table and column the box edits
        private static readonly string[][] Tabs =
        {
            new[] { "c1AttendingDrPage", "navAttendingDr", "txtAttendingDrName", "AttendingDr", "AttendingDrName" },
            new[] { "c1ReferringDrPage", "navReferenceDr", "txtReferenceDrName", "ReferenceDr", "ReferenceDrName" },
            new[] { "c1DiagnosticInfoPage", "navDiagnosticInfo", "txtDiagnosticInfo", "DiagnosticInfo", "DiagnosticInfo" },
            new[] { "c1ImageCommentsPage", "navImageComments", "txtImageComment", "ImageComments", "ImageComment" },
            new[] { "c1MedicationPage", "navMedication", "txtMedication", "Medication", "Medication" },
            new[] { "c1ProcedurePage", "navProcedure", "txtProcedure", "ProcedureName", "ProcedureName" },
            new[] { "c1VisitCommentsPage", "navVisitComments", "txtVisitComment", "VisitComments", "VisitComment" },
            new[] { "c1InstrumentPage", "navInstrument", "txtInstrumentName", "Instrument", "InstrumentName" },
        };

        /// <summary>
        /// Searches the whole control tree below the given control by name. Single throws when the
        /// name is missing or used more than once, so a renamed control fails the test at once
        /// instead of the test acting on the wrong control. The cast throws when the control is of
        /// another type.
        /// </summary>
        private static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Navigator buttons are named "button" plus the ButtonType member's name, e.g.
        /// ButtonType.Add gives "buttonAdd". The search is limited to the named navigator, so the
        /// same button names on the other tabs' navigators do not make Single ambiguous.
        /// </summary>
        private static void Click(Control form, string navigator, ButtonType button)
        {
            Get<Button>(Get<InputDataNavigator>(form, navigator), "button" + button).PerformClick();
        }

        /// <summary>
        /// For buttons that sit on the form rather than on a navigator; the name must be unique in
        /// the whole form.
        /// </summary>
        private static void Click(Control form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>The entries of a column of a master table, as stored in the database.</summary>
        private static string[] Stored(string table, string column)
        {
            // A new data set and adapter on each call, so the rows come from the database as it is
            // now and not from any open form's copy.
            capitpromasterDataSet2 data = new capitpromasterDataSet2();
            // The table argument is both the case label here and, below, the data set's table
            // name, so it must be one of these nine.
            switch (table)
            {
                case "AttendingDr": new AttendingDrTableAdapter().Fill(data.AttendingDr); break;
                case "ReferenceDr": new ReferenceDrTableAdapter().Fill(data.ReferenceDr); break;
                case "DiagnosticInfo": new DiagnosticInfoTableAdapter().Fill(data.DiagnosticInfo); break;
                case "ImageComments": new ImageCommentsTableAdapter().Fill(data.ImageComments); break;
                case "Medication": new MedicationTableAdapter().Fill(data.Medication); break;
                case "ProcedureName": new ProcedureNameTableAdapter().Fill(data.ProcedureName); break;
                case "VisitComments": new VisitCommentsTableAdapter().Fill(data.VisitComments); break;
                case "Instrument": new InstrumentTableAdapter().Fill(data.Instrument); break;
                case "User": new UserTableAdapter().Fill(data.User); break;
            }
            // Rows come in the adapter's query order, and each is read as text; Convert.ToString
            // turns a DBNull into an empty string.
            return data.Tables[table].Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray();
        }

        /// <summary>
        /// Runs an action that opens modal dialogs and answers each in turn (a message box with its button,
        /// another dialog with the given action); gives the texts of the message boxes shown.
        /// </summary>
        private static List<string> Answering(Action action, params Action<Form>[] answers)
        {
            List<string> messages = new List<string>();
            Queue<Action<Form>> pending = new Queue<Action<Form>>(answers);
            HashSet<Form> answered = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread. While the action is blocked inside a
            // modal dialog's message loop, that loop still dispatches the ticks, so the dialog is
            // answered from the same thread.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Takes the newest visible modal form not yet handled. A dialog that is closing
                // can still be listed on the next tick, and the answered set keeps it from being
                // answered, and its text recorded, twice.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                if (dialog == null)
                {
                    return;
                }
                answered.Add(dialog);
                // Mono's message box keeps its text in a private field
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // The text is recorded before the answer runs, since an answer may close the
                // dialog. For dialogs other than the message box the caption is taken.
                messages.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                if (pending.Count > 0)
                {
                    // Answers are used in the order the dialogs appear; a dialog opened by an
                    // answer is handled on a later tick.
                    pending.Dequeue()(dialog);
                }
                else
                {
                    // a dialog more than expected: close it, so that the test fails on the texts instead of waiting
                    dialog.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            try
            {
                // Returns only after every dialog the action opened has been closed, since each
                // modal call blocks until its dialog is answered.
                action();
            }
            finally
            {
                // Disposed even when the action throws, so no timer keeps answering the dialogs of
                // the next step.
                timer.Dispose();
            }
            // Fails when fewer dialogs appeared than answers were given, e.g. when a save that
            // should be refused goes through without a message.
            Assert.Empty(pending);
            return messages;
        }

        private static Action<Form> Press(DialogResult result)
        {
            // Setting DialogResult on a modal form closes it and makes its ShowDialog call return
            // that value.
            return dialog => dialog.DialogResult = result;
        }

        private static Action<Form> Pick(string entry)
        {
            return dialog =>
            {
                // Selects the entry in the dialog's list by its text. IndexOf gives -1 for an
                // entry that is not listed, and that clears the selection before OK is pressed.
                ListBox list = Get<ListBox>(dialog, "listBoxMaster");
                list.SelectedIndex = list.Items.IndexOf(entry);
                Click(dialog, "buttonOK");
            };
        }

        /// <summary>Answers the open file dialog with a file, as a user types its name and presses Open.</summary>
        private static Action<Form> OpenFile(string path)
        {
            return dialog =>
            {
                // Walked once into a list, so both searches below see the same controls instead of
                // walking the lazy tree twice.
                IEnumerable<Control> controls = All(dialog).ToList();
                // The exact-type test skips controls derived from ComboBox. The editable drop-down
                // is taken as the file name box, and setting its Text stands for typing the path.
                controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                // The button is found by its caption, so the dialog must show exactly "Open".
                controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            };
        }

        /// <summary>
        /// Depth-first and lazy: each control is yielded before its own children, at any depth, so
        /// the whole tree of a form or tab page is covered.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in All(control))
                {
                    yield return child;
                }
            }
        }

        private MasterInfoTables OpenMasterTables()
        {
            // Constructed with the main window as argument and shown owned by it; the caller
            // disposes it.
            MasterInfoTables form = new MasterInfoTables(mainForm);
            form.Show(mainForm);
            return form;
        }

        /// <summary>Moves the user form's navigator to the user of that login name.</summary>
        private static void ShowUser(UserMgmtForm form, string login)
        {
            // Starts from the first user and steps forward until the login box shows the wanted
            // login. MoveNext being enabled is asserted on each round, so a login that is not
            // stored fails at the last record instead of looping forever.
            Click(form, "navUser", ButtonType.MoveFirst);
            while (Get<TextBox>(form, "txtLoginName").Text != login)
            {
                Assert.True(Get<Button>(form, "buttonMoveNext").Enabled);
                Click(form, "navUser", ButtonType.MoveNext);
            }
        }

        private UserMgmtForm OpenUsers()
        {
            // Unlike the master tables form, this one takes no constructor argument; it is shown
            // owned by the main window.
            UserMgmtForm form = new UserMgmtForm();
            form.Show(mainForm);
            return form;
        }

        [Fact]
        public void MasterRowsAreAddedEditedAndSavedInEveryTab()
        {
            // One form serves all eight tabs. In each, an added row is saved, then editing and
            // saving again must update that row in place, leaving exactly one stored row per
            // table.
            using (MasterInfoTables form = OpenMasterTables())
            {
                foreach (string[] tab in Tabs)
                {
                    // Switches to the tab as a user would before using its navigator and name box.
                    Get<TabControl>(form, "c1DockingTab1").SelectedTab = Get<TabPage>(form, tab[0]);
                    Click(form, tab[1], ButtonType.Add);
                    Get<TextBox>(form, tab[2]).Text = "First " + tab[3];
                    Click(form, tab[1], ButtonType.Save);
                    Get<TextBox>(form, tab[2]).Text = "Edited " + tab[3];
                    Click(form, tab[1], ButtonType.Save);
                    // Two saves of the same row leave only the edited text in the column, e.g.
                    // "Edited Medication" and not "First Medication" as well.
                    Assert.Equal(new[] { "Edited " + tab[3] }, Stored(tab[3], tab[4]));
                }
                // Reload drops the unsaved change, and the box goes back to the stored "Edited
                // Instrument".
                Get<TextBox>(form, "txtInstrumentName").Text = "Changed";
                Click(form, "navInstrument", ButtonType.Reload);
                Assert.Equal("Edited Instrument", Get<TextBox>(form, "txtInstrumentName").Text);
                // Delete alone is not enough; the row leaves the table only once Save is pressed.
                Click(form, "navInstrument", ButtonType.Delete);
                Click(form, "navInstrument", ButtonType.Save);
                Assert.Empty(Stored("Instrument", "InstrumentName"));
            }
            // A second form, opened after the first is disposed, loads the saved rows from the
            // database. The first tab shows its edited row, and the grid shows one row.
            using (MasterInfoTables form = OpenMasterTables())
            {
                Assert.Equal("Edited AttendingDr", Get<TextBox>(form, "txtAttendingDrName").Text);
                Assert.Equal(1, Get<DataGridView>(form, "c1TrueDBGrid1").Rows.Count);
            }
        }

        [Fact]
        public void AnEntryPickedFromTheListIsAddedInEveryTab()
        {
            using (MasterInfoTables form = OpenMasterTables())
            {
                foreach (string[] tab in Tabs)
                {
                    Get<TabControl>(form, "c1DockingTab1").SelectedTab = Get<TabPage>(form, tab[0]);
                    Click(form, tab[1], ButtonType.Add);
                    // A first entry is saved so that the list dialog has "Listed" to offer.
                    Get<TextBox>(form, tab[2]).Text = "Listed";
                    Click(form, tab[1], ButtonType.Save);
                    // The list button opens a dialog of stored entries; picking "Listed" and
                    // pressing OK puts that text into the name box.
                    Answering(() => Click(form, tab[1], ButtonType.ListTrue), Pick("Listed"));
                    Assert.Equal("Listed", Get<TextBox>(form, tab[2]).Text);
                    Click(form, tab[1], ButtonType.Save);
                    // Picking from the list added a second row rather than changing the first, so
                    // the column now holds "Listed" twice.
                    Assert.Equal(new[] { "Listed", "Listed" }, Stored(tab[3], tab[4]));
                    // Cancelling the list dialog and then saving adds nothing, so the count stays
                    // at two.
                    Answering(() => Click(form, tab[1], ButtonType.ListTrue), Press(DialogResult.Cancel));
                    Click(form, tab[1], ButtonType.Save);
                    Assert.Equal(2, Stored(tab[3], tab[4]).Length);
                }
            }
        }

        [Fact]
        public void ATextFileIsImportedOneEntryALine()
        {
            // One two-line file, written under this test's folder, serves every import.
            string file = Path.Combine(folder, "entries.txt");
            File.WriteAllLines(file, new[] { "Entry one", "Entry two" });
            // Each row gives the import button, the table, the column, and the page that holds the
            // button and the grid; only these five tabs are imported into.
            var imports = new[]
            {
                new[] { "importButtonDiag", "DiagnosticInfo", "DiagnosticInfo", "c1DiagnosticInfoPage" },
                new[] { "importButtonImageComments", "ImageComments", "ImageComment", "c1ImageCommentsPage" },
                new[] { "importButtonMedication", "Medication", "Medication", "c1MedicationPage" },
                new[] { "importButtonProcedure", "ProcedureName", "ProcedureName", "c1ProcedurePage" },
                new[] { "importButtonVisitComments", "VisitComments", "VisitComment", "c1VisitCommentsPage" },
            };
            using (MasterInfoTables form = OpenMasterTables())
            {
                foreach (string[] import in imports)
                {
                    Get<TabControl>(form, "c1DockingTab1").SelectedTab = Get<TabPage>(form, import[3]);
                    // The import button opens a file dialog that is answered with the file, and
                    // each line becomes one entry.
                    Answering(() => Click(form, import[0]), OpenFile(file));
                    Assert.Equal(new[] { "Entry one", "Entry two" }, Stored(import[1], import[2]));
                    // The page's grid, found as the only DataGridView anywhere under that page,
                    // shows the two imported rows as well.
                    Assert.Equal(2, All(Get<TabPage>(form, import[3])).OfType<DataGridView>().Single().Rows.Count);
                }
                Get<TabControl>(form, "c1DockingTab1").SelectedTab = Get<TabPage>(form, "c1DiagnosticInfoPage");
                // Cancelling the file dialog imports nothing, so the table keeps its two entries.
                Answering(() => Click(form, "importButtonDiag"), Press(DialogResult.Cancel));
                Assert.Equal(2, Stored("DiagnosticInfo", "DiagnosticInfo").Length);
            }
        }

        [Fact]
        public void AUserIsAddedAndADuplicateRefused()
        {
            using (UserMgmtForm form = OpenUsers())
            {
                // Counted first, so the checks below do not depend on the users the new database
                // starts with.
                int users = Stored("User", "LoginName").Length;
                Click(form, "c1ButtonAddUser");
                Get<TextBox>(form, "txtFriendlyName").Text = "Dr. Mary Major";
                Get<TextBox>(form, "txtLoginName").Text = "mary";
                Get<TextBox>(form, "txtLoginPwd").Text = "secret";
                Click(form, "c1ButtonSaveUser");
                Assert.Contains("mary", Stored("User", "LoginName"));
                Assert.Equal(users + 1, Stored("User", "LoginName").Length);
                // After a successful save the form is back where Add can be pressed again.
                Assert.True(Get<Button>(form, "c1ButtonAddUser").Enabled);

                Click(form, "c1ButtonAddUser");
                Get<TextBox>(form, "txtFriendlyName").Text = "Mary Minor";
                // The same login in other letter case is refused as a duplicate with exactly one
                // message box, and nothing is stored.
                Get<TextBox>(form, "txtLoginName").Text = "MARY";
                Get<TextBox>(form, "txtLoginPwd").Text = "other";
                Assert.Equal(new[] { Resources.UserMgmtForm_DuplicateUserIDError },
                    Answering(() => Click(form, "c1ButtonSaveUser"), Press(DialogResult.OK)));
                Assert.Equal(users + 1, Stored("User", "LoginName").Length);
                // Cancelling the refused entry returns the form to the user that was saved before
                // it.
                Click(form, "c1ButtonCancelUser");
                Assert.Equal("mary", Get<TextBox>(form, "txtLoginName").Text);
            }
        }

        [Fact]
        public void TheUserChecksRefuseEmptyAndDuplicateEntries()
        {
            using (UserMgmtForm form = OpenUsers())
            {
                // Ann is saved first, so the duplicate cases below have an existing name and login
                // to collide with.
                Click(form, "c1ButtonAddUser");
                Get<TextBox>(form, "txtFriendlyName").Text = "Ann";
                Get<TextBox>(form, "txtLoginName").Text = "ann";
                Get<TextBox>(form, "txtLoginPwd").Text = "pw";
                Click(form, "c1ButtonSaveUser");

                Click(form, "c1ButtonAddUser");
                // Each case gives name, login, password and the single message expected. The login
                // " " shows that a login of spaces counts as empty. The last case refuses the
                // admin's login for a new user.
                var cases = new[]
                {
                    new[] { "", "bob", "pw", Resources.UserMgmtForm_NameEmptyError },
                    new[] { "Bob", " ", "pw", Resources.UserMgmtForm_LoginEmptyError },
                    new[] { "Bob", "bob", "", Resources.UserMgmtForm_PasswordEmptyError },
                    new[] { "Ann", "bob", "pw", Resources.UserMgmtForm_DuplicateNameError },
                    new[] { "Ann", "ann", "pw", Resources.UserMgmtForm_DuplicateNameOrIDError },
                    new[] { "Bob", Users.AdminLoginName, "pw", Resources.UserMgmtForm_DuplicateAdminError },
                };
                // After each refusal the form stays on the same new entry, so the next case is
                // typed into it.
                foreach (string[] entry in cases)
                {
                    Get<TextBox>(form, "txtFriendlyName").Text = entry[0];
                    Get<TextBox>(form, "txtLoginName").Text = entry[1];
                    Get<TextBox>(form, "txtLoginPwd").Text = entry[2];
                    Assert.Equal(new[] { entry[3] }, Answering(() => Click(form, "c1ButtonSaveUser"), Press(DialogResult.OK)));
                }
                // None of the refused entries was stored; the table holds Ann and one other user.
                Assert.Equal(2, Stored("User", "LoginName").Length);
                Click(form, "c1ButtonCancelUser");

                // an edited user keeps its own name and login; the admin keeps its login name
                Click(form, "c1ButtonEditUser");
                Get<TextBox>(form, "txtLoginPwd").Text = "new";
                Click(form, "c1ButtonSaveUser");
                // The new password is stored, so the save passed the duplicate checks.
                Assert.Contains("new", Stored("User", "LoginPwd"));
                ShowUser(form, Users.AdminLoginName);
                Click(form, "c1ButtonEditUser");
                Assert.True(Get<TextBox>(form, "txtLoginName").ReadOnly);
                Assert.False(Get<TextBox>(form, "txtFriendlyName").ReadOnly);
                Click(form, "c1ButtonCancelUser");
            }
        }

        [Fact]
        public void TheAdminIsNotDeletedAndAnotherUserOnlyWhenConfirmed()
        {
            using (UserMgmtForm form = OpenUsers())
            {
                Click(form, "c1ButtonAddUser");
                Get<TextBox>(form, "txtFriendlyName").Text = "Temp";
                Get<TextBox>(form, "txtLoginName").Text = "temp";
                Get<TextBox>(form, "txtLoginPwd").Text = "pw";
                Click(form, "c1ButtonSaveUser");

                // Deleting asks for confirmation, and answering No keeps the user in the table.
                Assert.Equal(new[] { Resources.UserMgmtForm_DeleteUserConfirm },
                    Answering(() => Click(form, "c1ButtonDeleteUser"), Press(DialogResult.No)));
                Assert.Contains("temp", Stored("User", "LoginName"));
                // Answering Yes removes the user.
                Answering(() => Click(form, "c1ButtonDeleteUser"), Press(DialogResult.Yes));
                Assert.DoesNotContain("temp", Stored("User", "LoginName"));

                // The admin is found by walking the records. Deleting it shows a single message
                // instead of a confirmation, and the admin stays stored.
                ShowUser(form, Users.AdminLoginName);
                Assert.Equal(new[] { Resources.UserMgmtForm_CantDeleteAdmin },
                    Answering(() => Click(form, "c1ButtonDeleteUser"), Press(DialogResult.OK)));
                Assert.Contains(Users.AdminLoginName, Stored("User", "LoginName"));
            }
        }
    }
}
