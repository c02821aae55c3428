using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZEN_Manager.Classes;
using ZEN_Manager.Data;

namespace ZEN_Manager.Forms
{
    /// <summary>
    /// Adds master keys of the user to the transmitters of the receiver idRX (catalogue entry 913)
    /// and counts them in its MKCounter. The rows are saved here: frmComponenti only shows the dialog.
    /// </summary>
    public partial class frmImportMasterKeys : Form
    {
        private int idRX;
        private string tipoMemoria;
        private int currentuser;

        public frmImportMasterKeys(int idRX, string tipoMemoria, int currentuser, int TPMSenable)
        {
            InitializeComponent();
            this.idRX = idRX;
            this.tipoMemoria = tipoMemoria;
            this.currentuser = currentuser;
        }

        private void frmImportMasterKeys_Load(object sender, EventArgs e)
        {
            InizializzaForm();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ImportaMasterKeys();
            // frmComponenti reads the receiver again, so that it shows what was saved here. Under Mono the Owner of a
            // dialog shown by an MDI child is the MDI parent, whose active child is then frmComponenti.
            (Owner as frmComponenti ?? Owner?.ActiveMdiChild as frmComponenti)?.RicaricaRicevitore();
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Funzioni

        private void InizializzaForm()
        {
            // As in frmOpzioni: admins see every master key, other users only their own.
            if (All.IsAdmin(currentuser))
                ta_tMasterKeys.Fill(dsPPC2.tMasterKeys);
            else
                ta_tMasterKeys.FillBy(dsPPC2.tMasterKeys, currentuser);
            ta_Componenti.Fill(dsPPC2.tComponenti);
            ta_Radio.Fill(dsPPC2.tRadio);
            bsMasterKeys.Sort = "IdProgressivo";

            ImpostaLingua();
        }

        private void ImpostaLingua()
        {
            All.fillLabels(this, "", "");
            All.fillLabels(lb_MKInfo, "", "");
            All.fillLabels(dgvMK, "gc_", "");
            All.fillLabels(btnOK, "", "");
            All.fillLabels(btnCancel, "", "");
        }

        private void ImportaMasterKeys()
        {
            int capacita = int.Parse(tipoMemoria);
            int aggiunte = 0;
            bool piena = false;
            foreach (DataGridViewRow mk in dgvMK.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index))
            {
                string codice = mk.Cells["gc_CodiceRadio"].Value.ToString();
                // A key already among this receiver's transmitters is skipped.
                int rccount = (int)dsPPC2.tRadio.Compute("Count(CodiceRadio)", "CodiceRadio = '" + codice + "' AND IdComponente = " + idRX);
                if (rccount > 0) continue;

                // As in frmComponenti: a new TX takes the next progressive ID while the highest one
                // is below the memory capacity.
                object o = dsPPC2.tRadio.Compute("Max(IdProgressivo)", "IdComponente = " + idRX);
                int maxProgr = 0;
                if (o != DBNull.Value) maxProgr = (int)o;
                if (maxProgr >= capacita)
                {
                    piena = true;
                    break;
                }

                DataRow key = ((DataRowView)mk.DataBoundItem).Row;
                DataRow nuovo = dsPPC2.tRadio.NewRow();
                foreach (string col in new[] { "CodiceRadio", "ConfigCanali", "ValoreRoll", "DatiUtente", "NoteRadio" })
                    nuovo[col] = key[col];
                nuovo["IdComponente"] = idRX;
                nuovo["IdProgressivo"] = maxProgr + 1;
                nuovo["IdCatalogo"] = 913;
                dsPPC2.tRadio.Rows.Add(nuovo);
                aggiunte++;
            }

            if (aggiunte > 0)
            {
                ta_Radio.Update(dsPPC2.tRadio);
                DataRow rxRow = dsPPC2.tComponenti.Select("IdComponente = " + idRX)[0];
                rxRow["MKCounter"] = (rxRow["MKCounter"] == DBNull.Value ? 0 : (int)rxRow["MKCounter"]) + aggiunte;
                ta_Componenti.Update(dsPPC2.tComponenti);
            }
            if (piena)
                MessageBox.Show(All.getKeyValue("msg_MemoryFull"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion
    }
}
