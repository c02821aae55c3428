/*
 * Lists the installations, filtered by a search text, and shows the selected one's data,
 * components and interventions in three panels, only one of which is visible at a time.
 * InizializzaForm loads every table through AggiornaElenchi, points the grid combo columns at the
 * list tables and fills the list. Choosing an item runs SelezionaImpianto, which stores idImp,
 * moves bsImp to that row and filters bsComp and bsInt by the same id. The form keeps two pieces
 * of state: idImp, and editImp, which SetEditImp sets while the installation's data are open for
 * editing. A component or intervention row with unsaved changes is saved or reverted through
 * ControllaComp or ControllaInt before the selection or the panel changes.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZEN_Manager.Classes;

namespace ZEN_Manager.Forms
{
    public partial class frmListaImp : Form
    {
        /// <summary>
        /// Read from frmMain.IdUtente in InizializzaForm. It filters the options loaded in
        /// AggiornaElenchi and is checked against an installation's manager in
        /// ImpiantoModificabile.
        /// </summary>
        private int currentuser;
        // Impianto selezionato nell'elenco; -1 quando non ce n'è nessuno.
        private int idImp = -1;
        // True while the installation's data are being edited.
        private bool editImp;

        /// <summary>
        /// Only builds the designer controls. The data are loaded on Load, in InizializzaForm.
        /// </summary>
        public frmListaImp()
        {
            InitializeComponent();
            // Under Mono an MDI child shares its parent's BindingContext, and a window opened again binds none of its
            // fields: the window gets a context of its own.
            BindingContext = new BindingContext();
        }

        #region FORM EVENTS

        /// <summary>
        /// InizializzaForm reads IdUtente from MdiParent, so the form must already be a child of a
        /// frmMain when it loads.
        /// </summary>
        private void frmListaImp_Load(object sender, EventArgs e)
        {
            InizializzaForm();
        }

        /// <summary>
        /// Gives back to the main window the button panel and the status polling it shows while no
        /// child form is open.
        /// </summary>
        private void frmListaImp_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Needs an MDI parent that is a frmMain and holds a control named tlpMainBTNS.
            MdiParent.Controls.Find("tlpMainBTNS", true)[0].Visible = true;
            ((frmMain)MdiParent).Start_ZENPad_Status_Polling();
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Column 0 of each item holds IdImpianto as text: its header is kept at width 0, so the
        /// user never sees it.
        /// </summary>
        private void lvImpianti_SelectedIndexChanged(object sender, EventArgs e)
        {
            // L'evento arriva anche quando la voce viene deselezionata: conta solo una voce selezionata.
            if (lvImpianti.SelectedItems.Count > 0)
                SelezionaImpianto(int.Parse(lvImpianti.SelectedItems[0].Text));
        }

        /// <summary>
        /// The comparer receives the direction stored before the flip. Starting from "ASC", the
        /// first click on a column sorts ascending and leaves "DESC" in Tag, so the next click
        /// sorts descending.
        /// </summary>
        private void lvImpianti_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Tag tiene il verso del prossimo ordinamento ("ASC" dal designer): ogni clic lo inverte.
            lvImpianti.ListViewItemSorter = new ListViewItemComparer(e.Column, lvImpianti.Tag.ToString());
            lvImpianti.Sort();
            lvImpianti.Tag = lvImpianti.Tag.ToString() == "ASC" ? "DESC" : "ASC";
        }

        /// <summary>
        /// Worked example: with ClientSize.Width 600, the name column gets 300 and the city column
        /// gets 600 - 300 - 4 = 296.
        /// </summary>
        private void lvImpianti_Resize(object sender, EventArgs e)
        {
            // La colonna dell'id resta nascosta; nome e città si dividono la larghezza.
            lc_IdImpianto.Width = 0;
            lc_NomeImpianto.Width = lvImpianti.ClientSize.Width / 2;
            lc_CittaImpianto.Width = lvImpianti.ClientSize.Width - lc_NomeImpianto.Width - 4;
        }

        /// <summary>
        /// Runs on every keystroke, so the list narrows while the user types. The search button
        /// does the same.
        /// </summary>
        private void tstSearch_TextChanged(object sender, EventArgs e)
        {
            CaricaListaImpianti();
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            CaricaListaImpianti();
        }

        private void tsb_DelSrcImp_Click(object sender, EventArgs e)
        {
            // Svuotare il testo fa scattare TextChanged, che ricarica l'elenco completo.
            tstb_SearchImp.Clear();
        }

        /// <summary>
        /// Reloads every table, rebuilds the list and shows the same idImp again, so the user stays
        /// on the installation that was open.
        /// </summary>
        private void tsb_refresh_Click(object sender, EventArgs e)
        {
            AggiornaElenchi();
            CaricaListaImpianti();
            SelezionaImpianto(idImp);
        }

        private void tbcImpList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Il reset dello zoom vale solo per la mappa.
            tsb_ResetZoom.Enabled = tbcImpList.SelectedTab == ImpMap;
        }

        // Il programma non ha una pagina di mappa: la scheda Mappa resta vuota e i suoi eventi non fanno nulla.
        private void webBro_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        private void webBro_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
        }

        private void webBro_SizeChanged(object sender, EventArgs e)
        {
        }

        private void tsb_ResetZoom_Click(object sender, EventArgs e)
        {
        }

        private void btn_EditCoords_Click(object sender, EventArgs e)
        {
        }

        private void btnDiagnostic_Click(object sender, EventArgs e)
        {
            // Pulsante nascosto e disabilitato nel designer.
        }

        private void btnExpandMap_Click(object sender, EventArgs e)
        {
            // Allarga mappa ed elenco a tutta la finestra, o li riporta a sinistra dei dati dell'impianto.
            pan0_2_0ImpCompInt.Visible = !pan0_2_0ImpCompInt.Visible;
            // When the data panel is hidden, the map and list panel fills the window. When it is
            // shown again, that panel docks back to the left.
            pan0_1_0MapList.Dock = pan0_2_0ImpCompInt.Visible ? DockStyle.Left : DockStyle.Fill;
        }

        /// <summary>
        /// Shows the five action buttons that the null branch of btnBack_Click hides again.
        /// </summary>
        private void btnCreateEditImp_Click(object sender, EventArgs e)
        {
            MostraPannello(pan0_2_1DatiImp);
            btnNew.Visible = btnEdit.Visible = btnDel.Visible = btnComp.Visible = btnInt.Visible = true;
        }

        /// <summary>
        /// This button and btnInt both open the interventions panel. MostraPannello first settles
        /// any row left in edit.
        /// </summary>
        private void btnIntRegister_Click(object sender, EventArgs e)
        {
            MostraPannello(pan0_2_2Int);
        }

        private void btnInt_Click(object sender, EventArgs e)
        {
            MostraPannello(pan0_2_2Int);
        }

        private void btnComp_Click(object sender, EventArgs e)
        {
            MostraPannello(pan0_2_3Comp);
        }

        /// <summary>
        /// This button and the catalog toolbar button share ImportaCatalogo.
        /// </summary>
        private void btnCompCat_Click(object sender, EventArgs e)
        {
            ImportaCatalogo();
        }

        private void tsb_OpenCat_Click(object sender, EventArgs e)
        {
            ImportaCatalogo();
        }

        /// <summary>
        /// Each toolbar button and the matching side button call the same method. SetEditImp copies
        /// the toolbar's Enabled states to the side buttons, so the two sets stay in step.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            NuovoImpianto();
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            NuovoImpianto();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            ModificaImpianto();
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            ModificaImpianto();
        }

        /// <summary>
        /// Discards whatever the detail form holds, a new row included, and shows idImp again.
        /// </summary>
        private void tsbCanc_Click(object sender, EventArgs e)
        {
            AnnullaImpianto();
        }

        /// <summary>
        /// Both delete buttons go through EliminaImpianto, which checks rights and asks for
        /// confirmation.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            EliminaImpianto();
        }

        private void tsb_DelImp_Click(object sender, EventArgs e)
        {
            EliminaImpianto();
        }

        /// <summary>
        /// Both save buttons run SalvaImpianto, which enforces the required name and city.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SalvaImpianto();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            SalvaImpianto();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Durante la modifica chiede se salvare: OK salva, Annulla scarta. Altrimenti torna alla vista iniziale.
            bool? check = (bool?)All.checkRecord(editImp, Text);
            if (check == true)
                SalvaImpianto();
            else if (check == false)
                AnnullaImpianto();
            else
            {
                // Null branch, reached when checkRecord gives neither OK nor Cancel: the data
                // panel is shown and the action buttons go back into hiding.
                MostraPannello(pan0_2_1DatiImp);
                btnNew.Visible = btnEdit.Visible = btnDel.Visible = btnComp.Visible = btnInt.Visible = false;
            }
        }

        private void btDelGest_Click(object sender, EventArgs e)
        {
            // L'impianto resta senza gestore.
            IdUtente.SelectedIndex = -1;
            // Under Mono, -1 set while a later entry is selected lands on the first one: set again, it clears the combo.
            IdUtente.SelectedIndex = -1;
            ((DataRowView)bsImp.Current)["IdUtente"] = DBNull.Value;
        }

        /// <summary>
        /// Assigning Text raises this event again. The second time the text is already upper case,
        /// so the check stops the recursion.
        /// </summary>
        private void BTCode_TextChanged(object sender, EventArgs e)
        {
            // Il Site ID è scritto in maiuscolo.
            if (BTCode.Text != BTCode.Text.ToUpper())
            {
                // The caret position is kept, because assigning Text would otherwise move the
                // caret to the start while the user types.
                int pos = BTCode.SelectionStart;
                BTCode.Text = BTCode.Text.ToUpper();
                BTCode.SelectionStart = pos;
            }
        }

        /// <summary>
        /// Focus returns to the field after the warning, so a value of, say, 5 characters keeps the
        /// user there until it is cleared or reaches 12.
        /// </summary>
        private void BTCode_Leave(object sender, EventArgs e)
        {
            // Il Site ID è vuoto oppure di 12 caratteri.
            if (BTCode.Text.Length != 0 && BTCode.Text.Length != 12)
            {
                MessageBox.Show(All.getKeyValue("msg_CorrectSiteID"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                BTCode.Focus();
            }
        }

        /// <summary>
        /// The rights check comes first, and FiltraCatalogo narrows the model list before the new
        /// row exists. The row gets idImp, so it passes bsComp.Filter and appears in the grid.
        /// </summary>
        private void tsb_NewComp_Click(object sender, EventArgs e)
        {
            if (!ImpiantoModificabile()) return;
            FiltraCatalogo();
            DataRowView riga = (DataRowView)bsComp.AddNew();
            bsComp.Position = bsComp.IndexOf(riga);
            riga["IdImpianto"] = idImp;
            riga["DataInstallazione"] = DateTime.Today;
            // Under Mono the grid shows a committed new row twice: the row is committed here (saved with the others,
            // dropped by Cancel) and the grid rebuilt.
            bsComp.EndEdit();
            bsComp.ResetBindings(false);
            // The DataInstallazione DESC sort can put the committed row anywhere, so it is found
            // again by the IdComponente the table gave it.
            bsComp.Position = bsComp.Find("IdComponente", riga["IdComponente"]);
            All.setButtonsStatus(tsComp, "new", true);
            dgvComp.ReadOnly = false;
            // Editing starts in the model column, the one SalvaComp requires.
            dgvComp.CurrentCell = dgvComp.CurrentRow.Cells["gc_IdCatalogo"];
            dgvComp.BeginEdit(true);
        }

        /// <summary>
        /// Opens the whole grid for editing. The rows are checked through RowValidating when the
        /// user leaves them.
        /// </summary>
        private void tsb_EditComp_Click(object sender, EventArgs e)
        {
            if (!ImpiantoModificabile()) return;
            FiltraCatalogo();
            All.setButtonsStatus(tsComp, "edit", true);
            dgvComp.ReadOnly = false;
        }

        private void tsb_CancComp_Click(object sender, EventArgs e)
        {
            AnnullaComp();
        }

        /// <summary>
        /// Deletion is refused, silently, when ImpiantoModificabile is false.
        /// </summary>
        private void tsb_DelComp_Click(object sender, EventArgs e)
        {
            if (ImpiantoModificabile())
                All.deleteDataGridViewRow(dgvComp, ta_Comp, tsComp);
        }

        private void tsb_SaveComp_Click(object sender, EventArgs e)
        {
            SalvaComp();
        }

        /// <summary>
        /// While tsb_SaveComp is enabled, a row has unsaved changes. Moving between rows then
        /// leaves the toolbar as it is, so Save and Cancel stay available.
        /// </summary>
        private void dgvComp_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!tsb_SaveComp.Enabled) All.setDataGridViewRow(dgvComp, tsComp);
        }

        private void dgvComp_SelectionChanged(object sender, EventArgs e)
        {
            if (!tsb_SaveComp.Enabled) All.setDataGridViewRow(dgvComp, tsComp);
        }

        /// <summary>
        /// Leaving a component row runs the save-or-revert prompt for any pending change.
        /// </summary>
        private void dgvComp_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            ControllaComp();
        }

        private void dgvComp_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Modello a tre colonne dal catalogo; la scelta riempie marca, tipo e memoria.
            All.setComboCell(dgvComp, e);
        }

        /// <summary>
        /// The sort is left to All.setColumnOrder.
        /// </summary>
        private void dgvComp_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            All.setColumnOrder(dgvComp, e.ColumnIndex);
        }

        /// <summary>
        /// Follows the same steps as tsb_NewComp_Click. The defaults are today's date, a cost of 0
        /// and no warranty.
        /// </summary>
        private void tsb_NewInt_Click(object sender, EventArgs e)
        {
            if (!ImpiantoModificabile()) return;
            DataRowView riga = (DataRowView)bsInt.AddNew();
            bsInt.Position = bsInt.IndexOf(riga);
            riga["IdImpianto"] = idImp;
            riga["DataInt"] = DateTime.Today;
            riga["CostoInt"] = 0m;
            riga["InGararanzia"] = false;
            // La valuta proposta è quella predefinita nelle opzioni dell'utente.
            DataRow[] opzioni = dsPPC2.tOpzioni.Select();
            // With no options row for the user, Valuta stays empty.
            if (opzioni.Length > 0) riga["Valuta"] = opzioni[0]["Valuta"];
            bsInt.EndEdit();
            bsInt.ResetBindings(false);
            // The row is found again by IdInt, because the DataInt DESC sort may move it once it
            // is committed.
            bsInt.Position = bsInt.Find("IdInt", riga["IdInt"]);
            All.setButtonsStatus(tsInt, "new", true);
            dgvInt.ReadOnly = false;
            // Editing starts in the technician column.
            dgvInt.CurrentCell = dgvInt.CurrentRow.Cells["gci_IdTecnico"];
            dgvInt.BeginEdit(true);
        }

        private void tsb_EditInt_Click(object sender, EventArgs e)
        {
            if (!ImpiantoModificabile()) return;
            All.setButtonsStatus(tsInt, "edit", true);
            dgvInt.ReadOnly = false;
        }

        private void tsb_CancInt_Click(object sender, EventArgs e)
        {
            AnnullaInt();
        }

        /// <summary>
        /// Like components, interventions can be deleted only when ImpiantoModificabile allows it.
        /// </summary>
        private void tsb_DelInt_Click(object sender, EventArgs e)
        {
            if (ImpiantoModificabile())
                All.deleteDataGridViewRow(dgvInt, ta_Interventi, tsInt);
        }

        /// <summary>
        /// Interventions go straight to SalvaRiga, with no required-field check like the one
        /// SalvaComp makes for the model.
        /// </summary>
        private void tsb_SaveInt_Click(object sender, EventArgs e)
        {
            SalvaRiga(dgvInt, ta_Interventi, tsInt);
        }

        /// <summary>
        /// Same rule as the component grid: tsb_SaveInt.Enabled marks a row with pending changes.
        /// </summary>
        private void dgvInt_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!tsb_SaveInt.Enabled) All.setDataGridViewRow(dgvInt, tsInt);
        }

        private void dgvInt_SelectionChanged(object sender, EventArgs e)
        {
            if (!tsb_SaveInt.Enabled) All.setDataGridViewRow(dgvInt, tsInt);
        }

        /// <summary>
        /// Leaving an intervention row with changes brings up the save-or-revert prompt.
        /// </summary>
        private void dgvInt_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            ControllaInt();
        }

        private void dgvInt_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Elenchi semplici per tecnico e valuta; un costo svuotato torna a 0.
            All.setComboCell(dgvInt, e);
        }

        /// <summary>
        /// Shared by both grids; the handler is attached in InizializzaForm.
        /// </summary>
        private void Griglia_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Mono's combo cells show the stored value: the text of the list entry is shown instead.
            DataGridViewComboBoxColumn colonna = ((DataGridView)sender).Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            // Empty cells and non-combo columns are left to the default formatting.
            if (colonna != null && e.Value != null && e.Value != DBNull.Value)
            {
                // The stored value is quoted, with any single quote doubled, so that for example
                // O'B becomes 'O''B' and the filter expression stays valid.
                DataRow[] voci = ((DataTable)colonna.DataSource).Select(colonna.ValueMember + " = '" + e.Value.ToString().Replace("'", "''") + "'");
                // When no list entry matches, the cell shows the stored value itself.
                if (voci.Length > 0)
                {
                    e.Value = voci[0][colonna.DisplayMember];
                    e.FormattingApplied = true;
                }
            }
        }

        private void tsb_Tecn_Click(object sender, EventArgs e)
        {
            All.ShowOrActivateForm<frmTecnici>();
            // I tecnici aggiunti compaiono subito nell'elenco della griglia.
            ta_vTecnici.Fill(dsListe.vTecnici);
        }

        /// <summary>
        /// As with technicians, the currency list is refilled after the window is shown, so new
        /// currencies can be chosen in the grid.
        /// </summary>
        private void tsb_Val_Click(object sender, EventArgs e)
        {
            All.ShowOrActivateForm<frmValute>();
            ta_vValute.Fill(dsListe.vValute);
        }

        #endregion

        #region METHODS

        private void InizializzaForm()
        {
            // currentuser is read before AggiornaElenchi, which uses it to load the user's
            // options.
            currentuser = ((frmMain)this.MdiParent).IdUtente;
            // Without the control box the form is closed through btnHome, which SetEditImp hides
            // while data are being edited.
            this.ControlBox = false;

            // Under Mono a BindingSource cannot be sorted during its BeginInit/EndInit: the sort orders are set here.
            bsComp.Sort = "DataInstallazione DESC";
            bsCat.Sort = "TipoComponente";
            bsInt.Sort = "DataInt DESC";
            bsCompXCount.Sort = "DataInstallazione DESC";
            // Mono drops the FormattingEnabled the designer gives the bindings: without it an empty date throws. Its
            // date picker also reads Text only in its long date format (the date is bound to Text as well as to Value).
            foreach (Binding b in bsImp.CurrencyManager.Bindings) b.FormattingEnabled = true;
            DataInstallazione.DataBindings["Text"].FormatString = "D";
            AggiornaElenchi();
            ImpostaLingua();

            // Mono's combo boxes list a DataSet source itself, not the table named in "table.column": the grid
            // columns get the list tables.
            foreach (DataGridViewComboBoxColumn colonna in new[] { gc_IdCatalogo, gci_IdTecnico, gci_Valuta })
            {
                // Worked example: a ValueMember "T.Id" and a DisplayMember "T.Nome" give tabella
                // "T", valore "Id" and testo "Nome".
                string tabella = colonna.ValueMember.Split('.')[0];
                string testo = colonna.DisplayMember.Substring(tabella.Length + 1);
                string valore = colonna.ValueMember.Substring(tabella.Length + 1);
                // The new template makes the column store the picked entry's id.
                colonna.CellTemplate = new CellaComboId();
                // DataSource is cleared first, so the bare member names are not applied to the old
                // source. The table is set last, once both members are right.
                colonna.DataSource = null;
                colonna.DisplayMember = testo;
                colonna.ValueMember = valore;
                colonna.DataSource = dsListe.Tables[tabella];
            }
            // Il tecnico si sceglie nella griglia: nel designer la colonna è di sola lettura.
            gci_IdTecnico.ReadOnly = false;
            // Il designer non collega questo evento della griglia degli interventi.
            dgvInt.EditingControlShowing += dgvInt_EditingControlShowing;
            // Both grids use one formatting handler, which shows the text of the list entry
            // instead of the stored id.
            dgvComp.CellFormatting += Griglia_CellFormatting;
            dgvInt.CellFormatting += Griglia_CellFormatting;
            // The grids start read-only. The new and edit buttons unlock them once
            // ImpiantoModificabile allows it.
            dgvComp.ReadOnly = true;
            dgvInt.ReadOnly = true;

            MostraPannello(pan0_2_1DatiImp);
            // Senza mappa si parte dall'elenco.
            tbcImpList.SelectedTab = ImpList;
            CaricaListaImpianti();
            // The list is sorted by name, so the first item is the first name in alphabetical
            // order. An empty list gives -1, and no installation is selected.
            SelezionaImpianto(lvImpianti.Items.Count > 0 ? int.Parse(lvImpianti.Items[0].Text) : -1);
            // SelezionaImpianto does not touch the list, so the matching item is highlighted
            // separately.
            SelezionaVoce(idImp);
        }

        /// <summary>
        /// Fills the lookup lists, the user's options and the three data tables. tsb_refresh_Click
        /// calls it again to reload everything.
        /// </summary>
        private void AggiornaElenchi()
        {
            ta_vUsers.Fill(dsListe.vUsers);
            ta_vTecnici.Fill(dsListe.vTecnici);
            ta_vValute.Fill(dsListe.vValute);
            ta_vComp.Fill(dsListe.vComp);
            ta_Opzioni.Fill(dsPPC2.tOpzioni, currentuser);
            ta_Impianti.Fill(dsPPC2.tImpianti);
            // Le tabelle contengono le righe di tutti gli impianti: i filtri mostrano quelle dell'impianto selezionato.
            ta_Comp.Fill(dsPPC2.tComp);
            ta_Interventi.Fill(dsPPC2.tInterventi);
        }

        private void ImpostaLingua()
        {
            All.fillLabels(this, "", "");
            All.fillLabels(tlp0_2_1, "lb_", "");
            All.fillLabels(tlpImpBasicInfo, "lb_", "");
            All.fillLabels(lvImpianti, "lc_", "");
            All.fillLabels(dgvComp, "gc_", "");
            All.fillLabels(dgvInt, "gci_", "");
            All.fillLabels(tsImp, "", "");
            All.fillLabels(tsComp, "", "");
            All.fillLabels(tsInt, "", "");
            All.fillLabels(tsImpianti, "", "");
            All.fillLabels(btnCreateEditImp, "", "");
            All.fillLabels(btnIntRegister, "", "");
            All.fillLabels(btnCompCat, "", "");
            // Tab pages have no prefix-based label, so their texts are read by key.
            ImpMap.Text = All.getKeyValue("ImpMap");
            ImpList.Text = All.getKeyValue("ImpList");
            // I campi obbligatori tengono il loro "*": le chiavi sono condivise con l'elenco e con altri form.
            lb_NomeImpianto.Text += "*";
            lb_CittaImpianto.Text += "*";
            lb_IdUtente.Text += "*";
            gc_IdCatalogo.HeaderText += "*";
        }

        /// <summary>
        /// Builds a LIKE filter from the search text. Worked example: "50%" becomes "50[%]" and
        /// gives NomeImpianto Like '%50[%]%', and "D'A" becomes "D''A".
        /// </summary>
        private void CaricaListaImpianti()
        {
            StringBuilder testo = new StringBuilder();
            foreach (char ch in tstb_SearchImp.Text)
            {
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                    testo.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    testo.Append("''");
                else
                    testo.Append(ch);
            }
            // Il testo cercato può stare nel nome o nella città; i caratteri speciali di LIKE valgono alla lettera.
            string filtro = "NomeImpianto Like '%" + testo + "%' Or CittaImpianto Like '%" + testo + "%'";

            // BeginUpdate and EndUpdate keep the list from redrawing once for each item added.
            lvImpianti.BeginUpdate();
            lvImpianti.Items.Clear();
            // The DataView returns the matching rows sorted by NomeImpianto. A column sort the
            // user set stays in ListViewItemSorter.
            foreach (DataRowView riga in new DataView(dsPPC2.tImpianti, filtro, "NomeImpianto", DataViewRowState.CurrentRows))
            {
                // The item is added whole: a list already sorted by a column compares it as soon as it is added.
                lvImpianti.Items.Add(new ListViewItem(new[] { riga["IdImpianto"].ToString(), riga["NomeImpianto"].ToString(), riga["CittaImpianto"].ToString() }));
            }
            lvImpianti.EndUpdate();
            // When idImp is filtered out, no item is highlighted, but idImp and the detail panel
            // stay on that installation.
            SelezionaVoce(idImp);
        }

        /// <summary>
        /// An id of -1 matches no item. Setting Selected raises lvImpianti_SelectedIndexChanged,
        /// which runs SelezionaImpianto again for the same id.
        /// </summary>
        private void SelezionaVoce(int id)
        {
            foreach (ListViewItem voce in lvImpianti.Items)
            {
                if (voce.Text == id.ToString())
                {
                    voce.Selected = true;
                    voce.EnsureVisible();
                }
            }
        }

        /// <summary>
        /// Pending row edits are settled first: once the filters change, the unsaved row would
        /// leave the grid.
        /// </summary>
        private void SelezionaImpianto(int id)
        {
            // Una riga di componenti o interventi lasciata in modifica va salvata o scartata prima.
            ControllaComp();
            ControllaInt();

            idImp = id;
            bsImp.Position = bsImp.Find("IdImpianto", id);
            // For id -1 the filters are "IdImpianto = -1", so both grids are empty.
            bsComp.Filter = "IdImpianto = " + id;
            bsInt.Filter = "IdImpianto = " + id;
            // Rows.Find uses the primary key of tImpianti and returns null for -1, which clears
            // both address labels.
            DataRow riga = dsPPC2.tImpianti.Rows.Find(id);
            // Trim drops the joining space when a part is empty: "A1" and an empty second line
            // give "A1".
            Addr01.Text = riga == null ? "" : (riga["Indirizzo1Impianto"] + " " + riga["Indirizzo2Impianto"]).Trim();
            Addr02.Text = riga == null ? "" : (riga["PostalCode"] + " " + riga["CittaImpianto"]).Trim();

            // Any selection change also ends editing of the installation's data.
            SetEditImp(false);
            All.setDataGridViewRow(dgvComp, tsComp);
            All.setDataGridViewRow(dgvInt, tsInt);
        }

        /// <summary>
        /// Exactly one of the three panels is visible. The component and intervention toolbars
        /// follow their panels.
        /// </summary>
        private void MostraPannello(Panel pannello)
        {
            ControllaComp();
            ControllaInt();
            pan0_2_1DatiImp.Visible = pannello == pan0_2_1DatiImp;
            pan0_2_3Comp.Visible = tsComp.Visible = pannello == pan0_2_3Comp;
            pan0_2_2Int.Visible = tsInt.Visible = pannello == pan0_2_2Int;
        }

        /// <summary>
        /// modo is "new" or "edit" while editing. Out of edit mode, the toolbar gets "def" when
        /// nothing is selected and "sel" otherwise.
        /// </summary>
        private void SetEditImp(bool stato, string modo = "edit")
        {
            editImp = stato;
            All.setEditMode(tlp0_2_1, stato);
            All.setEditMode(tlpGestore, stato);
            All.setEditMode(tlpImpBasicInfo, stato);
            pan0_2_1DatiImp.Enabled = tlpImpBasicInfo.Enabled = stato;
            // Durante la modifica non si cambia impianto né sezione: si esce con Salva o Indietro.
            pan0_1_0MapList.Enabled = btnCreateEditImp.Enabled = btnIntRegister.Enabled = btnCompCat.Enabled = !stato;
            btnComp.Enabled = btnInt.Enabled = btnHome.Visible = !stato;
            All.setButtonsStatus(tsImp, stato ? modo : (idImp == -1 ? "def" : "sel"), true);
            // The side buttons copy the toolbar's Enabled states, set just above.
            btnNew.Enabled = tsb_NewImp.Enabled;
            btnEdit.Enabled = tsb_EditImp.Enabled;
            btnDel.Enabled = tsb_DelImp.Enabled;
            btnSave.Visible = stato;
        }

        /// <summary>
        /// With idImp -1, Find returns null, so every change to components, interventions or the
        /// installation is refused until one is selected.
        /// </summary>
        private bool ImpiantoModificabile()
        {
            // L'amministratore e il gestore dell'impianto possono modificarlo; un impianto senza gestore chiunque.
            DataRow riga = dsPPC2.tImpianti.Rows.Find(idImp);
            return riga != null && All.IsAbleToChange(currentuser, riga["IdUtente"]);
        }

        /// <summary>
        /// idImp is left unchanged, so Cancel can return to the installation shown before.
        /// </summary>
        private void NuovoImpianto()
        {
            MostraPannello(pan0_2_1DatiImp);
            DataRowView riga = (DataRowView)bsImp.AddNew();
            // Mono's AddNew leaves the position on the previous row.
            bsImp.Position = bsImp.IndexOf(riga);
            // The current user becomes the manager of the new installation, so
            // ImpiantoModificabile lets them change it after saving.
            riga["IdUtente"] = currentuser;
            riga["DataInstallazione"] = DateTime.Today;
            // La città proposta è quella predefinita nelle opzioni dell'utente.
            DataRow[] opzioni = dsPPC2.tOpzioni.Select();
            if (opzioni.Length > 0) riga["CittaImpianto"] = opzioni[0]["Citta"];
            // Under Mono the bound controls do not see values set in code until they read them again.
            foreach (Binding b in bsImp.CurrencyManager.Bindings) b.ReadValue();
            // The two address labels are computed in SelezionaImpianto, not bound, so they are
            // cleared here.
            Addr01.Text = Addr02.Text = "";
            SetEditImp(true, "new");
            NomeImpianto.Focus();
        }

        private void ModificaImpianto()
        {
            if (!ImpiantoModificabile()) return;
            MostraPannello(pan0_2_1DatiImp);
            SetEditImp(true, "edit");
        }

        /// <summary>
        /// RejectChanges also removes a row added by NuovoImpianto. SelezionaImpianto then shows
        /// idImp again, ends editing and resets the buttons.
        /// </summary>
        private void AnnullaImpianto()
        {
            bsImp.CancelEdit();
            dsPPC2.tImpianti.RejectChanges();
            SelezionaImpianto(idImp);
        }

        /// <summary>
        /// On a missing field, or on an error from the database, the form stays in edit mode with
        /// the typed values kept.
        /// </summary>
        private void SalvaImpianto()
        {
            // Mono has no ContainerControl.Validate: the bound controls write their values here.
            foreach (Binding b in bsImp.CurrencyManager.Bindings) b.WriteValue();
            // Nome e città sono obbligatori (*).
            if (NomeImpianto.Text.Trim() == "" || CittaImpianto.Text.Trim() == "")
            {
                MessageBox.Show(All.getKeyValue("msg_CampiObbligatori"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                bsImp.EndEdit();
                DataRow riga = ((DataRowView)bsImp.Current).Row;
                ta_Impianti.Update(dsPPC2.tImpianti);
                // Update rilegge la chiave che il database dà al nuovo impianto.
                idImp = (int)riga["IdImpianto"];
                ta_Impianti.Fill(dsPPC2.tImpianti);
                CaricaListaImpianti();
                // Rebuilding the list and selecting the saved id leaves edit mode, and a new
                // installation becomes the current one.
                SelezionaImpianto(idImp);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The rights check comes before confirmation, so a user who cannot change the installation
        /// is not asked.
        /// </summary>
        private void EliminaImpianto()
        {
            if (!ImpiantoModificabile()) return;
            if (MessageBox.Show(All.getKeyValue("msg_deleterecord"), Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                return;
            try
            {
                // The pending edit is ended before the row is deleted, so no half-edited values
                // remain on it.
                bsImp.CancelEdit();
                dsPPC2.tImpianti.Rows.Find(idImp).Delete();
                ta_Impianti.Update(dsPPC2.tImpianti);
                CaricaListaImpianti();
                // After the deletion the first installation in the list is selected, or none if
                // the list is empty.
                SelezionaImpianto(lvImpianti.Items.Count > 0 ? int.Parse(lvImpianti.Items[0].Text) : -1);
                SelezionaVoce(idImp);
            }
            catch (Exception ex)
            {
                // RejectChanges brings the deleted row back into the table when Update throws.
                dsPPC2.tImpianti.RejectChanges();
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// tsb_SaveComp.Enabled is the pending-change flag that checkRecord is given.
        /// </summary>
        private void ControllaComp()
        {
            // A row left with unsaved changes: OK saves it, Cancel reverts it.
            bool? check = (bool?)All.checkRecord(tsb_SaveComp.Enabled, Text);
            if (check == true)
                SalvaComp();
            else if (check == false)
                AnnullaComp();
        }

        private void SalvaComp()
        {
            // Il modello è obbligatorio (*), come nome e città dell'impianto.
            dgvComp.EndEdit();
            bsComp.EndEdit();
            // Only added or modified rows are checked. A new row without a model shows the message
            // and stays unsaved, with its toolbar still in edit mode.
            if (dsPPC2.tComp.Select("IdCatalogo IS NULL", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent).Length > 0)
                MessageBox.Show(All.getKeyValue("msg_CampiObbligatori"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
                SalvaRiga(dgvComp, ta_Comp, tsComp);
        }

        /// <summary>
        /// ta is passed on untyped to All.saveDataGridViewRow, so this helper serves both the
        /// component adapter and the intervention adapter.
        /// </summary>
        private void SalvaRiga(DataGridView dgv, object ta, ToolStrip ts)
        {
            // Under Mono the grid loses track of its rows when the table is refilled under it: the grid sees the
            // refilled list once, at the end.
            BindingSource bs = (BindingSource)dgv.DataSource;
            bs.RaiseListChangedEvents = false;
            try
            {
                All.saveDataGridViewRow(dgv, ta, ts);
            }
            finally
            {
                bs.RaiseListChangedEvents = true;
                // The index is read after list-change events are turned back on, and set again
                // after the grid has been rebuilt.
                int pos = bs.Position;
                bs.ResetBindings(false);
                bs.Position = pos;
            }
        }

        /// <summary>
        /// RejectChanges acts on the whole tComp table, so it reverts every pending change in it,
        /// not only the current row's.
        /// </summary>
        private void AnnullaComp()
        {
            All.cancelDataGridViewRowChanges(bsComp, dgvComp, tsComp, null);
            // A new row is already in the table (see tsb_NewComp_Click): it goes too.
            dsPPC2.tComp.RejectChanges();
        }

        /// <summary>
        /// Same prompt as ControllaComp. Saving here has no required-field check.
        /// </summary>
        private void ControllaInt()
        {
            bool? check = (bool?)All.checkRecord(tsb_SaveInt.Enabled, Text);
            if (check == true)
                SalvaRiga(dgvInt, ta_Interventi, tsInt);
            else if (check == false)
                AnnullaInt();
        }

        private void AnnullaInt()
        {
            All.cancelDataGridViewRowChanges(bsInt, dgvInt, tsInt, null);
            // As with components, every pending change in tInterventi is reverted.
            dsPPC2.tInterventi.RejectChanges();
        }

        /// <summary>
        /// The filter is set on the table's DefaultView, which is the list the model combo column
        /// is bound to after InizializzaForm.
        /// </summary>
        private void FiltraCatalogo()
        {
            // Il modello si sceglie tra le voci private del catalogo e quelle già usate nei componenti mostrati.
            dsListe.vComp.DefaultView.RowFilter = All.getPrivateCatalogFilter(dgvComp);
        }

        /// <summary>
        /// CreateDirectory does nothing when the folder already exists, so the import can be run
        /// again.
        /// </summary>
        private void ImportaCatalogo()
        {
            // AggiornaCatalogo copies the images into this folder, which nothing else creates.
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Application.StartupPath, "ImmaginiCatalogo"));
            All.AggiornaCatalogo();
            // Le voci importate compaiono subito nell'elenco dei modelli.
            ta_vComp.Fill(dsListe.vComp);
        }

        /// <summary>
        /// components holds the non-visual designer components, which are disposed with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Combo cell of the grids. Mono commits the text of the entry picked in a combo cell (it raises no CellParsing):
        /// this cell stores the id of that entry, the list's ValueMember, and nothing when no entry is picked. It is still
        /// a DataGridViewComboBoxCell for All.setComboCell.
        /// </summary>
        private class CellaComboId : DataGridViewComboBoxCell
        {
            /// <summary>
            /// Used when a value is committed from the combo editor. With no combo editing control,
            /// the base parsing applies.
            /// </summary>
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
            {
                ComboBox voci = DataGridView.EditingControl as ComboBox;
                if (voci == null)
                    return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
                // SelectedIndex -1 stores DBNull, so a combo left with no entry empties the
                // column.
                return voci.SelectedIndex < 0 ? DBNull.Value : voci.SelectedValue;
            }
        }

        #region CONTROLLI (creati in InitializeComponent)

        /// <summary>
        /// Container of the designer's non-visual components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox NoteImpianto;
        /// <summary>
        /// Holds the current installation row that the detail controls are bound to.
        /// SelezionaImpianto moves it with Find.
        /// </summary>
        private System.Windows.Forms.BindingSource bsImp;
        /// <summary>
        /// Holds tImpianti, tComp, tInterventi and tOpzioni. tComp and tInterventi carry the rows
        /// of every installation.
        /// </summary>
        private ZEN_Manager.Data.dsPPC2 dsPPC2;
        private System.Windows.Forms.Label lb_NoteImpianto;
        private System.Windows.Forms.DateTimePicker DataInstallazione;
        private System.Windows.Forms.Label lb_DataInstallazione;
        private System.Windows.Forms.Label lb_EmailContatto;
        private System.Windows.Forms.TextBox EmailContatto;
        private System.Windows.Forms.TextBox Telefono1Contatto;
        private System.Windows.Forms.Label lb_Telefono1Contatto;
        private System.Windows.Forms.Label lb_ReferenteImpianto;
        private System.Windows.Forms.ToolStrip tsComp;
        private System.Windows.Forms.ToolStripButton tsb_NewComp;
        private System.Windows.Forms.ToolStripButton tsb_EditComp;
        private System.Windows.Forms.ToolStripButton tsb_CancComp;
        private System.Windows.Forms.ToolStripButton tsb_DelComp;
        /// <summary>
        /// Its Enabled state doubles as the flag for a component row with unsaved changes.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsb_SaveComp;
        private System.Windows.Forms.ToolStripSeparator tssep2;
        private System.Windows.Forms.ToolStripButton tsb_OpenCat;
        private System.Windows.Forms.DataGridView dgvComp;
        private System.Windows.Forms.DataGridViewComboBoxColumn gc_IdCatalogo;
        /// <summary>
        /// Lookup tables for the combo columns, the manager list and the model list.
        /// </summary>
        private ZEN_Manager.Data.dsListe dsListe;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_MarcaComponente;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_TipoComponente;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_SerialNumber;
        private CalendarColumn gc_DataInstallazione;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_NoteComponente;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gc_Memoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn search_comp;
        private System.Windows.Forms.DataGridViewTextBoxColumn search_modello;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_IdImpianto;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_IdComponente;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_ControlWord;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_MakerCustom;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_Password;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_ProgressivoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_NomeFile;
        /// <summary>
        /// Filtered by IdImpianto in SelezionaImpianto and sorted by install date, newest first.
        /// </summary>
        private System.Windows.Forms.BindingSource bsComp;
        private System.Windows.Forms.BindingNavigator bNavComp;
        private System.Windows.Forms.ToolStripLabel tsCountComp;
        private System.Windows.Forms.ToolStripButton tsFirstComp;
        private System.Windows.Forms.ToolStripButton tsPrevComp;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox tsCurrComp;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton tsNextComp;
        private System.Windows.Forms.ToolStripButton tsLastComp;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        /// <summary>
        /// Sorted by TipoComponente in InizializzaForm.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCat;
        private System.Windows.Forms.ToolStrip tsInt;
        private System.Windows.Forms.ToolStripButton tsb_NewInt;
        private System.Windows.Forms.ToolStripButton tsb_EditInt;
        private System.Windows.Forms.ToolStripButton tsb_CancInt;
        private System.Windows.Forms.ToolStripButton tsb_DelInt;
        /// <summary>
        /// Enabled while an intervention row has unsaved changes. ControllaInt reads it.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsb_SaveInt;
        private System.Windows.Forms.ToolStripSeparator tssep3;
        private System.Windows.Forms.ToolStripButton tsb_Tecn;
        private System.Windows.Forms.ToolStripButton tsb_Val;
        private System.Windows.Forms.DataGridView dgvInt;
        private System.Windows.Forms.DataGridViewComboBoxColumn gci_IdTecnico;
        private System.Windows.Forms.DataGridViewComboBoxColumn gci_Valuta;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gci_InGaranzia;
        private System.Windows.Forms.DataGridViewTextBoxColumn gci_IdInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gci_IdImpianto;
        private CalendarColumn gci_DataInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gci_TipoInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gci_MotivoInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gci_CostoInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gci_NoteInt;
        /// <summary>
        /// Filtered by IdImpianto like bsComp, and sorted by DataInt, newest first.
        /// </summary>
        private System.Windows.Forms.BindingSource bsInt;
        private System.Windows.Forms.BindingNavigator bNavInt;
        private System.Windows.Forms.ToolStripLabel tsCountInt;
        private System.Windows.Forms.ToolStripButton tsFirstInt;
        private System.Windows.Forms.ToolStripButton tsPrevInt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripTextBox tsCurrInt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsNextInt;
        private System.Windows.Forms.ToolStripButton tsLastInt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.BindingSource bsUsers;
        private System.Windows.Forms.TextBox ReferenteImpianto;
        private ZEN_Manager.Data.dsPPC2TableAdapters.ta_Impianti ta_Impianti;
        private System.Windows.Forms.TabControl tbcImpList;
        private System.Windows.Forms.TabPage ImpMap;
        private System.Windows.Forms.WebBrowser webBro;
        private System.Windows.Forms.TabPage ImpList;
        /// <summary>
        /// Its Tag holds the next sort direction, and each item's first column holds the id.
        /// </summary>
        private System.Windows.Forms.ListView lvImpianti;
        private System.Windows.Forms.ColumnHeader lc_IdImpianto;
        private System.Windows.Forms.ColumnHeader lc_NomeImpianto;
        private System.Windows.Forms.ColumnHeader lc_CittaImpianto;
        private System.Windows.Forms.TextBox IdComune;
        private System.Windows.Forms.Button btDelGest;
        private System.Windows.Forms.Label lb_IdUtente;
        private System.Windows.Forms.ComboBox IdUtente;
        private System.Windows.Forms.Label lb_CittaImpianto;
        private System.Windows.Forms.TextBox CittaImpianto;
        private System.Windows.Forms.Label lb_Stato;
        private System.Windows.Forms.TextBox Stato;
        private System.Windows.Forms.Label lb_CAP;
        private System.Windows.Forms.TextBox Cap;
        private System.Windows.Forms.Label lb_Provincia;
        private System.Windows.Forms.TextBox Provincia;
        private System.Windows.Forms.Label lb_IdComune;
        private System.Windows.Forms.TextBox Indirizzo2Impianto;
        private System.Windows.Forms.TextBox Indirizzo1Impianto;
        private System.Windows.Forms.Label lb_Indirizzo1Impianto;
        private System.Windows.Forms.TextBox NomeImpianto;
        private System.Windows.Forms.Label lb_NomeImpianto;
        private System.Windows.Forms.ToolStrip tsImp;
        private System.Windows.Forms.ToolStripButton tsb_NewImp;
        private System.Windows.Forms.ToolStripButton tsb_EditImp;
        private System.Windows.Forms.ToolStripButton tsb_CancImp;
        private System.Windows.Forms.ToolStripButton tsb_DelImp;
        private System.Windows.Forms.ToolStripButton tsb_SaveImp;
        private System.Windows.Forms.ToolStripSeparator tssep1;
        /// <summary>
        /// Its text drives the LIKE filter built in CaricaListaImpianti.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox tstb_SearchImp;
        private System.Windows.Forms.ToolStripButton tsb_SearchImp;
        private System.Windows.Forms.ToolStripButton tsb_DelSrcImp;
        private System.Windows.Forms.ToolStripButton tsb_refresh;
        private System.Windows.Forms.ToolStripButton tsb_ResetZoom;
        private ZEN_Manager.Data.dsPPC2TableAdapters.ta_Interventi ta_Interventi;
        private ZEN_Manager.Data.dsPPC2TableAdapters.ta_Opzioni ta_Opzioni;
        private System.Windows.Forms.ToolTip tooltipImp;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vUsers ta_vUsers;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vComuni ta_vComuni;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vValute ta_vValute;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vTecnici ta_vTecnici;
        private ZEN_Manager.Data.dsPPC2TableAdapters.ta_Comp ta_Comp;
        private System.Windows.Forms.BindingSource bsCoords;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vImpCoords ta_vImpCoords;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vImpCoordsFULL ta_vImpCoordsFULL;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vComp ta_vComp;
        private System.Windows.Forms.BindingSource bsCompXCount;
        private ZEN_Manager.Data.dsPPC2TableAdapters.ta_Componenti ta_Componenti;
        private System.Windows.Forms.TableLayoutPanel tlpImpianti;
        private System.Windows.Forms.Panel pan0_0_0Imp;
        private System.Windows.Forms.Panel pan0_2_0ImpCompInt;
        private System.Windows.Forms.Panel pan0_2_1DatiImp;
        private System.Windows.Forms.TableLayoutPanel tlp0_2_1;
        private System.Windows.Forms.Label lb_Indirizzo2Impianto;
        private System.Windows.Forms.TableLayoutPanel tlpGestore;
        /// <summary>
        /// Kept in upper case; it may be left empty or hold 12 characters.
        /// </summary>
        private System.Windows.Forms.TextBox BTCode;
        private System.Windows.Forms.Label lb_BTCode;
        private System.Windows.Forms.Panel pan0_2_3Comp;
        private System.Windows.Forms.Panel pan0_2_2Int;
        private System.Windows.Forms.TableLayoutPanel tlpImpBasicInfo;
        /// <summary>
        /// Addr01 and Addr02 show the joined address lines and postal code with city, computed from
        /// the row rather than bound to it.
        /// </summary>
        private System.Windows.Forms.Label Addr01;
        private System.Windows.Forms.Label Addr02;
        private System.Windows.Forms.Panel pan0_1_0MapList;
        private System.Windows.Forms.Button btnExpandMap;
        private System.Windows.Forms.Button btnCreateEditImp;
        private System.Windows.Forms.Button btnIntRegister;
        private System.Windows.Forms.Button btnCompCat;
        private System.Windows.Forms.ToolStrip tsImpianti;
        private System.Windows.Forms.ToolStripButton btnBack;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnDel;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDiagnostic;
        private System.Windows.Forms.ToolStripButton btnEditCoords;
        private System.Windows.Forms.ToolStripButton btnComp;
        private System.Windows.Forms.ToolStripButton btnInt;
        private System.Windows.Forms.Button btnHome;
        private CalendarColumn calendarColumn1;
        private CalendarColumn calendarColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private CalendarColumn calendarColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private CalendarColumn calendarColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;

        #endregion
    }
}
