/*
 * Shows the currency table dsPPC2.tValute through bsVal in a one-column grid that switches between
 * read-only browsing and editing. Load fills the table, sorts by Valuta, applies labels and puts
 * the toolbar in "def" mode. The New, Edit, Cancel, Delete and Save buttons pass the grid, adapter
 * and toolbar to helpers in All. An enabled Save button is read as the sign that a row has pending
 * edits.
 */
using System;
using System.Windows.Forms;
using ZEN_Manager.Classes;

namespace ZEN_Manager.Forms
{
    public partial class frmValute : Form
    {
        public frmValute()
        {
            InitializeComponent();
        }
        private void frmValute_Load(object sender, EventArgs e)
        {
            InizializzaForm();
        }
        private void tsb_NewVal_Click(object sender, EventArgs e)
        {
            NuovaValuta();
        }
        private void tsb_EditVal_Click(object sender, EventArgs e)
        {
            All.setButtonsStatus(tsVal, "edit", true);
            dgvVal.ReadOnly = false;
        }
        private void tsb_CancVal_Click(object sender, EventArgs e)
        {
            All.cancelDataGridViewRowChanges(bsVal, dgvVal, tsVal, null);
        }
        private void tsb_DelVal_Click(object sender, EventArgs e)
        {
            All.deleteDataGridViewRow(dgvVal, ta_Valute, tsVal);
        }
        private void tsb_SaveVal_Click(object sender, EventArgs e)
        {
            All.saveDataGridViewRow(dgvVal, ta_Valute, tsVal);
        }
        private void dgvVal_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The toolbar is synced to the entered row only while no edit is pending, judged by
            // the Save button being disabled.
            if (tsb_SaveVal.Enabled == false)
            {
                All.setDataGridViewRow(dgvVal, tsVal);
            }
        }
        private void dgvVal_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // checkRecord returns null when nothing needs to be done, true to save and false to
            // discard, so the null check must come before the cast to bool.
            object _QuestionStatus = All.checkRecord(tsb_SaveVal.Enabled, this.Text);
            if (_QuestionStatus != null)
            {
                if ((bool)_QuestionStatus == true)
                {
                    All.saveDataGridViewRow(dgvVal, ta_Valute, tsVal);
                }
                else
                {
                    All.cancelDataGridViewRowChanges(bsVal, dgvVal, tsVal, tlpVal);
                }
            }
        }
        private void InizializzaForm()
        {
            this.ta_Valute.Fill(this.dsPPC2.tValute);
            bsVal.Sort = "Valuta";
            ImpostaLingua();
            All.setButtonsStatus(tsVal, "def", true);
            dgvVal.ReadOnly = true;
        }
        private void ImpostaLingua()
        {
            All.fillLabels(this, "", "");
            All.fillLabels(this.dgvVal, "gc_", "");
            All.fillLabels(this.tsVal, "", "");
        }
        private void NuovaValuta()
        {
            bsVal.AddNew();
            // Count - 1 is the last grid row; with 5 currencies plus the new one, that is row 5.
            dgvVal.CurrentCell = dgvVal.Rows[bsVal.Count - 1].Cells[0];   // Mono does not move to the added row.

            All.setButtonsStatus(tsVal, "new", true);
            dgvVal.ReadOnly = false;
            dgvVal.CurrentRow.Cells[0].Value = "";
            dgvVal.BeginEdit(true);
        }
    }
}
