/*
 * Keeps the user list the same way as the technicians form, over dsPPC2.tUtenti, with Ruolo chosen
 * from Admin or User. The password column adds four handlers that share pwdPrecedente and run in
 * order: CellBeginEdit saves the stored value, EditingControlShowing masks and empties the text
 * box, and CellEndEdit either encrypts the newly typed text or puts the saved value back.
 * CellFormatting masks stored passwords whenever they are displayed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZEN_Manager.Classes;
using ZEN_Manager.Data;

namespace ZEN_Manager.Forms
{
    public partial class frmUtenti : Form
    {
        // Encrypted password of the cell being edited, kept when no new password is typed.
        private object pwdPrecedente;

        public frmUtenti()
        {
            InitializeComponent();
        }

        private void frmUtenti_Load(object sender, EventArgs e)
        {
            InizializzaForm();
        }

        private void tsb_NewUt_Click(object sender, EventArgs e)
        {
            NuovoUtente();
        }

        private void tsb_EditUt_Click(object sender, EventArgs e)
        {
            All.setButtonsStatus(tsUtenti, "edit", true);
            dgvUtenti.ReadOnly = false;
        }

        private void tsb_CancUt_Click(object sender, EventArgs e)
        {
            All.cancelDataGridViewRowChanges(bsUtenti, dgvUtenti, tsUtenti, null);
        }

        private void tsb_DelUt_Click(object sender, EventArgs e)
        {
            All.deleteDataGridViewRow(dgvUtenti, ta_tUtenti, tsUtenti);
        }

        private void tsb_SaveUt_Click(object sender, EventArgs e)
        {
            All.saveDataGridViewRow(dgvUtenti, ta_tUtenti, tsUtenti);
        }

        private void dgvUtenti_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Same rule as the technicians grid: the toolbar is re-synced only when Save is
            // disabled.
            if (tsb_SaveUt.Enabled == false) All.setDataGridViewRow(dgvUtenti, tsUtenti);
        }

        private void dgvUtenti_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // A null result leaves the row alone, true saves and false discards; the row change is
            // never cancelled.
            bool? check = (bool?)All.checkRecord(tsb_SaveUt.Enabled, Text);
            if (check != null)
            {
                if ((bool)check)
                    All.saveDataGridViewRow(dgvUtenti, ta_tUtenti, tsUtenti);
                else
                    All.cancelDataGridViewRowChanges(bsUtenti, dgvUtenti, tsUtenti, tlpUtenti);
            }
        }

        #region Password

        // The password is stored encrypted as frmLogin decrypts it and is never shown.
        private void dgvUtenti_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the displayed text changes, not the row value. Every stored password shows as
            // eight asterisks whatever its length, while a null one shows blank.
            if (dgvUtenti.Columns[e.ColumnIndex] == gc_PWD && e.Value != null && e.Value != DBNull.Value)
            {
                e.Value = "********";
                e.FormattingApplied = true;
            }
        }

        private void dgvUtenti_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dgvUtenti.Columns[e.ColumnIndex] == gc_PWD)
                pwdPrecedente = dgvUtenti[e.ColumnIndex, e.RowIndex].Value;
        }

        private void dgvUtenti_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses one text box for every text column.
            TextBox t = e.Control as TextBox;
            // The Ruolo column supplies a ComboBox, so the cast gives null and it is left as is.
            if (t == null) return;
            // Because the text box is reused, this is reset on every edit, or Nome and EMail would
            // stay masked after a password edit.
            t.UseSystemPasswordChar = dgvUtenti.CurrentCell.OwningColumn == gc_PWD;
            if (t.UseSystemPasswordChar)
                t.Text = "";
        }

        private void dgvUtenti_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvUtenti.Columns[e.ColumnIndex] != gc_PWD) return;
            DataGridViewCell cella = dgvUtenti[e.ColumnIndex, e.RowIndex];
            // An edit left with Esc keeps the stored value, which is already encrypted.
            if (Equals(cella.Value, pwdPrecedente)) return;
            // Committing an empty box restores the previous value, so a new row whose saved value
            // was null or DBNull stays empty. Typed text such as "abc" is replaced by its
            // encrypted form.
            if (cella.Value == null || cella.Value == DBNull.Value || cella.Value.ToString() == "")
                cella.Value = pwdPrecedente;
            else
                cella.Value = StringCipher.Encrypt(cella.Value.ToString(), "YOUR_CIPHER_KEY");
        }

        #endregion

        #region Funzioni

        private void InizializzaForm()
        {
            ta_tUtenti.Fill(dsPPC2.tUtenti);
            // A new row stays last until committed, which NuovoUtente relies on with Count - 1.
            bsUtenti.Sort = "Nome";

            ImpostaLingua();
            All.setButtonsStatus(tsUtenti, "def", true);
            dgvUtenti.ReadOnly = true;
        }

        private void ImpostaLingua()
        {
            All.fillLabels(this, "", "");
            All.fillLabels(dgvUtenti, "gc_", "");
            All.fillLabels(tsUtenti, "", "");
        }

        private void NuovoUtente()
        {
            bsUtenti.AddNew();
            dgvUtenti.CurrentCell = dgvUtenti.Rows[bsUtenti.Count - 1].Cells[1];   // Mono does not move to the added row.
            // This follows the CurrentCell change so RowEnter cannot overwrite the "new" button
            // state.
            All.setButtonsStatus(tsUtenti, "new", true);
            dgvUtenti.ReadOnly = false;
            // Cells[1] is gc_Nome, since column 0 holds the hidden IdUtente.
            dgvUtenti.CurrentRow.Cells["gc_Ruolo"].Value = "User";
            dgvUtenti.CurrentRow.Cells[1].Value = "(Nuovo)";
            // The true argument selects the "(Nuovo)" placeholder so typing replaces it.
            dgvUtenti.BeginEdit(true);
        }
        #endregion
    }
}
