using System;
using System.Windows.Forms;
using CYBEREL.WMS.Common;

namespace KontrolaDokladu {
    public partial class DocForm : Form {

        /// <summary>
        /// SKPV is the issue document (Výdejka), SKMP the transfer (Převodka).
        /// </summary>
        public enum DocType {
            NONE,
            SKPV,
            SKMP
        }

        /// <summary>
        /// Picks the document to check by its type, number and warehouse, and opens it in ItemsForm.
        /// </summary>
        public DocForm() {
            InitializeComponent();
            // na konec labelu zobrazime aktualni jmeno
            statusLabel.Text = "Přihlášen: " + UserObject.Instance.UserName;
        }

        private void DocForm_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                if (textBoxNumber.Focused || numericUpDownSklad.Focused) {
                    OpenDoc();
                }
            } else if (e.KeyCode == Keys.Escape) {
                Close();
            }
        }

        private void OpenDoc() {
            // Cislo dokladu nevyplneno
            if (String.IsNullOrEmpty(textBoxNumber.Text)) {
                MessageBox.Show("Zadejte číslo dokladu!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                textBoxNumber.Focus();
                return;
            }
            DocType typ = radioButtonSKPV.Checked ? DocType.SKPV : DocType.SKMP;
            using (ItemsForm itemsForm = new ItemsForm(textBoxNumber.Text, (int)numericUpDownSklad.Value, typ)) {
                itemsForm.ShowDialog();
            }
            // Pripraveno pro dalsi doklad
            textBoxNumber.Text = String.Empty;
            textBoxNumber.Focus();
        }

        private void buttonOpen_Click(object sender, EventArgs e) {
            OpenDoc();
        }

        private void closeBtn_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
