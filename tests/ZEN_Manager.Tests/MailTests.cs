/*
 * Checks the login window's forgot-password path against a local SMTP server started from a Python
 * script, which writes each mail it receives as an .eml file into a temp folder. StartSmtp must
 * run before ForgotPassword. Disposing the returned stub stops the server, and the second test
 * relies on that to get the send error.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZEN_Manager.Classes;
using ZEN_Manager.Forms;
using static ZEN_Manager.Tests.TestEnv;

namespace ZEN_Manager.Tests
{
    /// <summary>The forgot-password mail of the login window, through the mail server stand-in (stubs/smtp).</summary>
    public class MailTests
    {
        static readonly string MailDir = Path.Combine(Path.GetTempPath(), "zen_mailtests");

        /// <summary>Starts the stand-in on 127.0.0.1:25 with an empty mail folder; Mono is made to trust its certificate.</summary>
        static Stub StartSmtp()
        {
            // The folder is removed first, so Single in the first test can only find this run's
            // mail.
            if (Directory.Exists(MailDir)) Directory.Delete(MailDir, true);
            Stub smtp = StartStub("smtp/smtpserver.py", "--dir \"" + MailDir + "\"");
            // Waits up to 20 seconds for the server's start line. If it never comes, the failure
            // message carries the script's output.
            Assert.True(SpinWait.SpinUntil(() => { lock (smtp.Output) return smtp.Output.Any(l => l.StartsWith("SMTP stand-in on")); }, 20000),
                "stand-in (is port 25 taken?): " + string.Join("\n", smtp.Output));
            Run("cert-sync", "--user \"" + Path.Combine(Root, "stubs", "smtp", "cert.pem") + "\"");
            return smtp;
        }

        /// <summary>Types the user into the login window, clicks "Forgot Password" and gives back the message shown.</summary>
        static string ForgotPassword(string user)
        {
            var login = new frmLogin();
            login.Show();
            Field<TextBox>(login, "txtUsr").Text = user;
            using (var d = new Dialogs())
            {
                // The link handler is called with null arguments, and the last message it shows
                // becomes the result.
                Call(login, "lkForgot_LinkClicked", null, null);
                return d.Last;
            }
        }

        [Fact]
        public void ForgotPassword_MailsThePasswordToTheUsersAddress()
        {
            Ui(() =>
            {
                FreshDb();
                using (StartSmtp())
                {
                    // The reply names admin@localhost, the admin's address in a fresh database,
                    // and exactly one mail is written to that address.
                    Assert.Equal(string.Format(All.getKeyValue("msg_sendingok"), "admin@localhost"), ForgotPassword("admin"));
                    string mail = File.ReadAllText(Directory.GetFiles(MailDir, "*.eml").Single());
                    Assert.Contains("\r\nTo: admin@localhost\r\n", mail);
                    Assert.Contains(string.Format(All.getKeyValue("msg_forgotpassword"), "admin", "admin"), mail);
                }
            });
        }

        [Fact]
        public void ForgotPassword_UnknownUserGetsNoMail_StoppedServerGivesError()
        {
            Ui(() =>
            {
                FreshDb();
                using (StartSmtp())
                {
                    Assert.Equal(All.getKeyValue("msg_usernotfound"), ForgotPassword("nobody"));
                    // An unknown user gets its own message, and the mail folder stays empty or
                    // absent.
                    Assert.False(Directory.Exists(MailDir) && Directory.GetFiles(MailDir).Any());
                }
                // Outside the using the server is already stopped, so sending fails and the
                // message starts with ERROR!.
                Assert.StartsWith("ERROR!", ForgotPassword("admin"));
            });
        }
    }
}
