/*
 * Exercises the transmitter window by calling its handlers by name against a pad process on a Unix
 * socket. Each test steers the pad with zenpadctl commands: place or remove a transmitter, press a
 * button, set a failure, or read the status. btnEdit_Click carries most flows: after btnRZEN_Click
 * it reads, the next click enters edit, and the one after writes, so tests count its clicks.
 * Results are checked in the form's controls and status label, in messages caught by a Dialogs
 * scope, in database rows and in the pad's status. readAll reads the transmitter back.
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
    /// <summary>The transmitter window (frmTX004) against the ZEN pad stand-in on /dev/ttyS_COM1.</summary>
    public class TX004Tests
    {
        /// <summary>
        /// Pad deletes this path before each start, so no leftover socket file remains from an
        /// earlier run.
        /// </summary>
        const string Sock = "/tmp/zenpad-ttyS_COM1.sock";

        /// <summary>
        /// The optional place argument puts a transmitter, given as model and id, on the pad right
        /// after it starts. The method is internal so other test classes can reuse it.
        /// </summary>
        internal static Stub Pad(string place = null)
        {
            File.Delete(Sock);
            Stub pad = StartStub("zenpad/zenpad.py", "", Sock);
            if (place != null) Ctl("place " + place);
            return pad;
        }

        /// <summary>
        /// The script path is quoted to survive spaces. The output is returned, so a test can
        /// assert on the status text.
        /// </summary>
        static string Ctl(string command) => Run("python3", "\"" + Path.Combine(Root, "stubs", "zenpad", "zenpadctl") + "\" " + command);

        /// <summary>
        /// Opens the main window as the given user, by default admin with id 1, and returns its
        /// only frmTX004 MDI child.
        /// </summary>
        static frmTX004 Open(int user = 1, string name = "admin")
        {
            frmMain main = MainWindow(user, name);
            Call(main, "btnTX004_Click", null, EventArgs.Empty);
            return main.MdiChildren.OfType<frmTX004>().Single();
        }

        static void Click(Form f, string handler) => Call(f, handler, null, EventArgs.Empty);
        static string Text(Form f, string control) => Field<Control>(f, control).Text;
        static string Status(Form f) => Field<ToolStripStatusLabel>(f, "stb_Status").Text;
        static int Index(Form f, string combo) => Field<ComboBox>(f, combo).SelectedIndex;

        /// <summary>Answers Mono's InputBox (a plain modal Form) with a text.</summary>
        static Action<Form> Type(string text) => box =>
        {
            // Every text box of the input form gets the text. Setting DialogResult to OK then
            // closes the modal form with OK as its result.
            foreach (TextBox t in box.Controls.OfType<TextBox>()) t.Text = text;
            box.DialogResult = DialogResult.OK;
        };

        /// <summary>Read from the pad (main button, then the read button).</summary>
        internal static void Read(frmTX004 f)
        {
            Click(f, "btnRZEN_Click");
            Click(f, "btnEdit_Click");
        }

        /// <summary>Enter write mode, make button 1 a FIXED ID, write all.</summary>
        static void WriteFixed(frmTX004 f, string id)
        {
            Click(f, "btnEdit_Click");
            // Index 0 is the fixed-ID mode. The id typed into txID1 is what the second click
            // writes.
            Field<ComboBox>(f, "opMode1").SelectedIndex = 0;
            Field<TextBox>(f, "txID1").Text = id;
            Click(f, "btnEdit_Click");
        }

        [Fact]
        public void StatusPolling_ShowsPadReady_StopsWhileTheWindowWorks_RestartsWhenItLeaves()
        {
            Ui(() =>
            {
                FreshDb();
                using (Pad())
                {
                    frmTX004 f = Open();
                    var main = (frmMain)f.MdiParent;
                    // PumpUntil keeps processing messages until the main window's polling label
                    // shows lb_DeviceReady, or returns false if it never does.
                    Assert.True(PumpUntil(() => Field<ToolStripStatusLabel>(main, "stbZENPad").Text == All.getKeyValue("lb_DeviceReady")));
                    Click(f, "btnRZEN_Click");
                    // Starting work in the window stops the main window's timer, and leaving with
                    // Back starts it again.
                    Assert.False(Field<Timer>(main, "tmrZENPad").Enabled);
                    Click(f, "btnBack_Click");
                    Assert.True(Field<Timer>(main, "tmrZENPad").Enabled);
                }
            });
        }

        /// <summary>
        /// Ids are shown padded to ten digits: 4660 becomes "0000004660" and 12600000 becomes
        /// "0012600000". fourButtons is true only for the ZEN4 row.
        /// </summary>
        [Theory]
        [InlineData("ZENP2 4660", "ZENP2", "0000004660", false)]
        [InlineData("ZEN4 12600000", "ZEN4", "0012600000", true)]
        public void Read_ShowsModelIdsChannelsAndModes(string place, string model, string id, bool fourButtons)
        {
            Ui(() =>
            {
                FreshDb();
                using (Pad(place))
                using (var d = new Dialogs())
                {
                    frmTX004 f = Open();
                    Read(f);
                    Assert.Empty(d.Seen);
                    Assert.True(Field<Panel>(f, "panConfigTX").Visible);
                    Assert.Equal(model, Text(f, "TXModel"));
                    Assert.Equal(id, Text(f, "factID"));
                    // After a read, button 2 carries the factory id and has channel index 1, while
                    // button 1 is in mode index 2.
                    Assert.Equal(id, Text(f, "txID2"));
                    Assert.Equal(2, Index(f, "opMode1"));
                    Assert.Equal(1, Index(f, "chID2"));
                    Assert.Equal(fourButtons, Field<bool>(f, "TX4btn"));
                }
            });
        }

        [Fact]
        public void EditAndWriteAll_ReadBackShowsIt_ReplacingButtonIsAddedToTheReceiversTransmitters()
        {
            Ui(() =>
            {
                FreshDb();
                // One plant holds a receiver with OpMode 2 and SiteID ZEN123456789, which in turn
                // holds one transmitter in slot 1 on channel config "1 - - -".
                Sql("INSERT INTO tImpianti (IdImpianto, NomeImpianto, IdUtente) VALUES (1, 'Villa Rossi', 1);" +
                    "INSERT INTO tComponenti (IdComponente, IdImpianto, IdCatalogo, ReceiverName, TipoMemoria, OpMode, SiteID) " +
                    "VALUES (1, 1, 2, 'RX cancello', 200, 2, 'ZEN123456789');" +
                    "INSERT INTO tRadiocomandi (IdRadio, IdComponente, CodiceRadio, IdProgressivo, ConfigCanali, ValoreRoll, IdCatalogo, DatiUtente) " +
                    "VALUES (1, 1, '0000009999', 1, '1 - - -', 0, 1, 'Rossi Mario');");
                using (Pad("ZEN4 4660"))
                using (var d = new Dialogs())
                {
                    frmTX004 f = Open();
                    Read(f);
                    Click(f, "btnEdit_Click");
                    // A frame type picked under REPLACING stays behind, hidden, when the mode changes.
                    Field<ComboBox>(f, "opMode1").SelectedIndex = 4;
                    Field<ComboBox>(f, "frType1").SelectedIndex = 3;
                    Field<ComboBox>(f, "opMode1").SelectedIndex = 0;
                    Field<TextBox>(f, "txID1").Text = "12582913";
                    // Button 2 becomes REPLACING (index 4) for the receiver family chosen by its
                    // SiteID. Button 3's channel moves to index 3.
                    Field<ComboBox>(f, "opMode2").SelectedIndex = 4;
                    Field<ComboBox>(f, "famID2").SelectedValue = "ZEN123456789";
                    Field<ComboBox>(f, "chID3").SelectedIndex = 3;
                    Click(f, "btnEdit_Click");
                    Assert.Empty(d.Seen);
                    Assert.Equal(All.getKeyValue("msg_Done"), Status(f));
                    // Writing adds the transmitter to the receiver as a new row. It has its
                    // factory id 0000004660, button 2's channel as "- 2 - -", the next slot 2
                    // after the existing slot 1, catalogue 1 and no user data. The existing row is
                    // unchanged.
                    Assert.Equal("0000009999|1 - - -|1|1|Rossi Mario\n0000004660|- 2 - -|2|1|",
                        Sql("SELECT CodiceRadio||'|'||ConfigCanali||'|'||IdProgressivo||'|'||IdCatalogo||'|'||ifnull(DatiUtente, '') FROM tRadiocomandi WHERE IdComponente = 1 ORDER BY IdRadio;"));

                    // readAll returns true on a successful read. The modes read back are fixed on
                    // button 1, REPLACING on button 2 and index 2 on buttons 3 and 4. The fixed id
                    // comes back padded to "0012582913".
                    Assert.True((bool)Call(f, "readAll"));
                    Assert.Equal(new[] { 0, 4, 2, 2 }, new[] { "opMode1", "opMode2", "opMode3", "opMode4" }.Select(c => Index(f, c)));
                    Assert.Equal("0012582913", Text(f, "txID1"));
                    Assert.Equal(0, Index(f, "frType2"));
                    Assert.Equal(3, Index(f, "chID3"));
                }
            });
        }

        [Fact]
        public void WriteAll_FlashPacketsDoNotArrive_FailsAndWritesNothing()
        {
            Ui(() =>
            {
                FreshDb();
                using (Pad("ZEN4 4660"))
                using (var d = new Dialogs())
                {
                    frmTX004 f = Open();
                    Read(f);
                    // From here the pad stalls its flash packets. The two clicks enter edit and
                    // then write without changes.
                    Ctl("fail B stall");
                    Click(f, "btnEdit_Click");
                    Click(f, "btnEdit_Click");
                    // The message joins msg_somethingWentWrong and msg_TimeoutException with a
                    // blank line between them. factID and the pad's status stay as before, so
                    // nothing was written.
                    Assert.Equal(All.getKeyValue("msg_somethingWentWrong") + "\n\n" + All.getKeyValue("msg_TimeoutException"), d.Last);
                    Assert.Equal("0000004660", Text(f, "factID"));
                    Assert.Contains("buttons=0900123400002E00", Ctl("status"));
                }
            });
        }

        [Fact]
        public void ReplicaWriteFails_PrioritiesStay_TheWrittenRetryRaisesThemOnce()
        {
            Ui(() =>
            {
                FreshDb();
                // Two transmitters sit in slots 1 and 2, both with Priorita 0. The two buttons
                // below replace them.
                Sql("INSERT INTO tImpianti (IdImpianto, NomeImpianto, IdUtente) VALUES (1, 'Villa Rossi', 1);" +
                    "INSERT INTO tComponenti (IdComponente, IdImpianto, IdCatalogo, ReceiverName, TipoMemoria, OpMode, SiteID) " +
                    "VALUES (1, 1, 2, 'RX cancello', 200, 2, 'ZEN123456789');" +
                    "INSERT INTO tRadiocomandi (IdRadio, IdComponente, CodiceRadio, IdProgressivo, ConfigCanali, ValoreRoll, IdCatalogo, Priorita) " +
                    "VALUES (1, 1, '0000009998', 1, '1 - - -', 0, 1, 0), (2, 1, '0000009999', 2, '- 2 - -', 0, 1, 0);");
                const string priorities = "SELECT group_concat(Priorita, ' ') FROM (SELECT * FROM tRadiocomandi ORDER BY IdRadio);";
                using (Pad("ZEN4 4660"))
                using (var d = new Dialogs())
                {
                    frmTX004 f = Open();
                    Read(f);
                    Click(f, "btnEdit_Click");
                    // Buttons 1 and 2 become REPLACING with frame type index 1 for the receiver's
                    // family. txRnD picks the transmitter by code: b = 1 gives "000000999" + 8 =
                    // 0000009998, and b = 2 gives 0000009999.
                    foreach (int b in new[] { 1, 2 })
                    {
                        Field<ComboBox>(f, "opMode" + b).SelectedIndex = 4;
                        Field<ComboBox>(f, "frType" + b).SelectedIndex = 1;
                        Field<ComboBox>(f, "famID" + b).SelectedValue = "ZEN123456789";
                        Field<ComboBox>(f, "txRnD" + b).SelectedValue = "000000999" + (7 + b);
                    }
                    // The pad now refuses the write. The status reads msg_WritingFailed and both
                    // priorities stay 0.
                    Ctl("fail a refuse");
                    Click(f, "btnEdit_Click");
                    Assert.Equal(All.getKeyValue("msg_WritingFailed"), Status(f));
                    Assert.Equal("0 0", Sql(priorities));

                    // With failures off, the retry needs two clicks: one into edit, then one to
                    // write. Each priority rises once, to 1, not once per attempt.
                    Ctl("fail off");
                    Click(f, "btnEdit_Click");
                    Click(f, "btnEdit_Click");
                    Assert.Equal(All.getKeyValue("msg_Done"), Status(f));
                    Assert.Equal("1 1", Sql(priorities));
                    // Only one message box appears in the whole test.
                    Assert.Single(d.Seen);
                }
            });
        }

        [Fact]
        public void Clone_WritesTheReadConfigurationOntoASecondTransmitter()
        {
            Ui(() =>
            {
                FreshDb();
                using (Pad("ZEN4 4660"))
                using (var d = new Dialogs())
                {
                    frmTX004 f = Open();
                    Read(f);
                    // The source transmitter gets a fixed id on button 1 before cloning starts.
                    WriteFixed(f, "12582913");
                    Click(f, "btnClone_Click");
                    // The source is removed and a second ZEN4 with id 4661 is placed.
                    // btnEdit_Click then writes the clone onto it.
                    Ctl("remove");
                    Ctl("place ZEN4 4661");
                    Click(f, "btnEdit_Click");
                    Assert.Empty(d.Seen);
                    // CloneID shows the target's id, and the status is "1 " followed by
                    // msg_CloneOK.
                    Assert.Equal("0000004661", Text(f, "CloneID"));
                    Assert.Equal("1 " + All.getKeyValue("msg_CloneOK"), Status(f));

                    // Reading the target back shows the copied fixed id on button 1. Button 2
                    // carries the target's own factory id 4661, not the source's 4660.
                    Assert.True((bool)Call(f, "readAll"));
                    Assert.Equal("0000004661", Text(f, "factID"));
                    Assert.Equal(0, Index(f, "opMode1"));
                    Assert.Equal("0012582913", Text(f, "txID1"));
                    Assert.Equal("0000004661", Text(f, "txID2"));
                }
            });
        }

        [Fact]
        public void GetButtonIdByRadio_ThenReadCodesByRadioIntoTheList()
        {
            Ui(() =>
            {
                FreshDb();
                using (Pad("ZEN2 12600000"))
                using (var d = new Dialogs())
                {
                    frmTX004 f = Open();
                    Read(f);
                    Click(f, "btnEdit_Click");
                    // Button 1 is set to fixed mode with id zero, so the id that arrives by radio
                    // shows up as a change.
                    Field<ComboBox>(f, "opMode1").SelectedIndex = 0;
                    Field<TextBox>(f, "txID1").Text = "0000000000";
                    // Pressing button 2 on the placed ZEN2 fills txID1 with its padded id.
                    // tmr_CheckRead stops once that has happened.
                    Click(f, "radioGetID1_Click");
                    Ctl("press 2");
                    Assert.True(PumpUntil(() => Text(f, "txID1") == "0012600000"));
                    Assert.False(Field<Timer>(f, "tmr_CheckRead").Enabled);

                    Click(f, "btnBack_Click");
                    Click(f, "btnBack_Click");
                    Click(f, "btnBack_Click");
                    Ctl("remove");
                    Ctl("place ZEN4 4660");
                    // One press of button 3 on a ZEN4 4660 yields exactly one grid row: "1", the
                    // cbi_opMode2 text, the id and "3".
                    Click(f, "btnRRadio_Click");
                    Ctl("press 3");
                    var grid = Field<DataGridView>(f, "dgvTXRadioRead");
                    Assert.True(PumpUntil(() => grid.Rows.Count == 1));
                    Assert.Equal(new object[] { "1", All.getKeyValue("cbi_opMode2"), "0000004660", "3" },
                        grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                    // Leaving switches the pad's receiver off again, which shows as enabled=0 in
                    // its status.
                    Click(f, "btnBack_Click");
                    Assert.Contains("enabled=0", Ctl("status"));
                    Assert.Empty(d.Seen);
                }
            });
        }

        [Fact]
        public void GetButtonIdByRadio_PortMissing_IsReported()
        {
            Ui(() =>
            {
                FreshDb();
                // No pad is started, so the request ends in exactly one message beginning with
                // msg_somethingWentWrong.
                using (var d = new Dialogs())
                {
                    frmTX004 f = Open();
                    Click(f, "radioGetID1_Click");
                    Assert.Single(d.Seen);
                    Assert.StartsWith(All.getKeyValue("msg_somethingWentWrong"), d.Last);
                }
            });
        }

        [Fact]
        public void FactoryReset_GivesBackTheFactoryButtons()
        {
            Ui(() =>
            {
                FreshDb();
                using (Pad("ZENP4 4660"))
                using (var d = new Dialogs(DialogResult.OK))
                {
                    frmTX004 f = Open();
                    Read(f);
                    // A fixed id is written first, so the reset has something to undo.
                    WriteFixed(f, "12582913");
                    Click(f, "btnBack_Click");
                    Click(f, "btnBack_Click");
                    // btnReset_Click followed by pbReset_Click performs the reset. The only
                    // message is msg_TXFactoryReset, and reading back shows button 1 in mode index
                    // 2 with the factory id 4660 again.
                    Click(f, "btnReset_Click");
                    Click(f, "pbReset_Click");
                    Assert.Equal(new[] { All.getKeyValue("msg_TXFactoryReset") }, d.Seen);
                    Assert.True((bool)Call(f, "readAll"));
                    Assert.Equal(2, Index(f, "opMode1"));
                    Assert.Equal("0000004660", Text(f, "txID1"));
                }
            });
        }

        [Fact]
        public void Convert_RollingToAes_AndBack()
        {
            Ui(() =>
            {
                FreshDb();
                using (Pad("ZEN4 4660"))
                using (var d = new Dialogs(DialogResult.OK, DialogResult.OK))
                {
                    frmTX004 f = Open();
                    string[] modes = { "opMode1", "opMode2", "opMode3", "opMode4" };
                    Click(f, "btnConvert_Click");
                    Click(f, "btnEdit_Click");
                    Assert.True((bool)Call(f, "readAll"));
                    // After the first conversion every button reads mode index 3, with channel
                    // indices 0, 3, 1 and 2 on buttons 1 to 4. Converting back gives mode index 2
                    // on all four.
                    Assert.All(modes, m => Assert.Equal(3, Index(f, m)));
                    Assert.Equal(new[] { 0, 3, 1, 2 }, new[] { "chID1", "chID2", "chID3", "chID4" }.Select(c => Index(f, c)));

                    Click(f, "btnBack_Click");
                    Click(f, "btnConvertEncRol_Click");
                    Click(f, "btnEdit_Click");
                    Assert.True((bool)Call(f, "readAll"));
                    Assert.All(modes, m => Assert.Equal(2, Index(f, m)));
                    Assert.Equal(2, d.Seen.Count);
                }
            });
        }

        [Fact]
        public void Presets_SavedOneAfterTheOther_OpenDelete_NonAdminSeesAndSavesOnlyItsOwn()
        {
            Ui(() =>
            {
                FreshDb();
                // Lists each preset as user, name, button 1 mode and button 1 id, in IdPreset
                // order. The id is empty when it is null.
                const string presets = "SELECT group_concat(IdUtente||'|'||Nome||'|'||B1OpMode||'|'||ifnull(B1TXID, ''), ' ') FROM (SELECT * FROM tPresets ORDER BY IdPreset);";
                using (Pad("ZEN4 4660"))
                {
                    frmTX004 f = Open();
                    var open = Field<ToolStripDropDownButton>(f, "btnOpenConf");
                    Read(f);
                    Click(f, "btnEdit_Click");
                    Field<ComboBox>(f, "opMode1").SelectedIndex = 0;
                    // The input boxes are answered in order. The first save is named Cancello and
                    // the second Garage, each with the txID1 typed just before it.
                    using (var d = new Dialogs(Type("Cancello"), Type("Garage")))
                    {
                        Field<TextBox>(f, "txID1").Text = "12582913";
                        Click(f, "btnSaveConf_Click");
                        Field<TextBox>(f, "txID1").Text = "12582914";
                        Click(f, "btnSaveConf_Click");
                    }
                    Assert.Equal("1|Cancello|0|12582913 1|Garage|0|12582914", Sql(presets));
                    Assert.Equal(new[] { "Cancello", "Garage" }, open.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));

                    // Button 1 is switched away first, so opening Cancello visibly restores mode 0
                    // and its id.
                    Field<ComboBox>(f, "opMode1").SelectedIndex = 2;
                    Call(f, "preset_Click", open.DropDownItems[0], EventArgs.Empty);
                    Assert.Equal(0, Index(f, "opMode1"));
                    Assert.Equal("12582913", Text(f, "txID1"));
                    // Garage is opened and then deleted after OK, leaving only Cancello.
                    Call(f, "preset_Click", open.DropDownItems[1], EventArgs.Empty);
                    using (var d = new Dialogs(DialogResult.OK))
                        Click(f, "btnDeleteConf_Click");
                    Assert.Equal("1|Cancello|0|12582913", Sql(presets));
                    // All windows are closed before the window is reopened as user 2.
                    CloseAll();

                    // The admin's preset stays; the other user's first preset gets a key of its own.
                    Sql("INSERT INTO tUtenti (IdUtente, Nome, PWD, Ruolo) VALUES (2, 'tecnico', 'x', 'User');");
                    f = Open(2, "tecnico");
                    open = Field<ToolStripDropDownButton>(f, "btnOpenConf");
                    // User 2's list is empty, although the admin's Cancello exists.
                    Assert.Empty(open.DropDownItems);
                    Read(f);
                    Click(f, "btnEdit_Click");
                    using (var d = new Dialogs(Type("Mio")))
                        Click(f, "btnSaveConf_Click");
                    Assert.Equal(new[] { "Mio" }, open.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                    // User 2's preset stores user id 2 and the mode index 2 left by the read, with
                    // no button 1 id.
                    Assert.Equal("1|Cancello|0|12582913 2|Mio|2|", Sql(presets));
                }
            });
        }

        [Fact]
        public void Presets_OpenedPresetWithALongName_IsTheOneDeleted()
        {
            Ui(() =>
            {
                FreshDb();
                using (Pad("ZEN4 4660"))
                {
                    frmTX004 f = Open();
                    Read(f);
                    Click(f, "btnEdit_Click");
                    // The second preset name is 70 characters long.
                    using (new Dialogs(Type("Cancello"), Type(new string('L', 70))))
                    {
                        Click(f, "btnSaveConf_Click");
                        Click(f, "btnSaveConf_Click");
                    }
                    // Item 1 is the long-named preset. Deleting it after opening it removes that
                    // preset and keeps Cancello.
                    Call(f, "preset_Click", Field<ToolStripDropDownButton>(f, "btnOpenConf").DropDownItems[1], EventArgs.Empty);
                    using (new Dialogs(DialogResult.OK))
                        Click(f, "btnDeleteConf_Click");
                    Assert.Equal("Cancello", Sql("SELECT group_concat(Nome) FROM tPresets;"));
                }
            });
        }

        [Fact]
        public void WriteRefused_NoTransmitter_OtherModelFamily_FixedIdOutOfRange()
        {
            Ui(() =>
            {
                FreshDb();
                Sql("INSERT INTO tImpianti (IdImpianto, NomeImpianto, IdUtente) VALUES (1, 'Villa Rossi', 1);" +
                    "INSERT INTO tComponenti (IdComponente, IdImpianto, IdCatalogo, ReceiverName, TipoMemoria, OpMode, SiteID) " +
                    "VALUES (1, 1, 2, 'RX cancello', 200, 2, 'ZEN123456789');");
                using (Pad("ZEN4 4660"))
                using (var d = new Dialogs())
                {
                    frmTX004 f = Open();
                    Read(f);
                    Click(f, "btnEdit_Click");
                    // Button 2 is set to REPLACING for the receiver's family. The writes below are
                    // then tried in three situations that must fail.
                    Field<ComboBox>(f, "opMode2").SelectedIndex = 4;
                    Field<ComboBox>(f, "famID2").SelectedValue = "ZEN123456789";
                    string failed = All.getKeyValue("msg_somethingWentWrong") + "\n\n";

                    // With no transmitter on the pad, the write fails with msg_somethingWentWrong
                    // and an empty detail, and the status reads msg_WritingFailed.
                    Ctl("remove");
                    Click(f, "btnEdit_Click");
                    Assert.Equal(failed, d.Last);
                    Assert.Equal(All.getKeyValue("msg_WritingFailed"), Status(f));

                    // A ZENP2 with another id is placed. Entering edit and writing then gives
                    // msg_IncoherentTX.
                    Ctl("place ZENP2 4661");
                    Click(f, "btnEdit_Click");
                    Click(f, "btnEdit_Click");
                    Assert.Equal(All.getKeyValue("msg_IncoherentTX"), d.Last);

                    // Back on the ZEN4, button 1 gets the fixed id 4660. The write refuses it with
                    // msg_WriteButtonError after the common prefix.
                    Ctl("place ZEN4 4660");
                    Field<ComboBox>(f, "opMode1").SelectedIndex = 0;
                    Field<TextBox>(f, "txID1").Text = "4660";
                    Click(f, "btnEdit_Click");
                    Click(f, "btnEdit_Click");
                    Assert.Equal(failed + All.getKeyValue("msg_WriteButtonError"), d.Last);
                    // Three messages, no transmitter rows and the pad's unchanged status together
                    // show that none of the three attempts wrote anything.
                    Assert.Equal(3, d.Seen.Count);
                    Assert.Equal("0", Sql("SELECT COUNT(*) FROM tRadiocomandi;"));
                    Assert.Contains("buttons=0900123400002E00", Ctl("status"));
                }
            });
        }
    }
}
