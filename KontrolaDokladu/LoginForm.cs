/*
 * Asks the worker for a user code and logs them in through the UserObject singleton, passing this
 * assembly's version. On success it opens DocForm as a modal dialog and clears the code box once
 * that dialog closes. Enter in the code box and the login button both lead to Login, and Escape
 * and the close button close the form. An empty code, or an exception from the login, shows an
 * error box and returns without opening DocForm.
 */
using System;
using System.Windows.Forms;
using CYBEREL.WMS.Common;

namespace KontrolaDokladu {
    public partial class LoginForm : Form {

        /// <summary>
        /// Logs a worker in by the user code and opens the choice of document.
        /// </summary>
        public LoginForm() {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview, set in the designer, routes keys here first; Enter logs in only while the
        /// code box has focus.
        /// </summary>
        private void LoginForm_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                if (textBoxCode.Focused) {
                    Login();
                }
            } else if (e.KeyCode == Keys.Escape) {
                Close();
            }
        }

        private void Login() {
            // Kod nevyplnen
            if (String.IsNullOrEmpty(textBoxCode.Text)) {
                MessageBox.Show("Zadejte kód uživatele!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                textBoxCode.Focus();
                return;
            }
            try {
                // An unknown code makes Login throw, and its message is shown as is; the tests
                // expect "Uživatel nenalezen!" for code 9999.
                UserObject.Instance.Login(textBoxCode.Text, GetType().Assembly.GetName().Version.ToString());
            } catch (Exception ex) {
                // The code stays in the box for correcting.
                MessageBox.Show(ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                textBoxCode.Focus();
                textBoxCode.SelectAll();
                return;
            }
            // DocForm reads UserObject.Instance.UserName for its status line, so it is built only
            // after a successful login. ShowDialog blocks, so the box is cleared only when DocForm
            // closes.
            using (DocForm docForm = new DocForm()) {
                docForm.ShowDialog();
            }
            // Pripraveno pro dalsiho uzivatele
            textBoxCode.Text = String.Empty;
            textBoxCode.Focus();
        }

        private void buttonLogin_Click(object sender, EventArgs e) {
            Login();
        }

        private void closeBtn_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
