/*
 * Tests the options form's database backup and restore against a SQL Server stub process listening
 * on port 14330. Each test runs on the UI thread through Ui, resets the data with FreshDb, starts
 * the stub, scripts the file and message dialogs with Dialogs, and calls the form's private
 * doBackup or doRestore by name through Call. Results are checked by comparing the database file's
 * bytes or the currency rows Valute returns.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZEN_Manager.Data;
using ZEN_Manager.Data.dsPPC2TableAdapters;
using ZEN_Manager.Forms;
using static ZEN_Manager.Tests.TestEnv;

namespace ZEN_Manager.Tests
{
    /// <summary>frmOpzioni's backup and restore of the database through the SQL Server stand-in (stubs/sqlserver).</summary>
    public class BackupRestoreTests
    {
        /// <summary>
        /// Starts the SQL Server stub and waits for its first output line before returning; callers
        /// wrap it in using so it is disposed when their block ends.
        /// </summary>
        static Stub SqlServer()
        {
            SqlConnection.ClearAllPools(); // pooled connections to an earlier stand-in are dead
            Stub s = StartStub("sqlserver/sqlserver.py", "--port 14330");
            // Output is locked while counting because the running process fills it; PumpUntil
            // keeps the message loop going, and Assert.True fails the test if it gives up.
            Assert.True(PumpUntil(() => { lock (s.Output) return s.Output.Count > 0; }));
            return s;
        }

        /// <summary>
        /// Loads tValute into a new dataset through the table adapter and joins the Valuta values
        /// sorted by Valuta, e.g. rows EUR, USD, CHF give "CHF,EUR,USD"; an extra GBP row would
        /// show up in the string.
        /// </summary>
        static string Valute()
        {
            var ds = new dsPPC2();
            new ta_Valute().Fill(ds.tValute);
            return string.Join(",", ds.tValute.Select("", "Valuta").Select(r => r["Valuta"]));
        }

        [Fact]
        public void Backup_SavesDatabaseInProposedFile()
        {
            Ui(() =>
            {
                FreshDb();
                // Year, month and day are concatenated without padding, matching the name the form
                // is expected to propose.
                string bak = Path.Combine(Environment.CurrentDirectory, "ZEN_Man_" + DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day + ".bak");
                // Deleted first so a file left by an earlier run cannot satisfy the byte
                // comparison below.
                File.Delete(bak);
                using (SqlServer())
                using (var d = new Dialogs((Action<Form>)(f => ((Button)f.AcceptButton).PerformClick())))
                {
                    Call(new frmOpzioni(), "doBackup");
                    Assert.Single(d.Seen); // the save dialog, no warning
                }
                Assert.Equal(File.ReadAllBytes(DbFile), File.ReadAllBytes(bak));
                File.Delete(bak);
            });
        }

        [Fact]
        public void Restore_BringsBackTheDatabaseOfTheBackup()
        {
            Ui(() =>
            {
                FreshDb();
                string bak = Path.Combine(DataDir, "prima.bak");
                // The copy is taken before GBP is inserted, so restoring it must remove GBP again.
                File.Copy(DbFile, bak, true);
                Sql("INSERT INTO tValute (Valuta) VALUES ('GBP');");
                using (SqlServer())
                using (var d = new Dialogs(bak))
                {
                    Call(new frmOpzioni(), "doRestore");
                    Assert.Single(d.Seen);
                }
                Assert.Equal("CHF,EUR,USD", Valute());
            });
        }

        [Fact]
        public void NotABackup_OrStandInStopped_WarnsAndLeavesDatabase()
        {
            Ui(() =>
            {
                FreshDb();
                string good = Path.Combine(DataDir, "prima.bak"), bad = Path.Combine(DataDir, "testo.bak"), nuovo = Path.Combine(DataDir, "nuovo.bak");
                File.Copy(DbFile, good, true);
                File.WriteAllText(bad, "non è un backup");
                File.Delete(nuovo);
                Sql("INSERT INTO tValute (Valuta) VALUES ('GBP');");
                // Snapshot taken after the GBP insert; equality at the end shows that neither the
                // malformed file nor the later failed calls changed the database.
                byte[] db = File.ReadAllBytes(DbFile);
                var opzioni = new frmOpzioni();
                using (SqlServer())
                using (var d = new Dialogs(bad))
                {
                    Call(opzioni, "doRestore");
                    Assert.Contains("incorrectly formed", d.Last);
                }
                // The stub was disposed when the previous block ended, so pooled connections are
                // dropped and the backup and restore below must open new ones with no server to
                // reach.
                SqlConnection.ClearAllPools();
                using (var d = new Dialogs(nuovo, DialogResult.OK, good, DialogResult.OK))
                {
                    Call(opzioni, "doBackup");
                    Call(opzioni, "doRestore");
                    Assert.Equal(4, d.Seen.Count); // two file dialogs, two warnings
                }
                Assert.False(File.Exists(nuovo));
                Assert.Equal(db, File.ReadAllBytes(DbFile));
            });
        }
    }
}
