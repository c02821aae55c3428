/*
 * Exercises the options window opened from the main window, and the windows and devices it
 * reaches: language, serial port and currency, currencies, users, technicians, master keys read by
 * radio from a serial pad run by a Python script, and the update check against a local web server.
 * External scripts are started through StartStub and PadCtl, and the tests wait for their output
 * before relying on them. Grid forms opened from the options window go through InGridForm, which
 * runs the steps inside the opened form and then closes it. Results are checked in Settings, in
 * messages recorded by Dialogs and in SQL queries.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.CSharp;
using Xunit;
using ZEN_Manager.Classes;
using ZEN_Manager.Forms;
using ZEN_Manager.Properties;
using static ZEN_Manager.Tests.TestEnv;

namespace ZEN_Manager.Tests
{
    /// <summary>The options window (frmOpzioni) as a child of the main window, and what it opens.</summary>
    public class OpzioniTests
    {
        /// <summary>
        /// The serial link the pad script listens on. The same path is written into tOpzioni.COM
        /// and picked in the COM combo.
        /// </summary>
        const string Pad = "/dev/ttyS_COM7";

        static frmOpzioni Opzioni(frmMain main)
        {
            Call(main, "btnOpzioni_Click", null, EventArgs.Empty);
            return main.MdiChildren.OfType<frmOpzioni>().Single();
        }

        static Stub StartPad()
        {
            var pad = StartStub("zenpad/zenpad.py", "--link " + Pad);
            // PumpUntil keeps the UI running until the script prints ready. The output list is
            // locked while it is read because the stub adds lines to it as they arrive.
            Assert.True(PumpUntil(() => { lock (pad.Output) return pad.Output.Any(l => l.Contains("ready")); }));
            return pad;
        }

        static void Click(Form f, string handler) => Call(f, handler, null, EventArgs.Empty);

        /// <summary>Types text into a cell of the grid's current row, as the user does.</summary>
        static void Type(DataGridView g, string column, string text)
        {
            g.CurrentCell = g.CurrentRow.Cells[column];
            g.BeginEdit(true);
            g.EditingControl.Text = text;
        }

        static void Select(DataGridView g, string column, string value)
        {
            // Moves the current cell to the first row whose column holds the value. First throws
            // if no row does.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[column].Value == value).Cells[column];
        }

        /// <summary>Opens a grid form from frmOpzioni and works in it; the form is closed afterwards.</summary>
        static void InGridForm(frmOpzioni opz, string button, Action<Form> work)
        {
            // The opened form is handed to the Dialogs handler. Closing it once the work is done
            // lets the click that opened it return.
            using (new Dialogs((Action<Form>)(f => { work(f); f.Close(); })))
                Click(opz, button);
        }

        [Fact]
        public void Language_IsSaved_AndRelabelsOptionsAndMainWindow()
        {
            Ui(() =>
            {
                FreshDb();
                var main = MainWindow();
                var opz = Opzioni(main);
                // Both labels are blanked first, so their text after the switch proves that the
                // switch relabels both this window and the main one.
                Field<Button>(opz, "btnSystemOptions").Text = Field<Button>(main, "btnOpzioni").Text = "";
                Field<RadioButton>(opz, "rbEN").Checked = true;
                // Checking the radio button saves the language at once, without Apply.
                Assert.Equal("EN", Settings.Default.lingua);
                Assert.Equal(All.getKeyValue("btnSystemOptions"), Field<Button>(opz, "btnSystemOptions").Text);
                Assert.Equal(All.getKeyValue("btnOpzioni"), Field<Button>(main, "btnOpzioni").Text);
                Field<RadioButton>(opz, "rbIT").Checked = true;
                Assert.Equal("IT", Settings.Default.lingua);
            });
        }

        /// <summary>
        /// The language saved as SalvaLingua saves it is read by the next start. Mono's settings file is that of the
        /// process's entry program: a small program started with the program's own ZEN_Manager.exe.config saves the
        /// language through the program's Settings, and a fresh process reads it with a fresh Settings instance.
        /// </summary>
        [Fact]
        public void Language_IsKeptForTheNextStart()
        {
            string program = typeof(Settings).Assembly.Location;
            // The small program gets its own folder and a copy of the program's config, so its
            // Settings read the same defaults.
            string exe = Path.Combine(Path.GetTempPath(), "zen-start", "start.exe");
            Directory.CreateDirectory(Path.GetDirectoryName(exe));
            File.Copy(program + ".config", exe + ".config", true);
            // Mono keeps the user's settings of that small program under its company name: a first start has none.
            string store = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "zen-start");
            if (Directory.Exists(store)) Directory.Delete(store, true);
            // Only System and System.Configuration are referenced. The generated program loads
            // ZEN_Manager by path and reaches Settings through ApplicationSettingsBase by name.
            var options = new CompilerParameters(new[] { "System.dll", "System.Configuration.dll" }, exe) { GenerateExecutable = true };
            CompilerResults built = new CSharpCodeProvider().CompileAssemblyFromSource(options, @"
                [assembly: System.Reflection.AssemblyCompany(""zen-start"")]
                class Start
                {
                    static void Main(string[] args)
                    {
                        var type = System.Reflection.Assembly.LoadFrom(@""" + program + @""").GetType(""ZEN_Manager.Properties.Settings"");
                        var settings = (System.Configuration.ApplicationSettingsBase)System.Activator.CreateInstance(type, true);
                        if (args.Length > 0) { settings[""lingua""] = args[0]; settings.Save(); }
                        System.Console.Write(settings[""lingua""]);
                    }
                }");
            Assert.Empty(built.Errors);
            // Each language is written by one process and read by a second one. Going EN then IT
            // means the second read passes only if the new value was really stored.
            foreach (string lingua in new[] { "EN", "IT" })
            {
                Run("mono", "\"" + exe + "\" " + lingua);
                Assert.Equal(lingua, Run("mono", "\"" + exe + "\""));
            }
        }

        [Fact]
        public void SerialPortAndCurrency_AreSavedByApply_CurrencyAlsoWithNoPortSelected()
        {
            Ui(() =>
            {
                FreshDb();
                // With COM emptied no port is selected, and Apply must still save the currency.
                Sql("UPDATE tOpzioni SET COM = '' WHERE IdUtente = 1;");
                using (StartPad())
                {
                    var opz = Opzioni(MainWindow());
                    Click(opz, "btnSystemOptions_Click");
                    var com = Field<ComboBox>(opz, "COM");
                    var valuta = Field<ComboBox>(opz, "Valuta");
                    valuta.SelectedValue = "USD";
                    // WriteValue pushes the combo's value into its bound source right away, so the
                    // bound row holds the currency before Apply runs.
                    valuta.DataBindings["SelectedValue"].WriteValue();
                    Click(opz, "bt_Apply_Click");
                    // The port is empty and the currency USD, so the joined result starts with
                    // '|'.
                    Assert.Equal("|USD", Sql("SELECT COM || '|' || Valuta FROM tOpzioni WHERE IdUtente = 1;"));
                    com.SelectedItem = Pad;
                    valuta.SelectedValue = "CHF";
                    valuta.DataBindings["SelectedValue"].WriteValue();
                    Click(opz, "bt_Apply_Click");
                    Assert.Equal(Pad + "|CHF", Sql("SELECT COM || '|' || Valuta FROM tOpzioni WHERE IdUtente = 1;"));
                }
            });
        }

        [Fact]
        public void Currencies_AddEditDelete_ThroughFrmValute()
        {
            Ui(() =>
            {
                FreshDb();
                var opz = Opzioni(MainWindow());
                // Inside frmValute: GBP is added, USD is renamed JPY, and GBP is deleted. Starting
                // from CHF, EUR and USD, this leaves CHF EUR JPY.
                InGridForm(opz, "bt_NewVal_Click", f =>
                {
                    var g = Field<DataGridView>(f, "dgvVal");
                    Click(f, "tsb_NewVal_Click");
                    Type(g, "gc_Valuta", "GBP");
                    Click(f, "tsb_SaveVal_Click");
                    Assert.Equal("1", Sql("SELECT COUNT(*) FROM tValute WHERE Valuta = 'GBP';"));
                    Select(g, "gc_Valuta", "USD");
                    Click(f, "tsb_EditVal_Click");
                    Type(g, "gc_Valuta", "JPY");
                    Click(f, "tsb_SaveVal_Click");
                    Select(g, "gc_Valuta", "GBP");
                    using (new Dialogs(DialogResult.OK))
                        Click(f, "tsb_DelVal_Click");
                });
                Assert.Equal("CHF EUR JPY", Sql("SELECT group_concat(Valuta, ' ') FROM (SELECT Valuta FROM tValute ORDER BY Valuta);"));
            });
        }

        /// <summary>Programs button 1 of the transmitter on the pad as AES 128 (encoder 0), the format of a master key.</summary>
        static void ProgramAesButton(int id)
        {
            // Opens the pad's link directly at 19200 baud, with each read giving up after 1.5
            // seconds.
            using (var sp = new SerialPort(Pad, 19200) { ReadTimeout = 1500 })
            {
                sp.Open();
                Assert.Equal(15, DeviceUtilities.WriteChannel1(sp));
                // Each packet's return value is passed in as the start value of the next, so the
                // three sends are chained. The last result must stay below 256.
                int cs = DeviceUtilities.SendDataPacket(sp, new byte[] { 0, 0, 30, 0, 0, 0, 0, 0, 0, 0 }, 0, 50);
                cs = DeviceUtilities.SendDataPacket(sp, new byte[] { 0, 0, 0, (byte)id, 0, 0, 0x2E, 0, 0, 0 }, cs, 50);
                Assert.True(DeviceUtilities.SendDataPacket(sp, new byte[10], cs, 50) < 256);
            }
        }

        /// <summary>
        /// Runs the pad's control script on the same link, for example to place a transmitter or
        /// press a button.
        /// </summary>
        static void PadCtl(string command) => Run("python3", "\"" + Path.Combine(Root, "stubs", "zenpad", "zenpadctl") + "\" --link " + Pad + " " + command);

        [Fact]
        public void MasterKeys_ReadByRadio_DuplicateAndInvalidRefused_EditedAndDeleted()
        {
            Ui(() =>
            {
                FreshDb();
                Sql("UPDATE tOpzioni SET COM = '" + Pad + "' WHERE IdUtente = 1;");
                using (StartPad())
                using (var d = new Dialogs())
                {
                    // A ZEN4 transmitter with id 5 is placed and its button 1 programmed before
                    // the window opens.
                    PadCtl("place ZEN4 5");
                    ProgramAesButton(5);
                    var opz = Opzioni(MainWindow());
                    var grid = Field<DataGridView>(opz, "dgvMK");
                    Click(opz, "btnRegisterMasterKey_Click");
                    Click(opz, "btnEnableRead_Click");
                    // The timer polls the pad while reading is switched on.
                    Assert.True(Field<Timer>(opz, "tmr_CheckRead").Enabled);

                    PadCtl("press 2");   // factory button: fixed code, not a master key
                    // The timer keeps running while PumpUntil waits, so each press is judged by
                    // the message count. The first message is the invalid-encoder one.
                    Assert.True(PumpUntil(() => d.Seen.Count == 1));
                    Assert.Equal(All.getKeyValue("msg_InvalidEnc"), d.Last);
                    PadCtl("press 1");
                    // Button 1 is stored as a key of user 1. The code's first part is id 5 padded
                    // to ten digits.
                    Assert.True(PumpUntil(() => Sql("SELECT COUNT(*) FROM tMasterKeys;") == "1"));
                    Assert.Equal("0000000005: 0000000101|913|1", Sql("SELECT CodiceRadio || '|' || IdCatalogo || '|' || IdUtente FROM tMasterKeys;"));
                    PadCtl("press 1");
                    // Pressing the same button again is refused as an existing key. After the
                    // second click switches reading off, the grid still has one row.
                    Assert.True(PumpUntil(() => d.Seen.Count == 2));
                    Assert.Equal(All.getKeyValue("msg_ExistingMK"), d.Last);
                    Click(opz, "btnEnableRead_Click");
                    Assert.Equal(1, grid.Rows.Count);

                    grid.CurrentCell = grid.Rows[0].Cells["gc_DatiUtente"];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "Cancello";
                    // Back stores the edited user data of the key.
                    Click(opz, "btnBack_Click");
                    Assert.Equal("Cancello", Sql("SELECT DatiUtente FROM tMasterKeys;"));

                    Click(opz, "btnRegisterMasterKey_Click");
                    grid.Rows[0].Selected = true;
                    // Deleting the selected row shows msg_deleteSelected and leaves the table
                    // empty.
                    Click(opz, "btnDel_Click");
                    Assert.Equal(All.getKeyValue("msg_deleteSelected"), d.Last);
                    Assert.Equal("0", Sql("SELECT COUNT(*) FROM tMasterKeys;"));
                }
            });
        }

        /// <summary>The pad unplugged while a key is read (at the message that follows it): the receiver cannot be
        /// re-armed, and the reading says that the pad does not answer instead of hanging.</summary>
        [Fact]
        public void MasterKeys_PadUnpluggedWhileReading_SaysNoAnswer()
        {
            Ui(() =>
            {
                FreshDb();
                Sql("UPDATE tOpzioni SET COM = '" + Pad + "' WHERE IdUtente = 1;");
                using (var pad = StartPad())
                using (var unplug = new Timer { Interval = 100 })
                {
                    Dialogs d = null;
                    // Every 100 ms the timer looks for a visible modal box, the one that follows
                    // the press of button 2. When found, it stops the pad, starts a new Dialogs
                    // and closes the box with OK, so reading goes on with no pad behind it.
                    unplug.Tick += (s, e) =>
                    {
                        Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                        if (box == null) return;
                        unplug.Stop();
                        pad.Dispose();
                        d = new Dialogs();
                        box.DialogResult = DialogResult.OK;
                    };
                    PadCtl("place ZEN4 5");
                    var opz = Opzioni(MainWindow());
                    Click(opz, "btnRegisterMasterKey_Click");
                    Click(opz, "btnEnableRead_Click");
                    unplug.Start();
                    PadCtl("press 2");
                    // Waits up to 60 seconds. d stays null until the timer acts, so only messages
                    // after the unplug are counted.
                    Assert.True(PumpUntil(() => d != null && d.Seen.Count == 1, 60000));
                    Assert.Equal(All.getKeyValue("msg_TimeoutException"), d.Last);
                    d.Dispose();
                }
            });
        }

        /// <summary>
        /// Fills the login window and returns the result it set. A refusal shows a message, which
        /// the caller's Dialogs records.
        /// </summary>
        static DialogResult Login(string user, string password)
        {
            var login = new frmLogin();
            login.Show();
            Field<TextBox>(login, "txtUsr").Text = user;
            Field<TextBox>(login, "txtPwd").Text = password;
            Click(login, "btLogin_Click");
            return login.DialogResult;
        }

        [Fact]
        public void Users_AddedUserLogsIn_PasswordEncryptedAndHidden_EditDelete_AdminOnly()
        {
            Ui(() =>
            {
                FreshDb();
                var opz = Opzioni(MainWindow());
                InGridForm(opz, "btnUserAdministration_Click", f =>
                {
                    var g = Field<DataGridView>(f, "dgvUtenti");
                    Click(f, "tsb_NewUt_Click");
                    Type(g, "gc_Nome", "mario");
                    Type(g, "gc_PWD", "segreta");
                    Type(g, "gc_EMail", "mario@localhost");
                    Click(f, "tsb_SaveUt_Click");
                    // The password has seven letters but eight stars are shown, so the cell does
                    // not reveal its length.
                    Assert.Equal("********", g.CurrentRow.Cells["gc_PWD"].FormattedValue);
                    Click(f, "tsb_EditUt_Click");
                    Type(g, "gc_EMail", "rossi@localhost");
                    Type(g, "gc_PWD", "");      // no new password typed: the old one stays
                    Click(f, "tsb_SaveUt_Click");
                });
                string pwd = Sql("SELECT PWD FROM tUtenti WHERE Nome = 'mario';");
                // The stored PWD is encrypted, and decrypting it gives the first password, which
                // shows the empty edit kept it.
                Assert.Equal("segreta", StringCipher.Decrypt(pwd, "YOUR_CIPHER_KEY"));
                // The edit saved the new mail address, and the new user was given role User.
                Assert.Equal("rossi@localhost|User", Sql("SELECT EMail || '|' || Ruolo FROM tUtenti WHERE Nome = 'mario';"));

                using (var d = new Dialogs())
                {
                    Assert.Equal(DialogResult.OK, Login("mario", "segreta"));
                    Login("mario", "sbagliata");
                    Assert.Equal(All.getKeyValue("msg_wrongcredentials"), d.Last);
                }
                CloseAll();
                int id = int.Parse(Sql("SELECT IdUtente FROM tUtenti WHERE Nome = 'mario';"));
                // For the new user the users button is disabled.
                Assert.False(Field<Button>(Opzioni(MainWindow(id, "mario")), "btnUserAdministration").Enabled);
                CloseAll();

                InGridForm(Opzioni(MainWindow()), "btnUserAdministration_Click", f =>
                {
                    Select(Field<DataGridView>(f, "dgvUtenti"), "gc_Nome", "mario");
                    using (new Dialogs(DialogResult.OK))
                        Click(f, "tsb_DelUt_Click");
                });
                // Only admin remains after the delete.
                Assert.Equal("admin", Sql("SELECT group_concat(Nome) FROM tUtenti;"));
            });
        }

        [Fact]
        public void AddedUser_GetsTheAdminsPort_ReadsATransmitter_AppliesOwnOptions()
        {
            Ui(() =>
            {
                FreshDb();
                // The transmitter string given to TX004Tests.Pad has the same form as PadCtl's
                // place command. Both stubs are disposed at the end.
                using (TX004Tests.Pad("ZEN4 4660"))
                using (StartPad())
                using (var d = new Dialogs())
                {
                    InGridForm(Opzioni(MainWindow()), "btnUserAdministration_Click", f =>
                    {
                        var g = Field<DataGridView>(f, "dgvUtenti");
                        Click(f, "tsb_NewUt_Click");
                        Type(g, "gc_Nome", "luigi");
                        Type(g, "gc_PWD", "pippo");
                        Click(f, "tsb_SaveUt_Click");
                    });
                    CloseAll();
                    Assert.Equal(DialogResult.OK, Login("luigi", "pippo"));
                    CloseAll();
                    var main = MainWindow(int.Parse(Sql("SELECT IdUtente FROM tUtenti WHERE Nome = 'luigi';")), "luigi");
                    // The main window opened for the new user finds the pad on the port copied
                    // from admin, and the status text turns to ready.
                    Assert.True(PumpUntil(() => Field<ToolStripStatusLabel>(main, "stbZENPad").Text == All.getKeyValue("lb_DeviceReady")));

                    Click(main, "btnTX004_Click");
                    var tx = main.MdiChildren.OfType<frmTX004>().Single();
                    TX004Tests.Read(tx);
                    // The transmitter's id 4660 is shown padded to ten digits.
                    Assert.Equal("0000004660", Field<TextBox>(tx, "factID").Text);
                    Click(tx, "btnBack_Click");

                    var opz = Opzioni(main);
                    Click(opz, "btnSystemOptions_Click");
                    var com = Field<ComboBox>(opz, "COM");
                    var valuta = Field<ComboBox>(opz, "Valuta");
                    // The new user's port starts as admin's port.
                    Assert.Equal("/dev/ttyS_COM1", com.Text);
                    com.SelectedItem = Pad;
                    valuta.SelectedValue = "CHF";
                    valuta.DataBindings["SelectedValue"].WriteValue();
                    Click(opz, "bt_Apply_Click");
                    Assert.Empty(d.Seen);
                }
                // There is one options row per user: admin keeps its port and EUR, while the new
                // user has its own port and CHF.
                Assert.Equal("admin|/dev/ttyS_COM1|EUR luigi|" + Pad + "|CHF",
                    Sql("SELECT group_concat(Nome || '|' || COM || '|' || Valuta, ' ') FROM tUtenti JOIN tOpzioni USING (IdUtente);"));
            });
        }

        [Fact]
        public void Technicians_AddEditDelete()
        {
            Ui(() =>
            {
                FreshDb();
                // Two technicians are added, the first is renamed and the second deleted, leaving
                // one name.
                InGridForm(Opzioni(MainWindow()), "btnGestioneTecnici_Click", f =>
                {
                    var g = Field<DataGridView>(f, "dgvTecnici");
                    foreach (string nome in new[] { "Bianchi", "Verdi" })
                    {
                        Click(f, "tsb_NewTec_Click");
                        Type(g, "gc_NomeTecnico", nome);
                        Click(f, "tsb_SaveTec_Click");
                    }
                    Select(g, "gc_NomeTecnico", "Bianchi");
                    Click(f, "tsb_EditTec_Click");
                    Type(g, "gc_NomeTecnico", "Bianchi Luca");
                    Click(f, "tsb_SaveTec_Click");
                    Select(g, "gc_NomeTecnico", "Verdi");
                    using (new Dialogs(DialogResult.OK))
                        Click(f, "tsb_DelTec_Click");
                });
                Assert.Equal("Bianchi Luca", Sql("SELECT group_concat(NomeTecnico) FROM tTecnici;"));
            });
        }

        [Fact]
        public void UpdateCheck_NewerDownloadsSetup_SiteDownSaysSo()
        {
            Ui(() =>
            {
                FreshDb();
                // The download address points at a local web server offering version 9.9.9.9.
                Settings.Default["urlDownload"] = "http://127.0.0.1:18089/download/";
                var opz = Opzioni(MainWindow());
                string setup = Path.Combine(Path.GetTempPath(), "zen_setup_test.exe");
                File.Delete(setup);
                using (StartStub("web/webserver.py", "--port 18089 --offer 9.9.9.9"))
                {
                    // Waits until the server answers on its root page.
                    Assert.True(PumpUntil(() => { try { new WebClient().DownloadString("http://127.0.0.1:18089/"); return true; } catch (WebException) { return false; } }));
                    // Dialogs answers Yes to the new-version question and gives the setup path to
                    // the save dialog.
                    using (var d = new Dialogs(DialogResult.Yes, setup))
                    {
                        Click(opz, "btn_CheckVersion_Click");
                        Assert.Equal(All.getKeyValue("msg_newVersionAvailable"), d.Seen[0]);
                        Assert.Equal(string.Format(All.getKeyValue("msg_downloadOK"), setup), d.Last);
                        // The served file is 256 KiB, that is 262144 bytes.
                        Assert.Equal(256 * 1024, new FileInfo(setup).Length);
                    }
                }
                // The server is stopped here, so the check shows only the no-connection message.
                using (var d = new Dialogs())
                {
                    Click(opz, "btn_CheckVersion_Click");
                    Assert.Equal(new[] { All.getKeyValue("msg_noInternetCheck") }, d.Seen);
                }
            });
        }

        [Fact]
        public void UpdateCheck_ProgramVersionIsTheSevenCharactersThePageIsReadFor()
        {
            // The check compares 7 characters of the page with ProductVersion: a build suffix would make every version new.
            var info = (AssemblyInformationalVersionAttribute)typeof(frmMain).Assembly.GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute), false).Single();
            Assert.Equal(typeof(frmMain).Assembly.GetName().Version.ToString(), info.InformationalVersion);
            Assert.Equal(7, info.InformationalVersion.Length);
        }

        [Fact]
        public void Home_ClosesOptions_ShowsMainButtons_RestartsPolling()
        {
            Ui(() =>
            {
                FreshDb();
                var main = MainWindow();
                var opz = Opzioni(main);
                // Opening the options window stops the pad polling timer and hides the main
                // buttons. Home closes every child window and brings both back.
                Assert.False(Field<Timer>(main, "tmrZENPad").Enabled);
                Assert.False(Field<TableLayoutPanel>(main, "tlpMainBTNS").Visible);
                Click(opz, "btnHome_Click");
                Assert.Empty(main.MdiChildren);
                Assert.True(Field<TableLayoutPanel>(main, "tlpMainBTNS").Visible);
                Assert.True(Field<Timer>(main, "tmrZENPad").Enabled);
            });
        }
    }
}
