/*
 * Keeps the list of technicians in a grid bound through bsTecnici to dsPPC2.tTecnici, which
 * ta_Tecnici fills when the form loads. The toolbar moves the grid between read-only and editable
 * through All.setButtonsStatus modes "def", "edit" and "new", and sends save, delete and undo to
 * All helpers along with the grid, table adapter and toolbar. The Save button's Enabled state acts
 * as the pending-edit indicator that the row events read.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZEN_Manager.Classes;
using ZEN_Manager.Data;

namespace ZEN_Manager.Forms
{
    public partial class frmTecnici : Form
    {
        public frmTecnici()
        {
            InitializeComponent();
        }

        private void frmTecnici_Load(object sender, EventArgs e)
        {
            InizializzaForm();
        }

        private void tsb_NewTec_Click(object sender, EventArgs e)
        {
            NuovoTecnico();
        }

        private void tsb_EditTec_Click(object sender, EventArgs e)
        {
            // Edit only unlocks the grid; nothing is written until Save or the row is left.
            All.setButtonsStatus(tsTecnici, "edit", true);
            dgvTecnici.ReadOnly = false;
        }

        private void tsb_CancTec_Click(object sender, EventArgs e)
        {
            // The layout argument is null here, while the row-validation path passes tlpTecnici.
            All.cancelDataGridViewRowChanges(bsTecnici, dgvTecnici, tsTecnici, null);
        }

        private void tsb_DelTec_Click(object sender, EventArgs e)
        {
            All.deleteDataGridViewRow(dgvTecnici, ta_Tecnici, tsTecnici);
        }

        private void tsb_SaveTec_Click(object sender, EventArgs e)
        {
            All.saveDataGridViewRow(dgvTecnici, ta_Tecnici, tsTecnici);
        }

        private void dgvTecnici_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The toolbar is only re-synced when nothing is pending, so entering another cell
            // during an edit keeps the edit-mode buttons.
            if (tsb_SaveTec.Enabled == false) All.setDataGridViewRow(dgvTecnici, tsTecnici);
        }

        private void dgvTecnici_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The result is cast to bool?: null leaves the row alone, true saves and false
            // discards. e.Cancel is never set, so the row change goes ahead in each case.
            bool? check = (bool?)All.checkRecord(tsb_SaveTec.Enabled, Text);
            if (check != null)
            {
                if ((bool)check)
                    All.saveDataGridViewRow(dgvTecnici, ta_Tecnici, tsTecnici);
                else
                    All.cancelDataGridViewRowChanges(bsTecnici, dgvTecnici, tsTecnici, tlpTecnici);
            }
        }
        #region Funzioni

        private void InizializzaForm()
        {
            ta_Tecnici.Fill(dsPPC2.tTecnici);
            // While a new row is uncommitted the sorted view keeps it last, which NuovoTecnico
            // relies on with Count - 1.
            bsTecnici.Sort = "NomeTecnico";

            ImpostaLingua();
            All.setButtonsStatus(tsTecnici, "def", true);
            // The form opens in "def" mode with the grid locked until Edit or New is pressed.
            dgvTecnici.ReadOnly = true;
        }

        private void ImpostaLingua()
        {
            All.fillLabels(this, "", "");
            // The prefix matches grid column names such as gc_NomeTecnico.
            All.fillLabels(dgvTecnici, "gc_", "");
            All.fillLabels(tsTecnici, "", "");
        }

        private void NuovoTecnico()
        {
            bsTecnici.AddNew();
            // Setting CurrentCell fires RowEnter while Save is still disabled, so "new" mode is
            // applied after it to avoid being overwritten.
            dgvTecnici.CurrentCell = dgvTecnici.Rows[bsTecnici.Count - 1].Cells[1];   // Mono does not move to the added row.
            All.setButtonsStatus(tsTecnici, "new", true);
            // BeginEdit does nothing on a read-only grid, so the lock is lifted first.
            dgvTecnici.ReadOnly = false;
            // Cells[1] is gc_NomeTecnico, since column 0 holds the hidden IdTecnico. The placeholder is
            // set before BeginEdit(true), so it starts selected for overwriting.
            dgvTecnici.CurrentRow.Cells[1].Value = "(Nuovo)";
            dgvTecnici.BeginEdit(true);
        }
        #endregion
    }
}
