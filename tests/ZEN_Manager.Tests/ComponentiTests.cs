/*
 * Drives the receivers window, opened as an MDI child of the main window, through its private
 * click handlers against a seeded database and a ZEN pad stub that the form reaches over its
 * serial port. Tests steer the pad with zenpadctl commands such as place, press, insertmem,
 * removemem and fail, and read its state with status. Tree nodes are addressed by name, joining
 * ids with dots as the seed shows: "1.1.2" is transmitter 2 under receiver 1 of plant 1. Dialogs
 * supplies the scripted answers, and the shown texts are compared with localized messages from
 * All.getKeyValue; results are checked through form fields and SQL.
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
    /// <summary>The receivers window (frmComponenti) as a child of frmMain, against the ZEN pad stand-in.</summary>
    public class ComponentiTests
    {
        /// <summary>
        /// Path of the socket the pad stub uses; it is removed before each start so a file from an
        /// earlier run does not linger there.
        /// </summary>
        const string Sock = "/tmp/zenpad-ttyS_COM1.sock";

        static Stub Pad()
        {
            File.Delete(Sock);
            return StartStub("zenpad/zenpad.py", "", Sock);
        }

        /// <summary>
        /// Runs zenpadctl with python3, quoting its path so spaces in Root survive, and returns the
        /// tool's output, which the status checks search.
        /// </summary>
        static string Ctl(string command) => Run("python3", "\"" + Path.Combine(Root, "stubs", "zenpad", "zenpadctl") + "\" " + command);

        /// <summary>Fresh database with two plants, a standard receiver (1, memory 200) with two transmitters and a protected one (2).</summary>
        static void Seed()
        {
            FreshDb();
            // Ids are given explicitly so the node names and IdRadio values used by the tests stay
            // fixed; receiver 2 has OpMode 2 and a 12-character SiteID and is the one the form
            // shows as protected, while codes are stored as ten-digit zero-padded strings.
            Sql("INSERT INTO tImpianti (IdImpianto, NomeImpianto, IdUtente) VALUES (1, 'Condominio', 1), (2, 'Garage', 1);"
                + "INSERT INTO tComponenti (IdComponente, IdImpianto, ReceiverName, TipoMemoria, OpMode, SiteID, RemoteLearning, Rolling, Fixed, DIPsw, MKEnable, MKLockOnSite) VALUES "
                + "(1, 1, 'Cancello', 200, 0, NULL, 1, 1, 1, 0, 0, 0), (2, 2, 'Box', 200, 2, 'ABCDEF123456', 0, 0, 0, 0, 0, 0);"
                + "INSERT INTO tRadiocomandi (IdRadio, IdComponente, CodiceRadio, IdProgressivo, ConfigCanali, ValoreRoll, IdCatalogo, DatiUtente) VALUES "
                + "(1, 1, '0012582913', 1, '1 - - -', 5, 1, 'Rossi'), (2, 1, '0012582914', 2, '1 2 - -', 7, 1, 'Bianchi');");
        }

        /// <summary>
        /// MdiChildren must hold exactly one frmComponenti, or Single fails; the final click puts
        /// the window in the mode where receivers are created and edited, which every test expects.
        /// </summary>
        static frmComponenti Open()
        {
            frmMain main = MainWindow();
            Call(main, "btnComponenti_Click", null, EventArgs.Empty);
            var f = main.MdiChildren.OfType<frmComponenti>().Single();
            Click(f, "btnCreateEditRX_Click");
            return f;
        }

        /// <summary>
        /// Handlers get a null sender and empty arguments, so only handlers that ignore both can be
        /// driven this way.
        /// </summary>
        static void Click(Form f, string handler) => Call(f, handler, null, EventArgs.Empty);
        static T C<T>(Form f, string name) => Field<T>(f, name);
        /// <summary>
        /// Find searches the whole tree by node Name and Single requires exactly one match;
        /// assigning SelectedNode raises the tree's selection events, which fill the detail fields
        /// the assertions read.
        /// </summary>
        static void Select(Form f, string node) => C<TreeView>(f, "tvComp").SelectedNode = C<TreeView>(f, "tvComp").Nodes.Find(node, true).Single();
        /// <summary>
        /// Returns a path in the temp folder with any old file removed, so files checked later come
        /// from this test.
        /// </summary>
        static string Tmp(string name) { string p = Path.Combine(Path.GetTempPath(), name); File.Delete(p); return p; }

        /// <summary>Receiver node selected, edit, confirm with "add transmitters": caller 2 with the link open.</summary>
        static void ToTransmitters(frmComponenti f, string node)
        {
            Select(f, node);
            Click(f, "btnEdit_Click");
            Click(f, "btnAddTX_Click");
            Assert.Equal(2, C<int>(f, "caller"));
        }

        [Fact]
        public void Browse_CreateEditDeleteReceiver()
        {
            Ui(() =>
            {
                Seed();
                using var d = new Dialogs(DialogResult.OK);
                var f = Open();
                var tree = C<TreeView>(f, "tvComp");
                // Root nodes are in the order plant 1, plant 2, then a node named "0".
                Assert.Equal(new[] { "1", "2", "0" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Name));
                Select(f, "1.1.2");
                Assert.Equal("Bianchi", C<TextBox>(f, "rDatiUtente").Text);
                Select(f, "2.2");
                Assert.True(C<RadioButton>(f, "opPro").Checked && C<Panel>(f, "panSiteID").Visible);
                Assert.Equal("ABCDEF123456", C<TextBox>(f, "SiteID").Text);

                Select(f, "1");
                Click(f, "btnNew_Click");
                C<TextBox>(f, "ReceiverName").Text = "Nuovo";
                C<ComboBox>(f, "TipoMemoria").SelectedIndex = 2;
                C<RadioButton>(f, "opEnc").Checked = true;
                Click(f, "btnOK_Click");
                Click(f, "btnSave_Click");
                // The seed uses ids 1 and 2, so the new receiver gets 3; combo index 2 is stored
                // as memory 1000 and the encrypted option as OpMode 1.
                Assert.Equal("1|Nuovo|1000|1", Sql("SELECT IdImpianto, ReceiverName, TipoMemoria, OpMode FROM tComponenti WHERE IdComponente = 3;"));
                Assert.Equal("Encrypted", tree.Nodes.Find("1.3", true).Single().ImageKey);

                Select(f, "1.1");
                Click(f, "btnEdit_Click");
                C<TextBox>(f, "ReceiverName").Text = "Cancello nord";
                Click(f, "btnOK_Click");
                Click(f, "btnSave_Click");
                Assert.Equal("Cancello nord", tree.Nodes.Find("1.1", true).Single().Text);

                Click(f, "btnDel_Click");
                // The confirmation is answered OK, and the receiver row and its transmitters are
                // both gone afterwards.
                Assert.Equal(All.getKeyValue("msg_deleterecord"), d.Last);
                Assert.Equal("0|0", Sql("SELECT COUNT(*) FROM tComponenti WHERE IdComponente = 1; SELECT COUNT(*) FROM tRadiocomandi WHERE IdComponente = 1;").Replace("\n", "|"));
                Assert.Empty(tree.Nodes.Find("1.1", true));
            });
        }

        [Fact]
        public void NewProtectedReceiver_NeedsATwelveCharacterSiteID_AndCancelLeavesNothing()
        {
            Ui(() =>
            {
                Seed();
                var f = Open();
                Select(f, "2");
                Click(f, "btnNew_Click");
                C<TextBox>(f, "ReceiverName").Text = "Rampa";
                C<ComboBox>(f, "TipoMemoria").SelectedIndex = 1;
                C<RadioButton>(f, "opPro").Checked = true;
                // Choosing the protected mode fills in a 12-character SiteID; "ABC" is then
                // rejected by btnOK with msg_CorrectSiteID.
                Assert.Equal(12, C<TextBox>(f, "SiteID").Text.Length);
                C<TextBox>(f, "SiteID").Text = "ABC";
                using (var d = new Dialogs(DialogResult.OK, DialogResult.OK))
                {
                    Click(f, "btnOK_Click");
                    Assert.Equal(All.getKeyValue("msg_CorrectSiteID"), d.Last);
                    Click(f, "btnBack_Click");
                }
                // Back after the rejection discards the draft: still only the two seeded receivers
                // and no temporary "2.new" node.
                Assert.Equal("2", Sql("SELECT COUNT(*) FROM tComponenti;"));
                Assert.Empty(C<TreeView>(f, "tvComp").Nodes.Find("2.new", true));
            });
        }

        [Fact]
        public void EditAndDeleteTransmitter()
        {
            Ui(() =>
            {
                Seed();
                using var d = new Dialogs(DialogResult.OK);
                var f = Open();
                Select(f, "1.1.2");
                Click(f, "btnEdit_Click");
                C<TextBox>(f, "rDatiUtente").Text = "Verdi";
                // A second click on the same edit button commits the change straight to the
                // database.
                Click(f, "btnEdit_Click");
                Assert.Equal("Verdi", Sql("SELECT DatiUtente FROM tRadiocomandi WHERE IdRadio = 2;"));
                // The node text combines the catalog model name with the transmitter's DatiUtente.
                Assert.Equal("TX 4 canali (Verdi)", C<TreeView>(f, "tvComp").SelectedNode.Text);
                Click(f, "btnDel_Click");
                Assert.Equal("1", Sql("SELECT COUNT(*) FROM tRadiocomandi;"));
            });
        }

        [Fact]
        public void TransmitterList_SetChannelsSetModelRenumberDelete()
        {
            Ui(() =>
            {
                Seed();
                // Shifts the seeded progressive ids to 11 and 12 so renumbering has something to
                // change back to 1 and 2.
                Sql("UPDATE tRadiocomandi SET IdProgressivo = IdProgressivo + 10;");
                using var d = new Dialogs();
                var f = Open();
                Select(f, "1.1");
                Click(f, "btnEdit_Click");
                // Edit, OK, Edit leads from the receiver to its transmitter list, the state whose
                // caller value is 3.
                Click(f, "btnOK_Click");
                Click(f, "btnEdit_Click");
                Assert.Equal(3, C<int>(f, "caller"));
                var grid = C<DataGridView>(f, "dgvRadioControls");
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                C<CheckBox>(f, "cbC").Checked = true;
                Click(f, "btn_SetChannels_Click");
                // Only channel C is checked, so the selected transmitter 1 gets "3" in the third
                // slot and dashes elsewhere.
                Assert.Equal("- - 3 -", Sql("SELECT ConfigCanali FROM tRadiocomandi WHERE IdRadio = 1;"));
                C<ComboBox>(f, "ModelloTX").SelectedValue = 913;
                grid.Rows[0].Selected = true;
                Click(f, "btn_SetModel_Click");
                Click(f, "btn_ReassignProgressiveIDs_Click");
                Click(f, "btnBack_Click");
                // The model went only to transmitter 1, and renumbering turned 11 and 12 into 1
                // and 2.
                Assert.Equal("913|1\n1|2", Sql("SELECT IdCatalogo, IdProgressivo FROM tRadiocomandi ORDER BY IdRadio;"));

                Click(f, "btnEdit_Click");
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                Click(f, "btn_DelRadioControls_Click");
                // No answers are queued, and the two messages appear in this order: the
                // renumbering confirmation, then the delete confirmation.
                Assert.Equal(new[] { "msg_confirmReassignIDs", "msg_deleteSelected" }.Select(All.getKeyValue), d.Seen);
                Assert.Equal("1", Sql("SELECT COUNT(*) FROM tRadiocomandi;"));
                Assert.Single(C<TreeView>(f, "tvComp").Nodes.Find("1.1", true).Single().Nodes);
            });
        }

        [Fact]
        public void ReadTransmitterByRadio_StoresIt_RefusesDuplicateAndFullMemory()
        {
            Ui(() =>
            {
                Seed();
                using (Pad())
                using (var d = new Dialogs(DialogResult.Cancel, DialogResult.OK))
                {
                    var f = Open();
                    ToTransmitters(f, "1.1");
                    // Reading by radio needs both steps: reading enabled, then the radio switched
                    // on, which starts the tmr_CheckRead polling timer.
                    Click(f, "btn_EnableRead_Click");
                    Click(f, "btnRadioON_Click");
                    Assert.True(C<Timer>(f, "tmr_CheckRead").Enabled);
                    Ctl("place ZEN2 12582920");
                    Ctl("press 2");
                    // The read is handled on timer ticks, so the test pumps messages until the
                    // third row appears instead of checking at once.
                    Assert.True(PumpUntil(() => Sql("SELECT COUNT(*) FROM tRadiocomandi WHERE IdComponente = 1;") == "3"));
                    // The new transmitter takes the next progressive id after 1 and 2, and only
                    // the pressed button 2 is set in its channels.
                    Assert.Equal("0012582920|- 2 - -|3", Sql("SELECT CodiceRadio, ConfigCanali, IdProgressivo FROM tRadiocomandi WHERE IdRadio = 3;"));

                    Ctl("press 2");
                    Assert.True(PumpUntil(() => d.Seen.Count == 1));
                    Assert.Equal(All.getKeyValue("msg_ExistingRC"), d.Last);
                    // Raising the new row's progressive id to 200, the receiver's memory size, in
                    // the form's in-memory dataset makes the next transmitter find no free
                    // location.
                    C<ZEN_Manager.Data.dsPPC2>(f, "dsPPC2").tRadio.Select("IdRadio = 3")[0]["IdProgressivo"] = 200;
                    Ctl("place ZEN2 12582921");
                    Ctl("press 1");
                    Assert.True(PumpUntil(() => d.Seen.Count == 2));
                    Assert.Equal(All.getKeyValue("msg_MemoryFull"), d.Last);
                    // Clicking the radio button again switches reading off and stops the timer;
                    // the count is still 3, so neither refused transmitter was stored.
                    Click(f, "btnRadioON_Click");
                    Assert.False(C<Timer>(f, "tmr_CheckRead").Enabled);
                    Assert.Equal("3", Sql("SELECT COUNT(*) FROM tRadiocomandi WHERE IdComponente = 1;"));
                }
            });
        }

        [Fact]
        public void ReadTransmitterByRadio_APadThatWillNotReArm_IsReportedAndTheReadGoesOn()
        {
            Ui(() =>
            {
                Seed();
                using (Pad())
                using (var d = new Dialogs())
                {
                    var f = Open();
                    ToTransmitters(f, "1.1");
                    Click(f, "btn_EnableRead_Click");
                    Click(f, "btnRadioON_Click");
                    Ctl("place ZEN2 12582920");
                    // The pad is told to refuse; the transmitter is still stored (three rows), the
                    // timeout is reported, the status is not set to done and polling continues.
                    Ctl("fail e refuse");
                    Ctl("press 2");
                    Assert.True(PumpUntil(() => d.Seen.Count == 1));
                    Assert.Equal(All.getKeyValue("msg_TimeoutException"), d.Last);
                    Assert.NotEqual(All.getKeyValue("msg_Done"), C<ToolStripStatusLabel>(f, "stb_StatusRX").Text);
                    Assert.True(C<Timer>(f, "tmr_CheckRead").Enabled);
                    Assert.Equal("3", Sql("SELECT COUNT(*) FROM tRadiocomandi WHERE IdComponente = 1;"));
                }
            });
        }

        [Fact]
        public void ReadProtectedTransmitter_ProgramsTheSiteIdentityIntoIt()
        {
            Ui(() =>
            {
                Seed();
                using (Pad())
                using (var d = new Dialogs())
                {
                    var f = Open();
                    ToTransmitters(f, "2.2");
                    Click(f, "btn_EnableRead_Click");
                    // ZENP2 with a plain read button: the transmitter is stored with all four
                    // channels and progressive id 1 without any dialog.
                    Ctl("place ZENP2 1234567");
                    Click(f, "btnRead_Click");
                    Assert.Empty(d.Seen);
                    Assert.Equal("0001234567|1 2 3 4|1", Sql("SELECT CodiceRadio, ConfigCanali, IdProgressivo FROM tRadiocomandi WHERE IdComponente = 2;"));
                    // The site part is the family id derived from the receiver's SiteID, written
                    // as at least four upper-case hex digits and expected right after the fixed
                    // prefix in the pad's button data.
                    string site = DeviceUtilities.getFamilyIDPlainTxt("ABCDEF123456").ToString("X4");
                    Assert.Contains("buttons=8312D687" + site, Ctl("status"));
                    Assert.Single(C<TreeView>(f, "tvComp").Nodes.Find("2.2", true).Single().Nodes);
                }
            });
        }

        [Fact]
        public void WriteMemory_ImportFromMemoryAndFile_ReadBackTheSame_ExportCsv()
        {
            Ui(() =>
            {
                Seed();
                string dtc = Tmp("rx1.dtc"), csv = Tmp("rx1.csv");
                using (Pad())
                using (var d = new Dialogs(DialogResult.OK, dtc, DialogResult.OK, csv, DialogResult.OK, DialogResult.OK, dtc))
                {
                    Ctl("insertmem 200");
                    var f = Open();
                    Select(f, "1.1");
                    Click(f, "btnEdit_Click");
                    Click(f, "btnOK_Click");
                    Click(f, "btn_MemExport_Click");
                    Click(f, "btnExeOP_Click");
                    Click(f, "btn_FileExport_Click");
                    Click(f, "btn_ExportCSV_Click");
                    // CSV fields are code, progressive id, channels, model name and user data,
                    // separated by semicolons.
                    Assert.Contains("0012582914;2;1 2 - -;TX 4 canali;Bianchi;", File.ReadAllText(csv));
                    Click(f, "btnSave_Click");

                    foreach (string source in new[] { "memory", "file" })
                    {
                        Select(f, "2");
                        Click(f, "btnNew_Click");
                        C<TextBox>(f, "ReceiverName").Text = source;
                        C<ComboBox>(f, "TipoMemoria").SelectedIndex = 1;
                        C<CheckBox>(f, "Fixed").Checked = true;
                        Click(f, "btnAddTX_Click");
                        // idRX is read right after the new receiver is confirmed, before its
                        // transmitters are imported, to compare its rows with receiver 1's.
                        int id = C<int>(f, "idRX");
                        if (source == "memory")
                        {
                            Click(f, "btn_MemImport_Click");
                            Click(f, "btnExeOP_Click");
                        }
                        else
                        {
                            // The memory is removed first so the file import cannot draw on the
                            // pad.
                            Ctl("removemem");
                            Click(f, "btn_FileImport_Click");
                        }
                        Click(f, "btnSave_Click");
                        string q = "SELECT CodiceRadio, ConfigCanali, IdProgressivo, ValoreRoll FROM tRadiocomandi WHERE IdComponente = {0} ORDER BY CodiceRadio;";
                        // Both imports must reproduce receiver 1's code, channels, progressive id
                        // and rolling value row for row.
                        Assert.Equal(Sql(string.Format(q, 1)), Sql(string.Format(q, id)));
                    }
                    Assert.Contains(All.getKeyValue("msg_CheckProgIDs"), d.Seen);
                }
            });
        }

        [Fact]
        public void WriteMemory_RefusesAMemoryOfAnotherType()
        {
            Ui(() =>
            {
                Seed();
                // Receiver 1 is set to memory 1000 while the pad holds a 200 memory, so writing
                // must be refused.
                Sql("UPDATE tComponenti SET TipoMemoria = 1000 WHERE IdComponente = 1;");
                using (Pad())
                using (var d = new Dialogs(DialogResult.OK))
                {
                    Ctl("insertmem 200");
                    var f = Open();
                    Select(f, "1.1");
                    Click(f, "btnEdit_Click");
                    Click(f, "btnOK_Click");
                    Click(f, "btn_MemExport_Click");
                    Click(f, "btnExeOP_Click");
                    Assert.Equal(All.getKeyValue("msg_UncompatibleMemory"), d.Last);
                }
            });
        }

        [Fact]
        public void ExportToFile_AFullMemoryEndsAtItsLastAddress()
        {
            Ui(() =>
            {
                Seed();
                // Adds transmitters with progressive ids 3 through 200, 198 rows, so with the two
                // seeded ones every one of the 200 locations is used; codes are ten-digit strings.
                Sql("WITH RECURSIVE n(i) AS (SELECT 3 UNION ALL SELECT i + 1 FROM n WHERE i < 200) "
                    + "INSERT INTO tRadiocomandi (IdComponente, CodiceRadio, IdProgressivo, ConfigCanali, ValoreRoll, IdCatalogo) "
                    + "SELECT 1, printf('%010d', 12582912 + i), i, '1 - - -', 0, 1 FROM n;");
                string dtc = Tmp("full.dtc");
                using (var d = new Dialogs(dtc))
                {
                    var f = Open();
                    Select(f, "1.1");
                    Click(f, "btnEdit_Click");
                    Click(f, "btnOK_Click");
                    Click(f, "btn_FileExport_Click");
                    Assert.Equal(All.getKeyValue("msg_Done"), d.Last);
                }
                string[] lines = File.ReadAllLines(dtc);
                // The first five lines are the header and each following line starts with its hex
                // address, so address 0x190 sits at index 5 + 0x190.
                Assert.Equal("000190;0001", lines[5 + 0x190]);
                Assert.StartsWith("000405;00", lines.Last());
                // 0x406 lines after the header means addresses 0 through 0x405 with none beyond
                // the last.
                Assert.Equal(5 + 0x406, lines.Length);
            });
        }

        [Fact]
        public void NewReceiverFromAProtectedMemory_AsksAgainForASiteIDOfAnotherFamily()
        {
            Ui(() =>
            {
                Seed();
                using (Pad())
                {
                    Ctl("insertmem 200");
                    var f = Open();
                    using (new Dialogs())
                    {
                        Select(f, "2.2");
                        Click(f, "btnEdit_Click");
                        Click(f, "btnOK_Click");
                        Click(f, "btn_MemExport_Click");
                        Click(f, "btnExeOP_Click");
                        Click(f, "btnSave_Click");
                        Click(f, "btnBack_Click");
                        Click(f, "btnReadRX_Click");
                        Click(f, "btnExeOP_Click");
                        // Reading back the memory written from receiver 2 marks it as protected.
                        Assert.True(C<RadioButton>(f, "rbPRO").Checked);
                    }
                    // Two SiteID prompts: the first entry is refused as belonging to another
                    // family, the second matches receiver 2's SiteID and is kept.
                    using (var d = new Dialogs("ZZZZZZZZZZZZ", "ABCDEF123456"))
                    {
                        Click(f, "btnNew_Click");
                        Assert.Equal(2, d.Seen.Count);
                    }
                    Assert.Equal("ABCDEF123456", C<TextBox>(f, "SiteID").Text);
                }
            });
        }

        [Fact]
        public void ReadReceiver_WithoutMemoryOrAnswer_SaysSoAndClosesThePort()
        {
            Ui(() =>
            {
                Seed();
                using (Pad())
                using (var d = new Dialogs())
                {
                    var f = Open();
                    Click(f, "btnReadRX_Click");
                    foreach (string message in new[] { "msg_noMemory", "msg_TimeoutException" })
                    {
                        // The first pass runs with no memory inserted; only the second makes the
                        // pad stay silent, giving the timeout, and after both the port must be
                        // closed.
                        if (message == "msg_TimeoutException") Ctl("fail T silent");
                        Click(f, "btnExeOP_Click");
                        Assert.Equal(All.getKeyValue(message), d.Last);
                        Assert.False(C<System.IO.Ports.SerialPort>(f, "sp_linkDevice").IsOpen);
                    }
                }
            });
        }

        [Fact]
        public void MemoryTransfers_APadThatRefusesOrSendsNoPacket_IsAFailure()
        {
            Ui(() =>
            {
                Seed();
                string rx = Tmp("rx.dtc"), bk = Tmp("bk.dtc"), small = Tmp("small.dtc");
                using (Pad())
                {
                    // Reads straight from the pad device with no memory inserted; the 1500 ms read
                    // timeout bounds the wait, and createFileFromReceiver must return false.
                    using (var sp = new System.IO.Ports.SerialPort("/dev/ttyS_COM1", 19200) { ReadTimeout = 1500 })
                    {
                        sp.Open();
                        Assert.False(DeviceUtilities.createFileFromReceiver(sp, rx));
                    }
                    Ctl("insertmem 200");
                    Ctl("fail rw stall");
                    // A small valid file, header plus five erased addresses, gives the restore
                    // something to send while the pad stalls.
                    File.WriteAllText(small, DeviceUtilities.header200_100 + "\n000000;FFFF\n000001;FFFF\n000002;FFFF\n000003;FFFF\n000004;FFFF\n");
                    using (var d = new Dialogs(bk, DialogResult.OK, small, DialogResult.OK))
                    {
                        var f = Open();
                        foreach (string step in new[] { "btnBackupMem_Click", "btnRestoreMem_Click" })
                        {
                            Click(f, step);
                            Click(f, "btnExeOP_Click");
                            Assert.Equal(All.getKeyValue("msg_somethingWentWrong"), d.Last);
                            Click(f, "btnBack_Click");
                        }
                    }
                }
            });
        }

        [Fact]
        public void ReadMemory_ShowsItsConfiguration_CreatesAReceiverFromIt()
        {
            Ui(() =>
            {
                Seed();
                using (Pad())
                using (var d = new Dialogs())
                {
                    Ctl("insertmem 200");
                    var f = Open();
                    Select(f, "1.1");
                    Click(f, "btnEdit_Click");
                    Click(f, "btnOK_Click");
                    Click(f, "btn_MemExport_Click");
                    Click(f, "btnExeOP_Click");
                    Click(f, "btnSave_Click");
                    Click(f, "btnBack_Click");

                    Click(f, "btnReadRX_Click");
                    Click(f, "btnExeOP_Click");
                    // Two of the 200 locations are used by receiver 1's transmitters, so the label
                    // reads 198 free of 200.
                    Assert.Equal("198/200", C<Label>(f, "RXReadLocations").Text);
                    // Standard mode, fixed codes on and the DIP-switch option off match what
                    // receiver 1 was seeded with.
                    Assert.True(C<RadioButton>(f, "rbSTD").Checked && C<CheckBox>(f, "RXReadFixed").Checked && !C<CheckBox>(f, "RXReadDIPSW").Checked);
                    Assert.True(C<ToolStripButton>(f, "btnNew").Visible);
                    Click(f, "btnNew_Click");
                    C<TextBox>(f, "ReceiverName").Text = "Letto";
                    Click(f, "btnOK_Click");
                    // The receiver created from the read memory keeps its 200 size, OpMode 0, the
                    // fixed option, and both transmitters.
                    Assert.Equal("200|0|1|2", Sql("SELECT TipoMemoria, OpMode, Fixed, (SELECT COUNT(*) FROM tRadiocomandi r WHERE r.IdComponente = c.IdComponente) FROM tComponenti c WHERE ReceiverName = 'Letto';"));
                }
            });
        }

        [Fact]
        public void BackupResetRestore_TheMemoryReadsBackTheSame()
        {
            Ui(() =>
            {
                Seed();
                string bk1 = Tmp("bk1.dtc"), bk0 = Tmp("bk0.dtc"), bk2 = Tmp("bk2.dtc");
                using (Pad())
                using (var d = new Dialogs(DialogResult.OK, bk1, DialogResult.OK, DialogResult.OK, bk0, DialogResult.OK, bk1, DialogResult.OK, DialogResult.OK, bk2))
                {
                    Ctl("insertmem 200");
                    var f = Open();
                    Select(f, "1.1");
                    Click(f, "btnEdit_Click");
                    Click(f, "btnOK_Click");
                    Click(f, "btn_MemExport_Click");
                    Click(f, "btnExeOP_Click");
                    Click(f, "btnSave_Click");
                    Click(f, "btnBack_Click");
                    foreach (string step in new[] { "btnBackupMem_Click", "btnResetRX_Click", "btnBackupMem_Click", "btnRestoreMem_Click", "btnBackupMem_Click" })
                    {
                        Click(f, step);
                        // A reset runs on the reset picture button instead of btnExeOP.
                        Click(f, step == "btnResetRX_Click" ? "pbResetButton_Click" : "btnExeOP_Click");
                        Click(f, "btnBack_Click");
                    }
                    // The backup after restoring bk1 equals bk1, while the one taken after the
                    // reset differs and has address 0 holding FFFF.
                    Assert.Equal(File.ReadAllText(bk1), File.ReadAllText(bk2));
                    Assert.NotEqual(File.ReadAllText(bk1), File.ReadAllText(bk0));
                    Assert.Contains("000000;FFFF", File.ReadAllText(bk0));
                    // The last chosen file's folder, with a trailing slash, is saved as the data
                    // path in tOpzioni.
                    Assert.Equal(Path.GetDirectoryName(bk1) + "/", Sql("SELECT PercorsoDati FROM tOpzioni;"));
                }
            });
        }
    }
}
