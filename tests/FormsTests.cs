/*
 * Drives LoginForm, DocForm and ItemsForm in process, as a worker would, and checks the screens
 * and the ADhist rows that result. ShowDialog blocks the test thread, so each test arms WhenShown
 * before the call that opens a modal form. A Windows Forms timer then ticks inside that form's
 * message loop, picks up the new entry in Application.OpenForms, runs the check and closes it,
 * which lets the blocked call return. Exceptions raised in those handlers cannot reach xUnit from
 * a timer tick. They are kept in a static field and asserted in Dispose, which also closes every
 * form still open.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CYBEREL.WMS.Common;
using CYBEREL.WMS.Database.Client;
using Xunit;

namespace KontrolaDokladu.Tests {
    /// <summary>
    /// Drives the forms under a display as a worker would. A modal form (a dialog or a MessageBox)
    /// is handled from a timer set before the call that opens it.
    /// </summary>
    public class FormsTests : IDisposable {
        /// <summary>
        /// Static because handlers run from timer ticks, away from the test method's stack; a later
        /// failure overwrites an earlier one.
        /// </summary>
        static Exception failure;

        public void Dispose() {
            // ToArray copies the list first, because closing a form removes it from
            // Application.OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) {
                form.Close();
            }
            // Cleared before the assertion, so that a failing test does not also fail the next
            // one.
            Exception handlerFailure = failure;
            failure = null;
            Assert.Null(handlerFailure);
        }

        static T Get<T>(Control form, string name) where T : Control {
            // Find searches nested controls too; an unknown name leaves the array empty, and
            // indexing it throws.
            return (T)form.Controls.Find(name, true)[0];
        }

        static T Show<T>(T form) where T : Form {
            form.Show();
            // Runs the queued window messages so the form has handled its showing before the test
            // touches its controls.
            Application.DoEvents();
            return form;
        }

        // KeyPreview hands the key to the form's KeyDown before the focused control sees it.
        static void Press(Form form, Control focused, Keys key) {
            focused.Focus();
            // OnKeyDown is protected, so it is called by reflection; the form's handlers decide by
            // the focused control, which is why focus is set first.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new KeyEventArgs(key) });
        }

        static void WhenShown(Action<Form> handle) {
            // Example: with only LoginForm open the count is 1, so when DocForm opens the count
            // becomes 2 and OpenForms[1] is the DocForm.
            int count = Application.OpenForms.Count;
            // Timer here is the Windows Forms timer, so Tick runs on the UI thread, inside
            // whatever modal loop is running, and can touch the new form.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) => {
                if (Application.OpenForms.Count <= count) {
                    return;
                }
                // Disposed on the first hit, so each call handles exactly one new form; until then
                // it keeps polling every 50 ms.
                timer.Dispose();
                Form form = Application.OpenForms[Application.OpenForms.Count - 1];
                try {
                    handle(form);
                } catch (Exception ex) {
                    failure = ex;
                    // Closing the form ends its ShowDialog, so the test does not hang; the error
                    // is reported from Dispose.
                    form.Close();
                }
            };
            timer.Start();
        }

        static string Caption(Action open) {
            string caption = null;
            WhenShown(box => { caption = box.Text; box.Close(); });
            open();
            // Read after open returns, which for a modal box is after the timer has closed it; if
            // nothing opened, the result is null.
            return caption;
        }

        static void OpenDocument(DocForm.DocType type, string number, Action<Form> onItems) {
            // Logs in directly, without LoginForm, so DocForm has a user for its status line.
            UserObject.Instance.Login("1234", "1.0");
            DocForm doc = Show(new DocForm());
            // The radio button name is built from the enum, e.g. SKMP gives "radioButtonSKMP".
            Get<RadioButton>(doc, "radioButton" + type).Checked = true;
            Get<TextBox>(doc, "textBoxNumber").Text = number;
            // Closing ItemsForm after the check lets PerformClick return; DocForm stays open until
            // Dispose.
            WhenShown(items => { onItems(items); items.Close(); });
            Get<Button>(doc, "buttonOpen").PerformClick();
        }

        // With the amount unlocked, Enter on the EAN moves to the quantity and Enter there records
        // the scan; with it locked, Enter on the EAN records it at once.
        static void Scan(Form items, string ean, int amount = 0) {
            Get<TextBox>(items, "textBoxEAN").Text = ean;
            Press(items, Get<TextBox>(items, "textBoxEAN"), Keys.Enter);
            // An amount of 0 skips the quantity step, for scans made with the amount locked.
            if (amount > 0) {
                Get<NumericUpDown>(items, "numericUpDownAmount").Value = amount;
                Press(items, Get<NumericUpDown>(items, "numericUpDownAmount"), Keys.Enter);
            }
        }

        static string Tallies(Form items) {
            DataTable lines = (DataTable)Get<DataGrid>(items, "itemsDataGrid").DataSource;
            // Joins each line's KontrolPoc in grid order, e.g. "4,1" for two lines.
            return string.Join(",", lines.Rows.Cast<DataRow>().Select(row => row["KontrolPoc"]));
        }

        static string History() {
            // Ordering by Text1 keeps the rows in a fixed order; ";" joins the columns and "|"
            // joins the rows, as in the InlineData strings.
            DataTable rows = DatabaseClient.ExecuteQuery("SELECT RefAg, RelAgID, Text2, Text1 FROM ADhist ORDER BY Text1").Tables[0];
            return string.Join("|", rows.Rows.Cast<DataRow>().Select(row => string.Join(";", row.ItemArray)));
        }

        [Fact]
        public void LoginOpensTheDocumentChoiceAndRefusesAnEmptyOrUnknownCode() {
            LoginForm login = Show(new LoginForm());
            TextBox code = Get<TextBox>(login, "textBoxCode");
            code.Text = "1234";
            string status = null;
            WhenShown(doc => { status = Get<Label>(doc, "statusLabel").Text; doc.Close(); });
            Press(login, code, Keys.Enter);
            Assert.Equal("Přihlášen: Jan Novák", status);
            // The code is cleared only after DocForm has closed.
            Assert.Equal("", code.Text);

            Assert.Equal("Chyba", Caption(() => Get<Button>(login, "buttonLogin").PerformClick()));
            code.Text = "9999";
            Assert.Equal("Chyba", Caption(() => Get<Button>(login, "buttonLogin").PerformClick()));
            // A failed login keeps the code in the box and leaves no user name.
            Assert.Equal("9999", code.Text);
            Assert.Equal("", UserObject.Instance.UserName);
        }

        [Theory]
        [InlineData(DocForm.DocType.SKPV, "V0001", "Výdejka č. V0001", "SROUB-M6,SROUB-M6")]
        [InlineData(DocForm.DocType.SKMP, "P0001", "Převodka č. P0001", "PODLOZKA-6,HREBIK-50")]
        public void DocumentChoiceOpensTheDocumentsLines(DocForm.DocType type, string number, string header, string codes) {
            string shownHeader = null, shownCodes = null;
            OpenDocument(type, number, items => {
                shownHeader = Get<Label>(items, "headerLabel").Text;
                DataTable lines = (DataTable)Get<DataGrid>(items, "itemsDataGrid").DataSource;
                shownCodes = string.Join(",", lines.Rows.Cast<DataRow>().Select(row => row["Kod"]));
            });
            Assert.Equal(new[] { header, codes }, new[] { shownHeader, shownCodes });

            Form doc = Application.OpenForms.OfType<DocForm>().Single();
            // Back in DocForm the number has been cleared, so opening again without one shows the
            // error box.
            Assert.Equal("", Get<TextBox>(doc, "textBoxNumber").Text);
            Assert.Equal("Chyba", Caption(() => Get<Button>(doc, "buttonOpen").PerformClick()));
        }

        [Fact]
        public void ScansAreTalliedOverTheLinesThatShareTheEan() {
            string[] seen = new string[5];
            OpenDocument(DocForm.DocType.SKPV, "V0001", items => {
                Scan(items, "8590000000011", 5);
                seen[0] = Tallies(items);
                Scan(items, "8590000000011", 3);
                seen[1] = Tallies(items);
                // A click sets CheckState; under Mono, setting Checked raises no CheckStateChanged.
                Get<CheckBox>(items, "checkBoxLockAmount").CheckState = CheckState.Checked;
                Scan(items, "8590000000011");
                seen[2] = Tallies(items);
                seen[3] = Caption(() => Scan(items, "")) + Caption(() => Scan(items, "123"));
                seen[4] = Tallies(items);
            });
            // Trace: 5 pieces show as 4 on the first SROUB-M6 line and 1 on the second, the next 3
            // make 4,4, and one locked scan makes 4,5. The empty and "123" EANs each give an error
            // box and change no tally.
            Assert.Equal(new[] { "4,1", "4,4", "4,5", "ChybaChyba", "4,5" }, seen);
        }

        [Theory]
        [InlineData(DocForm.DocType.SKMP, "P0001", "8590000000028*3 8590000000035*10", "1;8;Jan Novák;Kontrola proběhla v pořádku.")]
        [InlineData(DocForm.DocType.SKPV, "V0001", "",
            "1;7;Jan Novák;SROUB-M6 - Konrolní množství 0 ks neodpovídá vykrytému množství 1 ks ani celkovému množsví 2 ks.|" +
            "1;7;Jan Novák;SROUB-M6 - Konrolní množství 0 ks neodpovídá vykrytému množství 4 ks ani celkovému množsví 4 ks.")]
        [InlineData(DocForm.DocType.SKPV, "V0001", "8590000000011*5", "1;7;Jan Novák;SROUB-M6 - Konrolní množství 1 ks neodpovídá celkovému množsví 2 ks.")]
        [InlineData(DocForm.DocType.SKPV, "V0001", "8590000000011*6", "1;7;Jan Novák;SROUB-M6 - Konrolní množství 2 ks neodpovídá vykrytému množství 1 ks.")]
        public void DoneWritesTheCheckIntoTheDocumentsHistory(DocForm.DocType type, string number, string scans, string history) {
            // Cleared first, so History shows only the rows written by this run.
            DatabaseClient.ExecuteNonQuery("DELETE FROM ADhist");
            OpenDocument(type, number, items => {
                // Each scan is "EAN*count" and scans are separated by spaces; an empty string
                // means no scans at all.
                foreach (string scan in scans.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)) {
                    Scan(items, scan.Split('*')[0], int.Parse(scan.Split('*')[1]));
                }
                // Done shows a box, and the timer closes it so that PerformClick returns.
                WhenShown(box => box.Close());
                Get<Button>(items, "buttonDone").PerformClick();
            });
            Assert.Equal(history, History());
        }

        [Fact]
        public void DoneAfterAFailedLoadWritesNothing() {
            DatabaseClient.ExecuteNonQuery("DELETE FROM ADhist");
            // Renaming the SKPV lines table makes loading fail; finally renames it back so that
            // later tests see the table.
            DatabaseClient.ExecuteNonQuery("ALTER TABLE SKPVpol RENAME TO SKPVpol_hidden");
            try {
                ItemsForm items = new ItemsForm("V0001", 1, DocForm.DocType.SKPV);
                // Caption only closes whatever form opens next; its text is not checked.
                Caption(() => Show(items));
                Get<Button>(items, "buttonDone").PerformClick();
            } finally {
                DatabaseClient.ExecuteNonQuery("ALTER TABLE SKPVpol_hidden RENAME TO SKPVpol");
            }
            // Done after the failed load leaves ADhist empty.
            Assert.Equal("", History());
        }

        [Fact]
        public void BackAndEscapeCloseTheDocumentAndWriteNothing() {
            DatabaseClient.ExecuteNonQuery("DELETE FROM ADhist");
            bool[] open = new bool[2];
            OpenDocument(DocForm.DocType.SKMP, "P0001", items => {
                Get<Button>(items, "closeBtn").PerformClick();
                // Visible is read inside the handler, just after the close; false means the form
                // has closed.
                open[0] = items.Visible;
            });
            OpenDocument(DocForm.DocType.SKMP, "P0001", items => {
                Press(items, Get<TextBox>(items, "textBoxEAN"), Keys.Escape);
                open[1] = items.Visible;
            });
            Assert.Equal(new[] { false, false }, open);
            Assert.Equal("", History());
        }
    }
}
