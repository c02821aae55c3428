/*
 * Shows the state names of the tStati table in a grid that is read-only by default and becomes
 * editable for adding or changing a row. Loading fills the table through the table adapter, sorts
 * the view by name, applies labels and sets the toolbar to its "def" mode. Toolbar clicks and grid
 * events pass the grid, adapter and toolbar to All helper methods, together with a mode string or
 * the binding source.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZEN_Manager.Classes;
using ZEN_Manager.Data;

namespace ZEN_Manager.Forms
{
    public partial class frmStati : Form
    {
        public frmStati()
        {
            InitializeComponent();
        }

        private void frmStati_Load(object sender, EventArgs e)
        {
            InizializzaForm();
        }

        private void tsb_NewStato_Click(object sender, EventArgs e)
        {
            NuovoStato();
        }

        private void tsb_EditStato_Click(object sender, EventArgs e)
        {
            All.setButtonsStatus(tsStati, "edit", true);
            dgvStati.ReadOnly = false;
        }

        private void tsb_CancStato_Click(object sender, EventArgs e)
        {
            All.cancelDataGridViewRowChanges(bsStati, dgvStati, tsStati, null);
        }

        private void tsb_DelStato_Click(object sender, EventArgs e)
        {
            All.deleteDataGridViewRow(dgvStati, ta_tStati, tsStati);
        }

        private void tsb_SaveStato_Click(object sender, EventArgs e)
        {
            All.saveDataGridViewRow(dgvStati, ta_tStati, tsStati);
        }

        private void dgvStati_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped while Save is enabled, so entering another row does not call
            // setDataGridViewRow while an edit is under way.
            if (tsb_SaveStato.Enabled == false) All.setDataGridViewRow(dgvStati, tsStati);
        }

        private void dgvStati_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // A null result leaves the row alone, true saves it and false discards its changes.
            bool? check = (bool?)All.checkRecord(tsb_SaveStato.Enabled, Text);
            if (check != null)
            {
                if ((bool)check)
                    All.saveDataGridViewRow(dgvStati, ta_tStati, tsStati);
                else
                    All.cancelDataGridViewRowChanges(bsStati, dgvStati, tsStati, tlpStati);
            }
        }
        #region Funzioni

        private void InizializzaForm()
        {
            ta_tStati.Fill(dsPPC2.tStati);
            // Sorting the binding source orders the grid by name without reordering the table's
            // rows.
            bsStati.Sort = "Stato";

            ImpostaLingua();
            All.setButtonsStatus(tsStati, "def", true);
            dgvStati.ReadOnly = true;
        }

        private void ImpostaLingua()
        {
            All.fillLabels(this, "", "");
            // Grid columns are matched through the gc_ prefix their names carry, such as gc_Stato.
            All.fillLabels(dgvStati, "gc_", "");
            All.fillLabels(tsStati, "", "");
        }

        private void NuovoStato()
        {
            // AddNew comes first so that CurrentRow is the new row before its cell is filled.
            bsStati.AddNew();
            All.setButtonsStatus(tsStati, "new", true);
            dgvStati.ReadOnly = false;
            // Index 1 is the Stato column, because column 0 holds the hidden IdStato.
            dgvStati.CurrentRow.Cells[1].Value = "(Nuovo)";
            dgvStati.BeginEdit(true);
        }
        #endregion
    }
}
