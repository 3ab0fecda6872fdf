/*
 * Lets the user check a document's lines by scanning EAN codes and counting quantities, then
 * records the result in the document's history. On Load the form sizes itself and queries the
 * document's lines for the given warehouse into _items, with KontrolPoc starting at 0, and binds
 * them to the grid. Enter in the EAN box either moves to the amount field or, when the amount is
 * locked, applies the current amount at once; Enter in the amount field applies it. LoadEANCode
 * adds the amount to the KontrolPoc of matching rows in memory. The done button compares each
 * row's KontrolPoc with Mnozstvi and VPrKontrolPoc, writes ADhist entries and closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using KontrolaDokladu.BussinessLayer;
using CYBEREL.WMS.Database.Client;
using CYBEREL.WMS.Database;
using CYBEREL.WMS.Common;

namespace KontrolaDokladu {
    public partial class ItemsForm : Form {

        String _cisloDoc = null;
        /// <summary>
        /// Warehouse id, matched against Skz.RefSklad so only this warehouse's lines are loaded.
        /// </summary>
        int _sklad = 0;
        /// <summary>
        /// Document lines loaded on Load; scanning changes only the in-memory KontrolPoc column,
        /// which buttonDone_Click then reads.
        /// </summary>
        DataTable _items = null;
        /// <summary>
        /// Picks the SKPV queries; any other value falls to the SKMP line query.
        /// </summary>
        DocForm.DocType _typ = DocForm.DocType.NONE;

        /// <summary>
        /// Only stores the arguments and sets labels; the lines are loaded later in ItemsForm_Load.
        /// </summary>
        public ItemsForm(string cisloDoc, int sklad, DocForm.DocType typ) {
            InitializeComponent();
            _cisloDoc = cisloDoc;
            _sklad = sklad;
            _typ = typ;
            // na konec labelu zobrazime aktualni jmeno
            statusLabel.Text = "Přihlášen: " + UserObject.Instance.UserName;

            // na nadpis zobrazime cislo dokladu
            if (_typ == DocForm.DocType.SKPV) {
                // Any type other than SKPV gets the second header text.
                headerLabel.Text = "Výdejka č. " + cisloDoc;
            } else {
                headerLabel.Text = "Převodka č. " + cisloDoc;
            }

            // Nastavime aktivitu textovych poli pro zadani mnozstvi
            numericUpDownAmount.Enabled = true;
            // Starts with the amount unlocked, so by default each scan waits for a manual amount.
            checkBoxLockAmount.Checked = false;
        }

        /// <summary>
        /// KeyPreview is set on the form, so Enter and Escape arrive here before the focused
        /// control handles them.
        /// </summary>
        private void ItemsForm_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                if (textBoxEAN.Focused) {
                    // EAN nevyplnen
                    if (String.IsNullOrEmpty(textBoxEAN.Text)) {
                        MessageBox.Show("Zadejte EAN!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        textBoxEAN.Focus();
                    } else {
                        // With the amount editable, the first Enter only moves focus; the scan is
                        // applied by a second Enter in the amount field.
                        if (numericUpDownAmount.Enabled == true) {
                            // Jdeme rucne zadavat mnozstvi
                            numericUpDownAmount.Focus();
                            // Pri zapoceti psani se vzdy vyrovna na 0
                            if(Environment.OSVersion.Platform == PlatformID.WinCE)
                                FormsHelpers.NumericUpDownSelectAll(numericUpDownAmount);
                        } else {
                            // Nemusime rucne zadavat
                            LoadEANCode(textBoxEAN.Text);
                        }
                    }
                } else if (numericUpDownAmount.Focused) {
                    // Applies the EAN still in the text box; an empty box is rejected inside
                    // LoadEANCode.
                    LoadEANCode(textBoxEAN.Text);
                }
            } else if (e.KeyCode == Keys.Escape) {
                // Escape closes without writing any history entry.
                Close();
            }
        }

        /// <summary>
        /// Both queries give the same columns, so the grid setup and later code work for either
        /// type. KontrolPoc is returned as 0, so every opening starts counting from zero. Rows
        /// without an EAN are excluded because they could never be matched by a scan. The OrderFld
        /// ordering sets the order in which LoadEANCode fills rows that share an EAN.
        /// </summary>
        private void loadDataToGridView() {
            try {
                // Nactemu data z DB
                if (_typ == DocForm.DocType.SKPV) {
                    // Select podle Kodu nezaleni na typu(protoze mozna vycerpame kolecko), pouze 0 pokud nikde
                    string sqlQuery =
                        @"SELECT SKPVpol.ID, SKPVpol.Kod, SKPVpol.MJ, ISNULL(SKPVpol.Mnozstvi, 0) as Mnozstvi, 
                                                            0 as KontrolPoc, SKz.EAN, ISNULL(SKPVpol.VPrKontrolPoc, 0) as VPrKontrolPoc
                                                        FROM SKPVpol 
                                                        INNER JOIN SKPV ON SKPV.ID = SKPVpol.RefAg 
                                                        INNER JOIN SKz ON SKz.ID = SKPVpol.RefSkz0 
                                                        WHERE SKPV.Cislo = @Cislo AND Skz.RefSklad = @Sklad AND 
                                                        RelSkTyp = 1 AND ISNULL(SKz.EAN, '') <> '' 
                                                        ORDER BY SKPVpol.OrderFld";
                    // Takes the first table of the result as the working set.
                    _items = DatabaseClient.ExecuteQuery(sqlQuery, new SQLParameter("@Cislo", _cisloDoc), new SQLParameter("@Sklad", _sklad)).Tables[0];
                } else {
                    // Select podle Kodu nezaleni na typu(protoze mozna vycerpame kolecko), pouze 0 pokud nikde
                    string sqlQuery =
@"SELECT SKMPpol.ID, SKMPpol.Kod, 'ks' as MJ, ISNULL(SKMPpol.Mnozstvi, 0) as Mnozstvi, 
                                                            0 as KontrolPoc, SKz.EAN, ISNULL(SKMPpol.VPrKontrolPoc, 0) as VPrKontrolPoc
                                                        FROM SKMPpol 
                                                        INNER JOIN SKMP ON SKMP.ID = SKMPpol.RefAg 
                                                        INNER JOIN SKz ON SKz.ID = SKMPpol.RefSkz
                                                        WHERE SKMP.Cislo = @Cislo AND Skz.RefSklad = @Sklad AND 
                                                        RelSkTyp = 1 AND ISNULL(SKz.EAN, '') <> ''
                                                        ORDER BY SKMPpol.OrderFld";
                    // Unlike the SKPV query, MJ here is always the constant 'ks'.
                    _items = DatabaseClient.ExecuteQuery(sqlQuery, new SQLParameter("@Cislo", _cisloDoc), new SQLParameter("@Sklad", _sklad)).Tables[0];
                }

                // Nic jsme nenacetli
                if (_items == null || _items.Rows.Count < 1) {
                    // On no rows _items is still an empty table, not null, so the done button
                    // would write the success entry.
                    itemsDataGrid.DataSource = null;
                } else {
                    // Clearing the source first makes the grid drop its old binding before
                    // rebinding.
                    itemsDataGrid.DataSource = null;
                    itemsDataGrid.DataSource = _items;
                    itemsDataGrid.Refresh();

                    // set column widths and headings for the grid

                    DataGridTableStyle tablestyle = new DataGridTableStyle();
                    // The style applies only when its MappingName equals the bound table's name.
                    tablestyle.MappingName = _items.TableName;

                    // First column 
                    DataGridTextBoxColumn column0 = new DataGridTextBoxColumn();
                    column0.Width = -1; // skryti
                    column0.MappingName = "ID";
                    column0.HeaderText = "ID";
                    tablestyle.GridColumnStyles.Add(column0);

                    // seond column 
                    DataGridTextBoxColumn column1 = new DataGridTextBoxColumn();
                    // Columns take 5, 2, 2 and 1 tenths of the width minus 25, using integer
                    // division. With the designer width of 312: (312-25)/10 = 28, giving 140, 56,
                    // 56 and 28 pixels.
                    column1.Width = 5 * ((itemsDataGrid.Width - 25) / 10);
                    column1.MappingName = "Kod";
                    column1.HeaderText = "Kod";
                    tablestyle.GridColumnStyles.Add(column1);

                    // thrid column 
                    DataGridTextBoxColumn column2 = new DataGridTextBoxColumn();
                    column2.Width = 2 * ((itemsDataGrid.Width - 25) / 10);
                    column2.MappingName = "KontrolPoc";
                    column2.HeaderText = "Načteno";
                    tablestyle.GridColumnStyles.Add(column2);

                    // fourth column 
                    DataGridTextBoxColumn column3 = new DataGridTextBoxColumn();
                    column3.Width = 2 * ((itemsDataGrid.Width - 25) / 10);
                    column3.MappingName = "Mnozstvi";
                    column3.HeaderText = "Celkem";
                    tablestyle.GridColumnStyles.Add(column3);

                    // fifth column 
                    DataGridTextBoxColumn column4 = new DataGridTextBoxColumn();
                    column4.Width = (itemsDataGrid.Width - 25) / 10;
                    column4.MappingName = "MJ";
                    column4.HeaderText = "MJ";
                    tablestyle.GridColumnStyles.Add(column4);

                    // Add the tablestyle
                    itemsDataGrid.TableStyles.Clear();
                    itemsDataGrid.TableStyles.Add(tablestyle);
                }
            } catch (Exception ex) {
                // On failure the error is only shown; _items may stay null.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds the amount field's value to the KontrolPoc of the rows whose EAN matches, filling
        /// them in grid order.
        /// </summary>
        private void LoadEANCode(String code) {
            try {
                // EAN nevyplnen
                if (String.IsNullOrEmpty(code)) {
                    MessageBox.Show("Zadejte EAN!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    textBoxEAN.Focus();
                    return;
                }
                // Doubling apostrophes keeps the filter expression valid for codes that contain
                // one. Several rows may share one EAN.
                DataRow[] rows = _items.Select("EAN = '" + code.Replace("'", "''") + "'");
                if (rows == null || rows.Length == 0) {
                    MessageBox.Show("Položka nepatří do dokladu!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    textBoxEAN.Focus();
                    textBoxEAN.SelectAll();
                    return;
                } else {
                    decimal amount = numericUpDownAmount.Value;
                    decimal neededAmount;

                    // Zucelovani
                    foreach (DataRow row in rows) {
                        // Each row is filled up to its Mnozstvi before moving on. Example: rows
                        // with Mnozstvi 3 and 5, KontrolPoc 2 and 0, amount 4: the first row needs
                        // 1 and becomes 3, leaving 3; the second needs 5, takes the 3, and the
                        // loop stops.
                        neededAmount = Convert.ToDecimal(row["Mnozstvi"]) - Convert.ToDecimal(row["KontrolPoc"]);
                        if (neededAmount < amount) {
                            // Jeste pridame do jiniho kolecka, pricteme jen to co je potreba
                            row["KontrolPoc"] = Convert.ToDecimal(row["KontrolPoc"]) + neededAmount;
                            amount -= neededAmount;
                        } else {
                            // Uz nic dalsiho nepotrebujeme, muzem skocit ven z cyklu
                            row["KontrolPoc"] = Convert.ToDecimal(row["KontrolPoc"]) + amount;
                            amount = 0;
                            break;
                        }
                    }
                    // When every matching row is full, the leftover goes over the total on the
                    // last one. Example: one row with Mnozstvi 3 and KontrolPoc 3, amount 2: it
                    // needs 0, so KontrolPoc becomes 3 + 2 = 5.
                    if (amount > 0) {
                        // Try to load lot not needed for document
                        rows[rows.Length - 1]["KontrolPoc"] = Convert.ToDecimal(rows[rows.Length - 1]["Mnozstvi"]) + amount;
                    }
                    // Clears the box for the next scan. The amount resets to 1 only when editable,
                    // so a locked amount is reused for every scan.
                    textBoxEAN.Text = String.Empty;
                    if (numericUpDownAmount.Enabled) {
                        // Vynulujeme pouze pokud jsme na zadani mnozstvi
                        numericUpDownAmount.Value = 1;
                    }
                    textBoxEAN.Focus();
                }
            } catch (Exception ex) {
                // Errors, including a filter on a null _items, are only shown.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The size is set before loading so the grid's column widths are computed from the resized
        /// grid.
        /// </summary>
        private void ItemsForm_Load(object sender, EventArgs e) {
            // Pro PocketPC pustime form naplnou obrazovku
            if (Environment.OSVersion.Platform == PlatformID.WinCE) {
                // Maximize form
                this.Height = Screen.PrimaryScreen.Bounds.Height;
                this.Width = Screen.PrimaryScreen.Bounds.Width;
            } else {
                // pro desktop neresime
                this.WindowState = FormWindowState.Maximized;
            }

            // Must run before any scan, because LoadEANCode works on _items.
            loadDataToGridView();
            // focus on first control
            textBoxEAN.Focus();
        }

        /// <summary>
        /// Leaves without writing history.
        /// </summary>
        private void closeBtn_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Writes one ADhist entry per line whose count differs, or one success entry if none does,
        /// then closes.
        /// </summary>
        private void buttonDone_Click(object sender, EventArgs e) {
            // The lines failed to load (the error was shown then), so there is nothing to check.
            if (_items == null) {
                return;
            }
            string sqlQuery = string.Empty;
            // The two inserts differ only in the source table and the RelAgID constant.
            if(_typ == DocForm.DocType.SKPV) {
                sqlQuery = @"INSERT INTO ADhist (RefAg, RefAD, Datum, Termin, Akce, Text1, RelAgID, Text2)
								SELECT ID, 1203, GETDATE(), GETDATE(), 'Kontrola dokladu', @Text, 7, @User FROM SKPV WHERE SKPV.Cislo = @cisloDoc";
            } else if(_typ == DocForm.DocType.SKMP) {
                sqlQuery = @"INSERT INTO ADhist (RefAg, RefAD, Datum, Termin, Akce, Text1, RelAgID, Text2)
								SELECT ID, 1203, GETDATE(), GETDATE(), 'Kontrola dokladu', @Text, 8, @User FROM SKMP WHERE SKMP.Cislo = @cisloDoc";
            }
            bool somethingChanged = false;
            // Selects rows whose count differs from the previously recorded value or from the
            // total. A row matching its total but not VPrKontrolPoc is still reported.
            foreach (DataRow it in _items.Select("KontrolPoc <> VPrKontrolPoc OR KontrolPoc <> Mnozstvi")) {
                somethingChanged = true;
                decimal controlCount = Convert.ToDecimal(it["KontrolPoc"]);
                decimal originalWritten = Convert.ToDecimal(it["VPrKontrolPoc"]);
                decimal neededAmount = Convert.ToDecimal(it["Mnozstvi"]);

                string text = String.Empty;
                // Picks the message by which values differ. Example: KontrolPoc 4, VPrKontrolPoc
                // 5, Mnozstvi 5 differs from both, so the first text is used. With 5, 3, 5 only
                // the recorded value differs, so the third text is used. The filter guarantees at
                // least one branch matches.
                if (controlCount != neededAmount && originalWritten != controlCount) {
                    text = it["Kod"].ToString() + " - Konrolní množství " + controlCount + " " + it["MJ"] + " neodpovídá vykrytému množství " + originalWritten + " " + it["MJ"] + " ani celkovému množsví " + neededAmount + " " + it["MJ"] + ".";
                } else if (controlCount != neededAmount) {
                	text = it["Kod"].ToString() + " - Konrolní množství " + controlCount + " " + it["MJ"] + " neodpovídá celkovému množsví " + neededAmount + " " + it["MJ"] + ".";
                } else if (controlCount != originalWritten) {
                	text = it["Kod"].ToString() + " - Konrolní množství " + controlCount + " " + it["MJ"] + " neodpovídá vykrytému množství " + originalWritten + " " + it["MJ"] + ".";
                }
                // Each mismatched line gets its own history row.
                DatabaseClient.ExecuteNonQuery(sqlQuery, new SQLParameter("Text", text), new SQLParameter("User", UserObject.Instance.UserName), new SQLParameter("cisloDoc", _cisloDoc));
            }

            // The success entry is written only when no line was selected above.
            if(!somethingChanged) {
            	DatabaseClient.ExecuteNonQuery(sqlQuery, new SQLParameter("Text", "Kontrola proběhla v pořádku."), new SQLParameter("User", UserObject.Instance.UserName), new SQLParameter("cisloDoc", _cisloDoc));
            }
            // The message only points to the document's events; the details are in the history
            // rows.
            MessageBox.Show("Doklad byl zkontrolován." + (somethingChanged ? " Množství některých položek nesedí! Podrobnosti naleznete v událostech dokladu." : String.Empty));
			
            Close();
        }

        /// <summary>
        /// Locking disables the amount field, so Enter in the EAN box applies the current value
        /// directly. Focus returns to the EAN box with its text selected, so the next scan replaces
        /// it.
        /// </summary>
        private void checkBoxLockAmount_CheckStateChanged(object sender, EventArgs e) {
            numericUpDownAmount.Enabled = !checkBoxLockAmount.Checked;
            textBoxEAN.Focus();
            textBoxEAN.SelectAll();
        }
    }
}
