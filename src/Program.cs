/*
 * Starts the Windows Forms application only after checking that the local database file PPC2.mdf
 * has not been changed outside the program. IsOkDbKey compares the file's last-write time with an
 * encrypted timestamp kept in KeyDb.txt. When that key is missing or stale, restorePreviousDb can
 * copy PPC2.mdf.bak back over the database. On process exit, UpdateDbKey refreshes the backup and
 * rewrites the key, but only if the static canwrite flag was set.
 */
using System;
using System.IO;
using System.Security.Permissions;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.Data.SqlClient;
using ZEN_Manager.Forms;
using ZEN_Manager.Data.dsPPC2TableAdapters;
using ZEN_Manager.Classes;

namespace ZEN_Manager
{
    static class Program
    {
        /// <summary>
        /// Gates UpdateDbKey, so a failed or refused database check leaves the key file and the
        /// backup untouched.
        /// </summary>
        private static bool canwrite;
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.ControlAppDomain)]
        static void Main()
        {
             Application.EnableVisualStyles();
             Application.SetCompatibleTextRenderingDefault(false);
             Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            // Registered before the check, so the handler runs on every exit, while canwrite
            // decides whether it writes anything.
            AppDomain.CurrentDomain.ProcessExit += UpdateDbKey;

            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(appException);

            if (IsOkDbKey())
            {
                openlogin();
                // Application.Run inside openlogin blocks until the main form closes, so this is
                // set after the session ends but before ProcessExit fires. It is also set when the
                // login is cancelled.
                canwrite = true;
            }
            else
            {
                canwrite = false;
            }
        }
        private static void openlogin()
        {
            frmLogin login = new frmLogin();
            // Only an OK result starts the main form; otherwise Main ends without a message loop.
            if (login.ShowDialog() == DialogResult.OK)
            {                
                Application.Run(new frmMain(login.IdUser,login.Username));
                login.Close();
            }
        }
        private static void appException(object sender, UnhandledExceptionEventArgs e)
        {
           try
           {
                    
               var exp = (Exception)e.ExceptionObject;
               // If creating the source or writing the entry throws, the catch below shows the
               // error, saves the key and exits.
               if (!EventLog.SourceExists("ThreadException")) EventLog.CreateEventSource("ThreadException", "Application");
               var elog = new EventLog { Source = "ThreadException" };
               elog.WriteEntry((exp.Message + "\n\nStack Trace:\n" + exp.StackTrace));
           }
            catch (Exception ex)
            {
                try
                {
                    MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {                    
                    // Called directly because exiting here may not pass through the normal
                    // shutdown path; UnhandledExceptionEventArgs is an EventArgs, so the handler
                    // signature fits.
                    UpdateDbKey(sender, e);
                    Application.Exit();
                }
            }
        }
        #region database check
        private static void UpdateDbKey(object sender, EventArgs e)
        {

            if (canwrite)
            {
                // Clearing pooled SQL connections and pausing lets the database file be copied
                // while no pooled connection holds it.
                SqlConnection.ClearAllPools();
                Thread.Sleep(300);
                string fdb = Application.StartupPath + "\\Data\\PPC2.mdf";
                File.Copy(fdb, Application.StartupPath + "\\Data\\PPC2.mdf.bak", true);
                // The key is the backed-up file's write time as a culture-formatted string, which
                // IsOkDbKey parses back with DateTime.Parse.
                string vConnLastModified = File.GetLastWriteTime(fdb).ToString();                
                StreamWriter wbackup = new StreamWriter(Application.StartupPath + "\\Data\\KeyDb.txt");
                string chiave = StringCipher.Encrypt(vConnLastModified, "<CIPHER_PASSPHRASE>");
                wbackup.WriteLine(chiave);
                wbackup.Close();
            }
        }
        private static bool IsOkDbKey()
        {
            try
            {
                ta_tUtenti ta_tUtenti1 = new ta_tUtenti();
                int vGotRows = ta_tUtenti1.GetData().Rows.Count;
                // A user table with exactly one row is accepted with no key check.
                if (vGotRows == 1)
                {
                    return true;
                }
                if (File.Exists(Application.StartupPath + "\\Data\\KeyDb.txt"))
                {
                    string chiave;
                    using (StreamReader rbackup = new StreamReader(Application.StartupPath + "\\Data\\KeyDb.txt"))
                    {
                        // ReadLine returns null on an empty file, so Trim throws. The catch below then
                        // reports the error and returns false; the using closes the file first.
                        chiave = rbackup.ReadLine().Trim();
                        rbackup.Close();
                    }

                    // An empty key line is handled like a missing key file, so the backup can be
                    // restored without a timestamp match.
                    if (chiave == "")
                    {
                        string cOnLine = All.getKeyValue("msg_nokey");
                        DialogResult result1 = MessageBox.Show(cOnLine, Application.ProductName,MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        return restorePreviousDb(result1);
                    }
                    else
                    {
                        string dbKey = StringCipher.Decrypt(chiave, "<CIPHER_PASSPHRASE>");
                        DateTime dKey = DateTime.Parse(dbKey);
                        string curdbKey = File.GetLastWriteTime(Application.StartupPath + "\\Data\\PPC2.mdf").ToString();
                        DateTime curKey = DateTime.Parse(curdbKey);

                        // The string form drops fractions of a second, and 30 seconds of slack are
                        // allowed. Example: key 10:00:00 and file 10:00:45 give 45 > 30, so the
                        // prompt is shown. A file older than its key gives a negative difference
                        // and is accepted.
                        if (curKey.Subtract(dKey).TotalSeconds > 30)
                        {
                            string cOnLine2 = All.getKeyValue("msg_dbmodified");
                            DialogResult result1 = MessageBox.Show(cOnLine2, Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                            // Passing the decrypted key limits the restore to a backup whose
                            // write-time string equals it exactly.
                            return restorePreviousDb(result1, dbKey);
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    string cOnLine = All.getKeyValue("msg_nokey");
                    DialogResult result1 = MessageBox.Show(cOnLine, Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    return restorePreviousDb(result1);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a bad key or a parse error, ends startup here without
                // login, and canwrite stays false.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            } 
        }
        /// <summary>
        /// Returns true only when the user chose OK, the backup exists, and no key was given or the
        /// key matches the backup's write time; only then is PPC2.mdf overwritten.
        /// </summary>
        private static bool restorePreviousDb(DialogResult res,string keydb = "")
        {
            if (res == DialogResult.OK)
            {
                if (File.Exists(Application.StartupPath + "\\Data\\PPC2.mdf.bak"))
                {
                    string ConnLastModified = File.GetLastWriteTime(Application.StartupPath + "\\Data\\PPC2.mdf.bak").ToString();
                    // An empty keydb, as in the missing-key cases, skips the timestamp comparison.
                    if( keydb == "" || keydb == ConnLastModified)
                    {                    
                        SqlConnection.ClearAllPools();
                        Thread.Sleep(300);
                        File.Copy(Application.StartupPath + "\\Data\\PPC2.mdf.bak", Application.StartupPath + "\\Data\\PPC2.mdf", true);
                        return true;
                    }
                    else
                    {
                        string cOnLine = All.getKeyValue("msg_wrongbackup");
                        MessageBox.Show(cOnLine, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    string cOnLine = All.getKeyValue("msg_nobackup");
                    MessageBox.Show(cOnLine, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            // Cancel reaches here, so Main skips the login and the key is not rewritten.
            return false;
        }
        #endregion
    }
}
