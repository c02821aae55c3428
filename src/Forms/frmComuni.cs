/*
 * Shows the list of comuni in a grid bound through bsComuni to the tComuni table, which ta_tComuni
 * fills and saves, with a Stato lookup column fed from dsListe.vStati. Toolbar buttons and grid
 * events hand edit, save, cancel and delete work to the All helpers, passing the grid, adapter and
 * toolbar. On load the form fills both tables, sorts by Comune, sets the labels and opens a new
 * row. Typing in the search box filters the binding source by name.
 */
using System;
using System.Text;
using System.Windows.Forms;
using ZEN_Manager.Classes;

namespace ZEN_Manager.Forms
{
    public partial class frmComuni : Form
    {

        private void frmComuni_Load(object sender, EventArgs e)
        {
            InizializzaForm();
        }

        private void tsb_NewCom_Click(object sender, EventArgs e)
        {
            NuovoComune();
        }

        private void tsb_SaveCom_Click(object sender, EventArgs e)
        {
            All.saveDataGridViewRow(dgvCom, ta_tComuni, tsComuni);
        }

        private void dgvCom_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if ((!tsb_SaveCom.Enabled)){
                All.setDataGridViewRow(dgvCom, tsComuni);
            }
        }

        private void dgvCom_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The save button's state and the form caption go to checkRecord; a null result leaves
            // the row as it is, true saves it and false reverts its changes.
            object checkValue = All.checkRecord(tsb_SaveCom.Enabled, Text);

            if (checkValue != null) {

                if (Convert.ToBoolean(checkValue)) {
                    All.saveDataGridViewRow(dgvCom, ta_tComuni, tsComuni);
                }
                else {
                    All.cancelDataGridViewRowChanges(bsComuni, dgvCom, tsComuni, tlpCom);
                }
            }
        }

        private void tsb_EditCom_Click(object sender, EventArgs e)
        {
            All.setButtonsStatus(tsComuni, "edit", true);
            dgvCom.ReadOnly = false;
        }

        private void tsb_CancCom_Click(object sender, EventArgs e)
        {
            All.cancelDataGridViewRowChanges(bsComuni, dgvCom, tsComuni, null);
        }

        private void tsb_DelCom_Click(object sender, EventArgs e)
        {
            All.deleteDataGridViewRow(dgvCom, ta_tComuni, tsComuni);
        }

        private void tsb_Stati_Click(object sender, EventArgs e)
        {
            All.ShowOrActivateForm<frmStati>();
        }

        private void dgvCom_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
           
            // Index 4 is gc_IdStato, the fifth column added to the grid, so the state list is
            // refilled whenever that cell is entered.
            if (e.ColumnIndex == 4) {
                ta_vStati.Fill(dsListe.vStati);
            }
        }

        private void tstb_SearchCom_TextChanged(object sender, EventArgs e)
        {
            TrovaComune();
        }

        private void tsb_SearchCom_Click(object sender, EventArgs e)
        {
            TrovaComune();
        }

        private void tsb_DelFlt_Click(object sender, EventArgs e)
        {
            tstb_SearchCom.Clear();
        }

        void InizializzaForm()
        {
            // Both tables must be filled before sorting and before NuovoComune adds a row to the
            // binding source.
            ta_tComuni.Fill(dsPPC2.tComuni);
            ta_vStati.Fill(dsListe.vStati);

            bsComuni.Sort = "Comune";

            ImpostaLingua();
            NuovoComune();

        }

        void ImpostaLingua()
        {
            All.fillLabels(this, "", "");
            All.fillLabels(dgvCom, "gc_", "");
            All.fillLabels(tsComuni, "", "");
        }

        void NuovoComune()
        {
            bsComuni.AddNew();
            All.setButtonsStatus(tsComuni, "new", true);
            dgvCom.ReadOnly = false;
            // Cell 1 is gc_Comune, the first visible column, in the row that AddNew has just
            // added.
            dgvCom.CurrentCell = dgvCom.CurrentRow.Cells[1];
            dgvCom.CurrentCell.Value = "(Nuovo)";
        }

        void TrovaComune()
        {

            if (dgvCom.Rows.Count > 0){
                StringBuilder testo = new StringBuilder();
                foreach (char ch in tstb_SearchCom.Text) {
                    // Brackets make wildcard characters literal and quotes are doubled: "50%"
                    // becomes "50[%]", and "L'Aquila" becomes "L''Aquila" inside the Like pattern.
                    if (ch == '[' || ch == ']' || ch == '*' || ch == '%') {
                        testo.Append('[').Append(ch).Append(']');
                    }
                    else if (ch == '\'') {
                        testo.Append("''");
                    }
                    else {
                        testo.Append(ch);
                    }
                }
                bsComuni.Filter = "Comune Like '%" + testo.ToString() + "%'";
            }

        }

    }
}
