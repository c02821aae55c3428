/*
 * Drives the installations window through its own event handlers on a seeded database and checks
 * both its controls and the rows left in the database. Test sets up each case: a fresh database,
 * the seed SQL, the main window for a given user id, a click on the installations button, and then
 * it hands the single child window to the test body. The small helpers read named controls and
 * imitate clicks, selections and typing, so each test reads as a user's sequence. Most steps
 * depend on the one before, such as selecting an installation before opening its components or
 * interventions. Results read back with Sql come as one line with the columns joined by '|'.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZEN_Manager.Classes;
using ZEN_Manager.Forms;
using static ZEN_Manager.Tests.TestEnv;

namespace ZEN_Manager.Tests
{
    /// <summary>The installations window (frmListaImp): list, installation data, components, interventions, catalogue.</summary>
    public class ListaImpTests
    {
        /// <summary>
        /// Ids follow insert order. Installations 1 (Bergamo) and 2 (Milano) both have IdUtente 1.
        /// Installation 1 has two components and the only intervention, and installation 2 has one
        /// component. The single technician gets id 1, which the intervention refers to. A test
        /// that adds an installation therefore expects it to get id 3.
        /// </summary>
        const string Seed = "INSERT INTO tTecnici (NomeTecnico) VALUES ('Mario Rossi');"
            + "INSERT INTO tImpianti (NomeImpianto, CittaImpianto, DataInstallazione, IdUtente) VALUES "
            + "('Villa Serena', 'Bergamo', '2023-06-15 00:00:00', 1), ('Condominio Aurora', 'Milano', '2024-03-01 00:00:00', 1);"
            + "INSERT INTO tComponenti (IdImpianto, IdCatalogo, SerialNumber, DataInstallazione) VALUES "
            + "(1, 2, 'SN1', '2023-06-15 00:00:00'), (1, 3, 'SN2', '2023-06-16 00:00:00'), (2, 3, 'SN3', '2024-03-01 00:00:00');"
            + "INSERT INTO tInterventi (IdImpianto, IdTecnico, DataInt, TipoInt, CostoInt, Valuta, InGararanzia) VALUES "
            + "(1, 1, '2024-05-01 00:00:00', 'Controllo', 120, 'EUR', 0);";

        /// <summary>Runs a test on the window opened from the main window on a fresh database with the seed above; on the
        /// way out a pending change is dropped (Cancel), so that no question is left without an answer.</summary>
        static void Test(Action<frmListaImp> body, int user = 1, string seed = Seed) => Ui(() =>
        {
            // Every run starts from a new database, so the seed ids and the expected values are
            // known in advance.
            FreshDb();
            Sql(seed);
            // The window is opened for the given user id, which the rights test sets to 2.
            frmMain main = MainWindow(user);
            Call(main, "btnImpianti_Click", null, EventArgs.Empty);
            // Single fails the test if the click opened no installations window or more than one.
            try { body(main.MdiChildren.OfType<frmListaImp>().Single()); }
            finally { using (new Dialogs(DialogResult.Cancel, DialogResult.Cancel)) CloseAll(); }
        });

        static void Click(Form f, string handler) => Call(f, handler, null, EventArgs.Empty);
        static ListView List(Form f) => Field<ListView>(f, "lvImpianti");
        /// <summary>
        /// Reads column 1 of each item in display order, so sorting and filtering are checked by
        /// comparing whole arrays.
        /// </summary>
        static string[] Names(Form f) => List(f).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        static DataGridView Grid(Form f, string name) => Field<DataGridView>(f, name);

        /// <summary>Moves to a cell of the grid's current row and types a text into it, as the user does.</summary>
        static void Type(DataGridView g, string column, string text)
        {
            g.CurrentCell = g.CurrentRow.Cells[column];
            // BeginEdit(true) creates the editing control. Setting its Text is the user's typing,
            // and the value reaches the cell once the edit ends, for example on save.
            g.BeginEdit(true);
            g.EditingControl.Text = text;
        }

        static void Select(Form f, string name)
        {
            // First throws if no item has that name. The selection handler is then called
            // directly, as a user's click would trigger it, so the detail fields and grids load.
            List(f).Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == name).Selected = true;
            Call(f, "lvImpianti_SelectedIndexChanged", null, EventArgs.Empty);
        }

        [Fact]
        public void List_SortsBothWays_SearchesAndClears_HomeBringsBackMainButtons()
        {
            Test(f =>
            {
                // The main window's button panel is found by searching its child controls. It is
                // hidden while this window is open and shown again after Home.
                Control buttons = f.MdiParent.Controls.Find("tlpMainBTNS", true)[0];
                Assert.False(buttons.Visible);
                Assert.Equal(new[] { "Condominio Aurora", "Villa Serena" }, Names(f));
                // The first click on column 2 puts Villa Serena first, and a second click on the
                // same column turns the order back, so the column sorts both ways.
                Call(f, "lvImpianti_ColumnClick", null, new ColumnClickEventArgs(2));
                Assert.Equal(new[] { "Villa Serena", "Condominio Aurora" }, Names(f));
                Call(f, "lvImpianti_ColumnClick", null, new ColumnClickEventArgs(2));
                Assert.Equal(new[] { "Condominio Aurora", "Villa Serena" }, Names(f));

                // The list filters as the text changes. "berg" keeps only the installation in
                // Bergamo, so the match is on part of the text and ignores case.
                Field<ToolStripTextBox>(f, "tstb_SearchImp").Text = "berg";
                Assert.Equal(new[] { "Villa Serena" }, Names(f));
                // Clearing the search brings back both seed rows.
                Click(f, "tsb_DelSrcImp_Click");
                Assert.Equal(2, Names(f).Length);

                Click(f, "btnHome_Click");
                Assert.True(buttons.Visible);
            });
        }

        [Fact]
        public void OpenedAgain_ShowsAndSavesTheChosenInstallation()
        {
            Test(f =>
            {
                frmMain main = (frmMain)f.MdiParent;
                // Home closes this window. Pump lets the close finish, so after reopening Single
                // finds only the new instance, and the rest of the test works on it.
                Click(f, "btnHome_Click");
                Pump();
                Call(main, "btnImpianti_Click", null, EventArgs.Empty);
                f = main.MdiChildren.OfType<frmListaImp>().Single();
                Select(f, "Villa Serena");
                Assert.Equal("Villa Serena", Field<TextBox>(f, "NomeImpianto").Text);
                Assert.Equal("Bergamo", Field<TextBox>(f, "CittaImpianto").Text);
                // The data page is opened and put into edit mode before the text boxes change. The
                // save then writes to installation 1.
                Click(f, "btnCreateEditImp_Click");
                Click(f, "btnEdit_Click");
                Field<TextBox>(f, "NomeImpianto").Text = "Villa Serena 2";
                Field<TextBox>(f, "CittaImpianto").Text = "Brescia";
                // An empty Dialogs only records message boxes. Seen staying empty shows the save
                // raised no message at all.
                using (var d = new Dialogs())
                {
                    Click(f, "btnSave_Click");
                    Assert.Empty(d.Seen);
                }
                Assert.Equal("Villa Serena 2|Brescia", Sql("SELECT NomeImpianto || '|' || CittaImpianto FROM tImpianti WHERE IdImpianto = 1;"));
            });
        }

        [Fact]
        public void Installation_CreateEditDisassociateDelete_MandatoryFieldsChecked()
        {
            Test(f =>
            {
                // For a new installation the date picker starts at today. Saving while the name
                // and city are still empty is refused with the mandatory-fields message.
                Click(f, "btnCreateEditImp_Click");
                Click(f, "btnNew_Click");
                Assert.Equal(DateTime.Today, Field<DateTimePicker>(f, "DataInstallazione").Value.Date);
                using (var d = new Dialogs())
                {
                    Click(f, "btnSave_Click");
                    Assert.Equal(All.getKeyValue("msg_CampiObbligatori"), d.Last);
                }
                Field<TextBox>(f, "NomeImpianto").Text = "Nuovo impianto";
                Field<TextBox>(f, "CittaImpianto").Text = "Roma";
                Field<TextBox>(f, "EmailContatto").Text = "a@b.it";
                // IdUtente 2 exists only because this test's seed inserts a second user before the
                // standard seed.
                Field<ComboBox>(f, "IdUtente").SelectedValue = 2;
                Click(f, "btnSave_Click");
                // The new row gets id 3 after the two seed installations. Its date is compared on
                // the first ten characters, such as yyyy-MM-dd, so the time of day plays no part.
                Assert.Equal("3|Roma|a@b.it|2|" + DateTime.Today.ToString("yyyy-MM-dd"),
                    Sql("SELECT IdImpianto, CittaImpianto, EmailContatto, IdUtente, substr(DataInstallazione, 1, 10) FROM tImpianti WHERE NomeImpianto = 'Nuovo impianto';"));
                Assert.Contains("Nuovo impianto", Names(f));

                Click(f, "btnEdit_Click");
                Field<TextBox>(f, "ReferenteImpianto").Text = "Sig. Verdi";
                // Removing the manager and saving leaves IdUtente empty, which is why the joined
                // result ends in a bare '|'.
                Click(f, "btDelGest_Click");
                Click(f, "btnSave_Click");
                Assert.Equal("Sig. Verdi|", Sql("SELECT ReferenteImpianto, IdUtente FROM tImpianti WHERE IdImpianto = 3;"));

                // The delete confirmation is answered OK, and the row leaves both the table and
                // the list.
                using (var d = new Dialogs(DialogResult.OK))
                    Click(f, "btnDel_Click");
                Assert.Equal("0", Sql("SELECT COUNT(*) FROM tImpianti WHERE IdImpianto = 3;"));
                Assert.DoesNotContain("Nuovo impianto", Names(f));
            }, 1, "INSERT INTO tUtenti (Nome, PWD, Ruolo) VALUES ('tecnico', 'x', 'User');" + Seed);
        }

        [Fact]
        public void NonAdmin_ChangesOnlyItsOwnOrUnmanagedInstallations()
        {
            Test(f =>
            {
                // Running as user 2, installation 1 belongs to user 1. Editing it and adding a
                // component are both refused with the same message, edit mode stays off, and the
                // grid keeps its two seed components.
                Select(f, "Villa Serena");
                using (var d = new Dialogs())
                {
                    Click(f, "btnEdit_Click");
                    Click(f, "tsb_NewComp_Click");
                    Assert.Equal(new[] { All.getKeyValue("msg_notabletochange"), All.getKeyValue("msg_notabletochange") }, d.Seen);
                }
                Assert.False(Field<bool>(f, "editImp"));
                Assert.Equal(2, Grid(f, "dgvComp").Rows.Count);

                // Installation 2 was handed to user 2 by this seed, and the extra installation has
                // no manager, so both can be edited. Cancel leaves edit mode before the next one
                // is selected.
                foreach (string own in new[] { "Condominio Aurora", "Senza gestore" })
                {
                    Select(f, own);
                    Click(f, "btnEdit_Click");
                    Assert.True(Field<bool>(f, "editImp"));
                    Click(f, "tsbCanc_Click");
                }
            }, 2, "INSERT INTO tUtenti (Nome, PWD, Ruolo) VALUES ('tecnico', 'x', 'User');" + Seed
                + "UPDATE tImpianti SET IdUtente = 2 WHERE IdImpianto = 2; INSERT INTO tImpianti (NomeImpianto, CittaImpianto) VALUES ('Senza gestore', 'Como');");
        }

        [Fact]
        public void Components_AddFromCatalogueCombo_PickedModelMayBeCleared_Sort_Delete()
        {
            Test(f =>
            {
                Select(f, "Villa Serena");
                Click(f, "btnCreateEditImp_Click");
                // The components of installation 1 are opened, and the seed gives it two.
                Click(f, "btnComp_Click");
                DataGridView g = Grid(f, "dgvComp");
                Assert.Equal(2, g.Rows.Count);

                using (var d = new Dialogs())
                {
                    // Without a model the component is refused.
                    Click(f, "tsb_NewComp_Click");
                    Type(g, "gc_SerialNumber", "SN0");
                    Click(f, "tsb_SaveComp_Click");
                    Assert.Equal(new[] { All.getKeyValue("msg_CampiObbligatori") }, d.Seen);
                    Assert.Equal("0", Sql("SELECT COUNT(*) FROM tComponenti WHERE SerialNumber = 'SN0';"));
                    // Cancel drops the refused row, so the next new row starts empty.
                    Click(f, "tsb_CancComp_Click");

                    Click(f, "tsb_NewComp_Click");
                    // A new row starts editing on the catalogue combo. Choosing a model, clearing
                    // it and choosing it again checks that an empty choice in between is accepted
                    // and that the type cell still follows the model.
                    var combo = (ComboBox)g.EditingControl;
                    combo.SelectedIndex = combo.FindStringExact("Lampeggiante");
                    combo.SelectedIndex = -1;
                    combo.SelectedIndex = combo.FindStringExact("Lampeggiante");
                    Assert.Equal("Accessorio", g.CurrentRow.Cells["gc_TipoComponente"].Value);
                    Type(g, "gc_SerialNumber", "SN9");
                    Type(g, "gc_NoteComponente", "sul cancello");
                    Click(f, "tsb_SaveComp_Click");
                    // Seen still holds only the earlier refusal, so this save showed no message.
                    Assert.Single(d.Seen);
                }
                // The picked model is catalogue id 3. The component is stored for installation 1
                // with today's date and the typed note.
                Assert.Equal("3|1|" + DateTime.Today.ToString("yyyy-MM-dd") + "|sul cancello",
                    Sql("SELECT IdCatalogo, IdImpianto, substr(DataInstallazione, 1, 10), NoteComponente FROM tComponenti WHERE SerialNumber = 'SN9';"));
                Assert.Equal(3, g.Rows.Count);

                // A header click is raised with row index -1. Sorting on the type column puts
                // Accessorio first and Ricevitore last of the three rows.
                Call(f, "dgvComp_ColumnHeaderMouseClick", null, new DataGridViewCellMouseEventArgs(g.Columns["gc_TipoComponente"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal("Accessorio", g.Rows[0].Cells["gc_TipoComponente"].Value);
                Assert.Equal("Ricevitore", g.Rows[2].Cells["gc_TipoComponente"].Value);

                // The new component is found by serial number because the sort moved it. The
                // delete is confirmed with OK.
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["gc_SerialNumber"].Value == "SN9").Cells["gc_SerialNumber"];
                using (var d = new Dialogs(DialogResult.OK))
                    Click(f, "tsb_DelComp_Click");
                Assert.Equal("0", Sql("SELECT COUNT(*) FROM tComponenti WHERE SerialNumber = 'SN9';"));
            });
        }

        /// <summary>All's helpers on a grid row whose cells are still null, and on a menu with a separator.</summary>
        [Fact]
        public void Helpers_TakeNullCells_AndMenuSeparators()
        {
            Ui(() =>
            {
                // A bare grid whose only row has a null catalogue cell. With no ids to list, the
                // filter falls back to IdCatalogo In(0).
                var g = new DataGridView();
                g.Columns.Add(new DataGridViewComboBoxColumn { Name = "gc_IdCatalogo" });
                g.Rows.Add();
                Assert.Equal("Ambito='Privato' Or IdCatalogo In(0)", All.getPrivateCatalogFilter(g));
                var cell = (DataGridViewComboBoxCell)g.Rows[0].Cells[0];
                // The event args are built by reflection, with non-public constructors allowed,
                // for column 0, row 0 and the typed text as the formatted value.
                var typed = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { 0, 0, "Cancello" }, null);
                // The typed text is both added to the combo's items and set as the cell value.
                All.adddgvitem(cell, typed, null);
                Assert.Equal("Cancello", cell.Value);
                Assert.Contains("Cancello", cell.Items.Cast<object>());

                // A menu holding a separator is labelled without failing, and the named item
                // before the separator gets its text.
                var menu = new ContextMenuStrip();
                menu.Items.Add(new ToolStripMenuItem { Name = "bt_Apply" });
                menu.Items.Add(new ToolStripSeparator());
                All.fillLabels(menu);
                Assert.Equal(All.getKeyValue("bt_Apply"), menu.Items[0].Text);
            });
        }

        [Fact]
        public void Interventions_AddWithDefaults_EmptiedCostIsZero_TechniciansWindowFillsList()
        {
            Test(f =>
            {
                Select(f, "Villa Serena");
                // The interventions register of installation 1 holds the seed's single check.
                Click(f, "btnIntRegister_Click");
                DataGridView g = Grid(f, "dgvInt");
                using (var d = new Dialogs())
                {
                    // A new intervention starts on the technician combo. Valuta already holds EUR
                    // before saving, and the cost is never typed.
                    Click(f, "tsb_NewInt_Click");
                    var combo = (ComboBox)g.EditingControl;
                    combo.SelectedIndex = combo.FindStringExact("Mario Rossi");
                    Type(g, "gci_TipoInt", "Riparazione");
                    Type(g, "gci_MotivoInt", "Guasto");
                    Assert.Equal("EUR", g.CurrentRow.Cells["gci_Valuta"].Value);
                    Click(f, "tsb_SaveInt_Click");
                    Assert.Empty(d.Seen);
                }
                // The row is saved for installation 1 and technician 1, with cost 0 as the default
                // when nothing is typed.
                Assert.Equal("1|1|0|EUR|Guasto", Sql("SELECT IdImpianto, IdTecnico, CostoInt, Valuta, MotivoInt FROM tInterventi WHERE TipoInt = 'Riparazione';"));

                Click(f, "tsb_EditInt_Click");
                // In edit mode the seed intervention's cost of 120 is emptied. The editing text
                // box puts back "0" at once, so an emptied cost is saved as zero, not left empty.
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["gci_TipoInt"].Value == "Controllo").Cells["gci_CostoInt"];
                g.BeginEdit(true);
                var cost = Assert.IsAssignableFrom<TextBox>(g.EditingControl);
                cost.Text = "";
                Assert.Equal("0", cost.Text);
                Click(f, "tsb_SaveInt_Click");
                Assert.Equal("0", Sql("SELECT CostoInt FROM tInterventi WHERE TipoInt = 'Controllo';"));

                // While the technicians window is shown, the Dialogs handler adds a technician and
                // closes the window. The form's list then contains the new name, so it was
                // reloaded after the window closed.
                using (var d = new Dialogs((Action<Form>)(w => { Sql("INSERT INTO tTecnici (NomeTecnico) VALUES ('Luigi Bianchi');"); w.Close(); })))
                    Click(f, "tsb_Tecn_Click");
                Assert.Contains(Field<DataSet>(f, "dsListe").Tables["vTecnici"].Rows.Cast<DataRow>(), r => (string)r["NomeTecnico"] == "Luigi Bianchi");
            });
        }

        [Fact]
        public void CatalogueImport_AddsAndUpdatesRows_CopiesImages()
        {
            Test(f =>
            {
                // The import files live in a fixed temp folder. The CSV is semicolon separated
                // with a header row, and holds one new code and one code whose row stays single
                // after the import.
                string dir = Path.Combine(Path.GetTempPath(), "catalogo-test");
                Directory.CreateDirectory(dir);
                File.WriteAllText(Path.Combine(dir, "catalogo.csv"),
                    "IdPriledor;Tipo;Marca;Modello;Descrizione;Memoria;Trasmettitore;Obsoleto;Immagine;Ambito\n"
                    + "NEW001;Sirena;Acme;Sirena X;Sirena da esterno;no;no;no;sirena.png;Privato\n"
                    + "ACC001;Accessorio;Acme;Lampeggiante 2;Nuovo modello;no;no;no;;Privato\n");
                // Only the image's name and existence are checked, so a few bytes are enough.
                File.WriteAllBytes(Path.Combine(dir, "sirena.png"), new byte[] { 137, 80, 78, 71 });
                string image = Path.Combine(Application.StartupPath, "ImmaginiCatalogo", "sirena.png");
                // The target image is deleted first, so finding it afterwards shows that this
                // import copied it.
                File.Delete(image);

                // Dialogs gives the CSV path to the file dialog and records the message shown at
                // the end.
                using (var d = new Dialogs(Path.Combine(dir, "catalogo.csv")))
                {
                    Click(f, "btnCompCat_Click");
                    Assert.Equal(All.getKeyValue("msg_okcatalog"), d.Last);
                }
                Assert.Equal("Sirena|Acme|Sirena X|Privato|sirena.png", Sql("SELECT TipoComponente, MarcaComponente, ModelloComponente, Ambito, NomeImmagine FROM tCataloghi WHERE IdPriledor = 'NEW001';"));
                // The existing code is updated in place: its model changes and it still has one
                // row.
                Assert.Equal("Lampeggiante 2|1", Sql("SELECT ModelloComponente, COUNT(*) FROM tCataloghi WHERE IdPriledor = 'ACC001';"));
                Assert.True(File.Exists(image));
                Assert.Contains(Field<DataSet>(f, "dsListe").Tables["vComp"].Rows.Cast<DataRow>(), r => (string)r["ModelloComponente"] == "Sirena X");
            });
        }

        [Fact]
        public void LeavingChangedRow_AsksToSave_OkSavesCancelDrops()
        {
            Test(f =>
            {
                Select(f, "Villa Serena");
                Click(f, "btnComp_Click");
                DataGridView g = Grid(f, "dgvComp");
                // Pass one types SN7 and answers OK to the save question. Pass two types SN8 and
                // answers Cancel, so the database still holds SN7 from pass one.
                foreach (var (answer, expected) in new[] { (DialogResult.OK, "SN7"), (DialogResult.Cancel, "SN7") })
                {
                    Click(f, "tsb_EditComp_Click");
                    g.CurrentCell = g.Rows[0].Cells["gc_SerialNumber"];
                    // The id is read before editing, so the check queries the same row the edit
                    // changed.
                    string id = g.Rows[0].Cells["gc_IdComponente"].Value.ToString();
                    g.BeginEdit(true);
                    g.EditingControl.Text = answer == DialogResult.OK ? "SN7" : "SN8";
                    using (var d = new Dialogs(answer))
                    {
                        // RowValidating is raised by hand, as leaving row 0 would raise it. Each
                        // time the row has changed, it asks the msg_tosave question.
                        Call(f, "dgvComp_RowValidating", null, new DataGridViewCellCancelEventArgs(0, 0));
                        Assert.Equal(All.getKeyValue("msg_tosave"), d.Last);
                    }
                    Assert.Equal(expected, Sql("SELECT SerialNumber FROM tComponenti WHERE IdComponente = " + id + ";"));
                }
            });
        }
    }
}
