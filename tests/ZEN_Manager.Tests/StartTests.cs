/*
 * Checks startup: the database key check with its restore prompt, the login outcomes, and the main
 * window's pad status and MDI switching. Program's nonpublic static members are reached by
 * reflection. IsOkDbKey returns whether the database passes the check. CleanExit sets canwrite and
 * runs UpdateDbKey, which the first test shows writes KeyDb.txt and a .bak copy. The key test
 * depends on its order: the key is saved after the tecnico row, then a later change must be
 * noticed by the check.
 */
using System;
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
    /// <summary>The start: database key check, login, main window.</summary>
    public class StartTests
    {
        /// <summary>
        /// The type is looked up by full name in frmMain's assembly. Assembly.GetType returns null
        /// when no such type exists, and every helper below would then throw on first use.
        /// </summary>
        static readonly Type program = typeof(frmMain).Assembly.GetType("ZEN_Manager.Program");

        /// <summary>
        /// Invoke returns the bool boxed, hence the cast. An exception thrown inside arrives
        /// wrapped in TargetInvocationException.
        /// </summary>
        static bool IsOkDbKey() => (bool)program.GetMethod("IsOkDbKey", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

        static void CleanExit()
        {
            program.GetField("canwrite", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
            // UpdateDbKey is called like an event handler, with a null sender and EventArgs.Empty.
            // canwrite is set to true before the call.
            program.GetMethod("UpdateDbKey", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void KeyCheck_OneUserPasses_CleanExitPasses_ChangedDbPromptsAndRestoresOrEnds()
        {
            Ui(() =>
            {
                FreshDb();
                using (var d = new Dialogs())
                {
                    // A fresh database passes with no dialog. The tecnico row is then added before
                    // the key is saved, so it becomes part of the accepted state.
                    Assert.True(IsOkDbKey());
                    Sql("INSERT INTO tUtenti (Nome, PWD, Ruolo) VALUES ('tecnico', 'x', 'User');");
                    CleanExit();
                    Assert.True(File.Exists(Path.Combine(DataDir, "KeyDb.txt")) && File.Exists(DbFile + ".bak"));
                    Assert.True(IsOkDbKey());
                    Assert.Empty(d.Seen);
                }

                // The Admin row goes in after the key was saved, and the write time is moved two
                // minutes ahead. The check then shows msg_dbmodified.
                Sql("INSERT INTO tUtenti (Nome, PWD, Ruolo) VALUES ('intruso', 'x', 'Admin');");
                File.SetLastWriteTime(DbFile, DateTime.Now.AddMinutes(2));
                using (var d = new Dialogs(DialogResult.Cancel))
                {
                    // Cancelling the prompt makes the check fail.
                    Assert.False(IsOkDbKey());
                    Assert.Equal(All.getKeyValue("msg_dbmodified"), d.Last);
                }
                using (var d = new Dialogs(DialogResult.OK))
                {
                    // Accepting the prompt passes the check. The row added after the clean exit is
                    // gone, matching the backup taken at that exit.
                    Assert.True(IsOkDbKey());
                    Assert.Equal(All.getKeyValue("msg_dbmodified"), d.Last);
                    Assert.Equal("0", Sql("SELECT COUNT(*) FROM tUtenti WHERE Nome = 'intruso';"));
                }
            });
        }

        /// <summary>
        /// Each row gives user, password and the expected message key. The key is null when the
        /// login must succeed.
        /// </summary>
        [Theory]
        [InlineData("admin", "admin", null)]
        [InlineData("admin", "wrong", "msg_wrongcredentials")]
        [InlineData("nobody", "admin", "msg_usernotfound")]
        [InlineData("admin", "", "msg_incompletecredentials")]
        public void Login(string user, string password, string message)
        {
            Ui(() =>
            {
                FreshDb();
                var login = new frmLogin();
                login.Show();
                Field<TextBox>(login, "txtUsr").Text = user;
                Field<TextBox>(login, "txtPwd").Text = password;
                using (var d = new Dialogs())
                {
                    Call(login, "btLogin_Click", null, EventArgs.Empty);
                    if (message == null)
                    {
                        Assert.Equal(DialogResult.OK, login.DialogResult);
                        // The fresh database's admin is user 1.
                        Assert.Equal(1, login.IdUser);
                        Assert.Empty(d.Seen);
                    }
                    else
                    {
                        Assert.NotEqual(DialogResult.OK, login.DialogResult);
                        Assert.Equal(All.getKeyValue(message), d.Last);
                    }
                }
            });
        }

        [Fact]
        public void MainWindow_ShowsPadNotConnected_OpensTransmitterWindowAndHomeComesBack()
        {
            Ui(() =>
            {
                FreshDb();
                frmMain main = MainWindow();
                // One timer tick without a pad process reports the device as not connected.
                Call(main, "tmrZENPad_Tick", null, EventArgs.Empty);
                Assert.Equal(All.getKeyValue("lb_DeviceNotConnected"), Field<ToolStripStatusLabel>(main, "stbZENPad").Text);

                // Opening the transmitter window maximizes the child and hides the main buttons.
                Call(main, "btnTX004_Click", null, EventArgs.Empty);
                Form tx = main.MdiChildren.Single();
                Assert.IsType<frmTX004>(tx);
                Assert.Equal(FormWindowState.Maximized, tx.WindowState);
                Assert.False(Field<TableLayoutPanel>(main, "tlpMainBTNS").Visible);

                Call(tx, "btnHome_Click", null, EventArgs.Empty);
                // Pump processes pending window messages, so the child's close completes before
                // MdiChildren is checked.
                Pump();
                Assert.Empty(main.MdiChildren);
                Assert.True(Field<TableLayoutPanel>(main, "tlpMainBTNS").Visible);
            });
        }
    }
}
