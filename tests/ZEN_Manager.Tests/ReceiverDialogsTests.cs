/*
 * Drives the receivers window by calling its click handlers by name, with a pad process listening
 * on a Unix socket and modal dialogs answered by a Dialogs scope. Each test seeds a fresh database
 * with raw SQL and reaches receiver 1's add-transmitters state through ToTransmitters. It then
 * opens one dialog whose rows are picked by Choose. Last, it checks the saved rows in
 * tRadiocomandi and tComponenti against what the window shows in its grid, tree and labels. The
 * pad must be running before ToTransmitters is called.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZEN_Manager.Classes;
using ZEN_Manager.Forms;
using static ZEN_Manager.Tests.TestEnv;

namespace ZEN_Manager.Tests
{
    /// <summary>frmComponenti's dialogs, opened through their buttons: merge of other receivers' transmitters,
    /// registration of master keys. After saving, the receivers window shows what was saved.</summary>
    public class ReceiverDialogsTests
    {
        /// <summary>
        /// Pad deletes this path before each start, so the new pad process never meets a socket
        /// file left from an earlier run. TX004Tests uses the same path.
        /// </summary>
        const string Sock = "/tmp/zenpad-ttyS_COM1.sock";
        /// <summary>
        /// Statement prefixes. Each test appends its VALUES tuples, whose order must follow these
        /// column lists exactly, and may chain further statements after the closing semicolon.
        /// </summary>
        const string Receivers = "INSERT INTO tComponenti (IdComponente, ReceiverName, TipoMemoria, OpMode, SiteID, RemoteLearning, Rolling, Fixed, DIPsw, MKEnable, MKLockOnSite, MKCounter) VALUES ";
        const string Transmitters = "INSERT INTO tRadiocomandi (IdComponente, CodiceRadio, IdProgressivo, ConfigCanali, ValoreRoll, IdCatalogo, DatiUtente) VALUES ";

        /// <summary>
        /// The tests dispose the returned Stub through their using blocks, so the pad process lives
        /// only as long as the test body.
        /// </summary>
        static Stub Pad()
        {
            File.Delete(Sock);
            return StartStub("zenpad/zenpad.py", "", Sock);
        }

        /// <summary>
        /// Runs zenpadctl through python3 and returns its output. The script path is quoted so that
        /// a Root containing spaces stays one argument.
        /// </summary>
        static string Ctl(string command) => Run("python3", "\"" + Path.Combine(Root, "stubs", "zenpad", "zenpadctl") + "\" " + command);
        static void Click(Form f, string handler) => Call(f, handler, null, EventArgs.Empty);
        /// <summary>
        /// Searches the whole tree, because searchAllChildren is true. Single throws when no node
        /// or more than one node carries the name, so a missing or duplicated receiver node fails
        /// the test at once.
        /// </summary>
        static TreeNode Node(Form f, string name) => Field<TreeView>(f, "tvComp").Nodes.Find(name, true).Single();

        /// <summary>The receivers window with receiver 1 (no plant: node "0.1") in "add transmitters" (serial link open).</summary>
        static frmComponenti ToTransmitters()
        {
            // The receivers window is found as the main form's only frmComponenti MDI child.
            // Single fails if the click opened none or several.
            frmMain main = MainWindow();
            Call(main, "btnComponenti_Click", null, EventArgs.Empty);
            var f = main.MdiChildren.OfType<frmComponenti>().Single();
            Click(f, "btnCreateEditRX_Click");
            // Node "0.1" is selected before btnEdit_Click, so receiver 1, which has no plant, is
            // the one put into edit and then into adding transmitters.
            Field<TreeView>(f, "tvComp").SelectedNode = Node(f, "0.1");
            Click(f, "btnEdit_Click");
            Click(f, "btnAddTX_Click");
            return f;
        }

        /// <summary>Chooses the rows of the dialog's grid and confirms.</summary>
        static Action<Form> Choose(string grid, Func<DataGridViewRow, bool> which) => dialog =>
        {
            var g = Field<DataGridView>(dialog, grid);
            // Clearing first drops any row the grid selected on its own. After the loop, exactly
            // the rows the predicate accepts are selected.
            g.ClearSelection();
            // The predicate runs once per row, in grid order, and may record what it sees, as the
            // merge test does.
            foreach (DataGridViewRow row in g.Rows) row.Selected = which(row);
            // Clicked once this answer is given, so that the message box it may show is answered too.
            dialog.BeginInvoke((Action)Field<Button>(dialog, "btnOK").PerformClick);
        };

        [Fact]
        public void Merge_CopiesChosenReceiversTransmitters_SkipsDuplicates_StopsWhenFull_WindowShowsThem()
        {
            Ui(() =>
            {
                FreshDb();
                // Receiver 1 and Garage share OpMode 0 and a memory of 100 or 200. Cifrato differs
                // in OpMode (1) and Grande in memory (1000). Receiver 1 already uses slots 1 and
                // 98 of 100, while Garage holds 0000000001 plus three codes that receiver 1 lacks.
                Sql(Receivers + "(1, 'Cancello', 100, 0, NULL, 1, 1, 1, 0, 0, 0, NULL), (2, 'Garage', 200, 0, NULL, 1, 1, 1, 0, 0, 0, NULL), "
                    + "(3, 'Cifrato', 100, 1, NULL, 1, 1, 1, 0, 0, 0, NULL), (4, 'Grande', 1000, 0, NULL, 1, 1, 1, 0, 0, 0, NULL);"
                    + Transmitters + "(1, '0000000001', 1, '1 2 3 4', 0, 1, 'utente 1'), (1, '0000000002', 98, '1 2 3 4', 0, 1, 'utente 2'), "
                    + "(2, '0000000001', 1, '1 2 3 4', 0, 1, 'utente 1'), (2, '0000000011', 2, '1 2 3 4', 0, 1, 'utente 11'), "
                    + "(2, '0000000012', 3, '1 2 3 4', 0, 1, 'utente 12'), (2, '0000000013', 4, '1 2 3 4', 0, 1, 'utente 13'), "
                    + "(3, '0000000021', 1, '1 2 3 4', 0, 1, NULL), (4, '0000000031', 1, '1 2 3 4', 0, 1, NULL);");
                using (Pad())
                {
                    var f = ToTransmitters();
                    string[] offered = null;
                    // The predicate accepts every offered row and stores the name of the row it is
                    // called on. DialogResult.OK answers the message box that follows the confirm.
                    using (var d = new Dialogs(Choose("dgvRiceventi", r => { offered = new[] { r.Cells["gc_ReceiverName"].Value.ToString() }; return true; }), DialogResult.OK))
                    {
                        Click(f, "btnMergeImport_Click");
                        // Worked trace: Garage brings 0000000001, which is skipped as a duplicate,
                        // and 0000000011 to 0000000013. The first two copies take slots 99 and
                        // 100, after the highest used slot 98, not the gap from 2 to 97. The third
                        // copy finds the memory full, so the last message is msg_MemoryFull.
                        Assert.Equal(All.getKeyValue("msg_MemoryFull"), d.Last);
                    }
                    // Only the other receiver of the same mode and memory family is offered.
                    Assert.Equal(new[] { "Garage" }, offered);
                    // 0000000001 is already there; two slots are left (98 of 100), so 0000000013 stays out.
                    Assert.Equal("0000000001|1|utente 1 0000000002|98|utente 2 0000000011|99|utente 11 0000000012|100|utente 12",
                        Sql("SELECT group_concat(CodiceRadio||'|'||IdProgressivo||'|'||DatiUtente, ' ') FROM (SELECT * FROM tRadiocomandi WHERE IdComponente = 1 ORDER BY IdProgressivo);"));

                    // After the merge the window shows four transmitters, both in the grid and as
                    // children of node "0.1".
                    Assert.Equal(4, Field<DataGridView>(f, "dgvRadioControls").Rows.Count);
                    Assert.Equal(4, Node(f, "0.1").Nodes.Count);
                    // The label reads free over total: 100 slots minus the 4 used gives "96/100".
                    Assert.Equal("96/100", Field<Label>(f, "freeLocations").Text);
                    // Read is enabled and the radio is switched on. A ZEN2 is then placed and its
                    // button 1 pressed, and the code must be refused with msg_MemoryFull.
                    // PumpUntil pumps messages until that single dialog has appeared.
                    Click(f, "btn_EnableRead_Click");
                    Click(f, "btnRadioON_Click");
                    using (var d = new Dialogs(DialogResult.OK))
                    {
                        Ctl("place ZEN2 12582921");
                        Ctl("press 1");
                        Assert.True(PumpUntil(() => d.Seen.Count == 1));
                        Assert.Equal(All.getKeyValue("msg_MemoryFull"), d.Last);
                    }
                    Click(f, "btnRadioON_Click");
                    // The count is still 4, so the refused code was not stored.
                    Assert.Equal("4", Sql("SELECT COUNT(*) FROM tRadiocomandi WHERE IdComponente = 1;"));
                }
            });
        }

        [Fact]
        public void ImportMasterKeys_AddsChosenKeysAs913_RaisesMKCounter_WindowKeepsAndExportsThem()
        {
            Ui(() =>
            {
                FreshDb();
                // Receiver 1 has OpMode 2, a SiteID, MKEnable 1 and MKCounter 1, with one
                // transmitter in slot 1. Three master keys with catalogue 913 are stored for user
                // 1.
                Sql(Receivers + "(1, 'Condominio', 200, 2, 'ABCDEF123456', 0, 0, 0, 0, 1, 0, 1);"
                    + Transmitters + "(1, '0000000005', 1, '1 2 3 4', 0, 1, 'utente 5');"
                    + "INSERT INTO tMasterKeys (IdMasterKey, IdUtente, CodiceRadio, IdProgressivo, ConfigCanali, DatiUtente, IdCatalogo, ValoreRoll) VALUES "
                    + "(1, 1, '0000000101', 1, '1 2 3 4', 'MK 101', 913, 7), (2, 1, '0000000102', 2, '1 2 3 4', 'MK 102', 913, 7), "
                    + "(3, 1, '0000000103', 3, '1 2 3 4', 'MK 103', 913, 7);");
                // The export path is deleted first, so the file read at the end can only come from
                // this run's export.
                string dtc = Path.Combine(Path.GetTempPath(), "mk.dtc");
                File.Delete(dtc);
                using (Pad())
                {
                    var f = ToTransmitters();
                    Assert.True(Field<Button>(f, "btnMasterKeyRegister").Visible);
                    // Every key except 0000000102 is chosen, so two keys are registered.
                    using (new Dialogs(Choose("dgvMK", r => (string)r.Cells["gc_CodiceRadio"].Value != "0000000102")))
                        Click(f, "btnMasterKeyRegister_Click");
                    // The two queries' outputs come back on separate lines, and Replace joins them
                    // with "|", so the final "|3" is MKCounter. Trace: keys 101 and 103 take slots
                    // 2 and 3 after the existing slot 1, both with catalogue 913. The counter goes
                    // from 1 to 3, one step per registered key.
                    Assert.Equal("0000000005|1|1 0000000101|2|913 0000000103|3|913|3", Sql("SELECT group_concat(CodiceRadio||'|'||IdProgressivo||'|'||IdCatalogo, ' ') "
                        + "FROM (SELECT * FROM tRadiocomandi ORDER BY IdProgressivo); SELECT MKCounter FROM tComponenti;").Replace("\n", "|"));
                    Assert.Equal(3, Field<DataGridView>(f, "dgvRadioControls").Rows.Count);
                    Assert.Equal(3, Node(f, "0.1").Nodes.Count);

                    // Confirming the receiver keeps the counter; the keys are in its export.
                    Click(f, "btnBack_Click");
                    // Leaving edit and confirming saves the receiver. The counter read afterwards
                    // is still 3, so the save does not reset it.
                    Click(f, "btnOK_Click");
                    Assert.Equal("3", Sql("SELECT MKCounter FROM tComponenti;"));
                    // Given a path, Dialogs answers the export file dialog with it.
                    using (new Dialogs(dtc))
                        Click(f, "btn_FileExport_Click");
                    // Slots 1 and 2 hold the keys' IDs 101 (0x65) and 103 (0x67).
                    string export = File.ReadAllText(dtc);
                    Assert.Contains("000003;0065", export);
                    Assert.Contains("000005;0067", export);
                }
            });
        }
    }
}
