/*
 * A login dialog that checks a typed user name and password against a user table loaded from the
 * database, and can email a stored password to the user. On load it sets label texts through All
 * and fills dsPPC2.tUtenti, which bsUsers is bound to. Both the Login button and Enter in the
 * password box run Accedi. Accedi finds the row by Nome, decrypts its PWD and compares it with the
 * typed text. On a match it sets IdUser, Username and DialogResult. The Forgot Password link finds
 * the same row and mails the decrypted password to its EMail address.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZEN_Manager.Data;
using ZEN_Manager.Data.dsPPC2TableAdapters;
using ZEN_Manager.Classes;

namespace ZEN_Manager.Forms
{
    public class frmLogin : Form
    {
        /// <summary>
        /// Set only when Accedi finds a match, so the caller should read IdUser and Username after
        /// the dialog returns OK.
        /// </summary>
        public Int32 IdUser;
        public String Username;

        private System.Windows.Forms.Label lb_Nome;
        private System.Windows.Forms.TextBox txtUsr;
        private System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.Label lb_PWD;
        private System.Windows.Forms.Button btLogin;
        private System.Windows.Forms.LinkLabel lkForgot;
        private System.Windows.Forms.BindingSource bsUsers;
        private ZEN_Manager.Data.dsPPC2 dsPPC2;
        /// <summary>
        /// Fills the tUtenti table that bsUsers searches, so every lookup depends on the Fill done
        /// in InizializzaForm.
        /// </summary>
        private ZEN_Manager.Data.dsPPC2TableAdapters.ta_tUtenti ta_tUtenti;
        private System.ComponentModel.IContainer components = null;

        #region "Constructors"
        public frmLogin()
        {
            InitializeComponent(); 
        }
        #endregion

        #region "Events"
        private void frmLogin_Load(object sender, EventArgs e)
        {
            InizializzaForm();
        }

        private void btLogin_Click(object sender, EventArgs e)
        {
            Accedi();
        }

        private void txtPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the password box takes the same path as clicking Login.
            if (e.KeyChar == (char)Keys.Enter)
            {
                Accedi();
            }
        }

        private void lkForgot_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            sendPasswordToUser();
        }
        #endregion

        #region "Methods"
        private void InizializzaForm()
        {
            ImpostaLingua();
            // Loads the user rows once when the form loads. Without this, bsUsers has no rows, and
            // both login and the password reminder report that the user was not found.
            // ClearBeforeFill makes a second Fill replace the rows instead of adding to them.
            ta_tUtenti.Fill(dsPPC2.tUtenti);
        }

        private void ImpostaLingua()
        {
            All.fillLabels(this, "", "");
            All.fillLabels(lb_Nome, "lb_", "");
            All.fillLabels(lb_PWD, "lb_", "");
            lkForgot.Text = All.getKeyValue("forgotPwd");
        }

        private void Accedi()
        {
            try
            {
                // Both boxes must be non-empty, and a box holding only spaces counts as filled.
                if (txtUsr.Text != "" && txtPwd.Text != "") // Campi compilati
                {
                    // Find matches the typed text against the Nome column and returns -1 when no
                    // row matches. Setting Position to that index makes Current that row.
                    Int32 Index = bsUsers.Find("Nome", txtUsr.Text);
                    if (Index == -1) // Utente non Trovato
                    {
                        String mymsg = All.getKeyValue("msg_usernotfound");
                        MessageBox.Show(mymsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    bsUsers.Position = Index;
                    DataRowView myRow = (DataRowView)bsUsers.Current;
                    // Decodifico la PWD
                    String EncryptedPwd = myRow["PWD"].ToString();
                    String DecryptedPwd = StringCipher.Decrypt(EncryptedPwd, "YOUR_CIPHER_KEY");
                    // An exact, case-sensitive string comparison.
                    if (txtPwd.Text == DecryptedPwd)
                    {
                        IdUser = (Int32)myRow["IdUtente"];
                        Username = myRow["Nome"].ToString();
                        // On a form shown with ShowDialog, setting DialogResult closes it and
                        // returns OK. After a failed attempt the form stays open for another try.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        String mymsg = All.getKeyValue("msg_wrongcredentials");
                        MessageBox.Show(mymsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else // Campi non compilati
                {
                    String mymsg = All.getKeyValue("msg_incompletecredentials");
                    MessageBox.Show(mymsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception err)
            {
                // Any exception, such as one from Decrypt or from casting IdUtente, is shown as a
                // warning, and the form stays open.
                MessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); // Mostro eccezione
            }
        }
        
        private void sendPasswordToUser()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The name is taken from the user box as it is, so the user must type a name
                // before clicking the link.
                Int32 Index = bsUsers.Find("Nome", txtUsr.Text);
                if (Index == -1) // Utente non Trovato
                {
                    String mymsg = All.getKeyValue("msg_usernotfound");
                    MessageBox.Show(mymsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                bsUsers.Position = Index;
                DataRowView myRow = (DataRowView)bsUsers.Current;
                // Preparo mail
                String To = myRow["EMail"].ToString();

                String EncryptedPwd = myRow["PWD"].ToString();
                String DecryptedPwd = StringCipher.Decrypt(EncryptedPwd, "YOUR_CIPHER_KEY");

                // The localized text is a format string that gets the user name as {0} and the
                // decrypted password as {1}.
                String Body = String.Format(All.getKeyValue("msg_forgotpassword"), txtUsr.Text, DecryptedPwd);

                String msg = All.InviaMailBySmtp(To, "ZEN_Manager Forgot Password", Body);
                // The icon depends only on whether the returned text contains "ERROR!". The text
                // is shown in either case.
                MessageBoxIcon myicon = (msg.Contains("ERROR!")) ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, myicon);

                Cursor.Current = Cursors.Default;
            }
            catch (Exception err)
            {
                // The wait cursor is reset here as well, so it does not stay on after an
                // exception.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); // Mostro eccezione
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components owns bsUsers, so disposing it releases the binding source along with the
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit wrap the setup so that bsUsers binds to tUtenti only after both
        /// DataSource and DataMember are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.lb_Nome = new System.Windows.Forms.Label();
            this.txtUsr = new System.Windows.Forms.TextBox();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.lb_PWD = new System.Windows.Forms.Label();
            this.btLogin = new System.Windows.Forms.Button();
            this.lkForgot = new System.Windows.Forms.LinkLabel();
            this.bsUsers = new System.Windows.Forms.BindingSource(this.components);
            this.dsPPC2 = new ZEN_Manager.Data.dsPPC2();
            this.ta_tUtenti = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_tUtenti();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Nome
            // 
            this.lb_Nome.AutoSize = true;
            this.lb_Nome.Location = new System.Drawing.Point(24, 21);
            this.lb_Nome.Name = "lb_Nome";
            this.lb_Nome.Size = new System.Drawing.Size(58, 13);
            this.lb_Nome.TabIndex = 0;
            this.lb_Nome.Text = "Username:";
            // 
            // txtUsr
            // 
            this.txtUsr.Location = new System.Drawing.Point(27, 37);
            this.txtUsr.Name = "txtUsr";
            this.txtUsr.Size = new System.Drawing.Size(271, 20);
            this.txtUsr.TabIndex = 1;
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(27, 88);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Size = new System.Drawing.Size(271, 20);
            this.txtPwd.TabIndex = 2;
            this.txtPwd.UseSystemPasswordChar = true;
            this.txtPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPwd_KeyPress);
            // 
            // lb_PWD
            // 
            this.lb_PWD.AutoSize = true;
            this.lb_PWD.Location = new System.Drawing.Point(24, 72);
            this.lb_PWD.Name = "lb_PWD";
            this.lb_PWD.Size = new System.Drawing.Size(56, 13);
            this.lb_PWD.TabIndex = 5;
            this.lb_PWD.Text = "Password:";
            // 
            // btLogin
            // 
            this.btLogin.Location = new System.Drawing.Point(27, 123);
            this.btLogin.Name = "btLogin";
            this.btLogin.Size = new System.Drawing.Size(75, 23);
            this.btLogin.TabIndex = 3;
            this.btLogin.Text = "Login";
            this.btLogin.UseVisualStyleBackColor = true;
            this.btLogin.Click += new System.EventHandler(this.btLogin_Click);
            // 
            // lkForgot
            // 
            this.lkForgot.AutoSize = true;
            this.lkForgot.Location = new System.Drawing.Point(212, 128);
            this.lkForgot.Name = "lkForgot";
            this.lkForgot.Size = new System.Drawing.Size(86, 13);
            this.lkForgot.TabIndex = 4;
            this.lkForgot.TabStop = true;
            this.lkForgot.Text = "Forgot Password";
            this.lkForgot.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkForgot_LinkClicked);
            // 
            // bsUsers
            // 
            this.bsUsers.DataMember = "tUtenti";
            this.bsUsers.DataSource = this.dsPPC2;
            // 
            // dsPPC2
            // 
            this.dsPPC2.DataSetName = "dsPPC2";
            this.dsPPC2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ta_tUtenti
            // 
            this.ta_tUtenti.ClearBeforeFill = true;
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 164);
            this.Controls.Add(this.lkForgot);
            this.Controls.Add(this.btLogin);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.lb_PWD);
            this.Controls.Add(this.txtUsr);
            this.Controls.Add(this.lb_Nome);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PPC2 Manager Login";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
