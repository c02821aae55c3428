using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZEN_Manager.Classes;
using ZEN_Manager.Data;

namespace ZEN_Manager.Forms
{
    /// <summary>
    /// Copies the transmitters of other receivers of the user into the receiver idRX. The rows are
    /// saved here: frmComponenti only shows the dialog.
    /// </summary>
    public partial class frmMergeRiceventi : Form
    {
        private int idRX;
        private string tipoMemoria;
        private int currentuser;
        private string modeinfo;

        public frmMergeRiceventi(int idRX, string tipoMemoria, int currentuser, string modeinfo)
        {
            InitializeComponent();
            this.idRX = idRX;
            this.tipoMemoria = tipoMemoria;
            this.currentuser = currentuser;
            this.modeinfo = modeinfo;
        }

        private void frmMergeRiceventi_Load(object sender, EventArgs e)
        {
            InizializzaForm();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            UnisciRicevitori();
            // frmComponenti reads the receiver again, so that it shows what was saved here. Under Mono the Owner of a
            // dialog shown by an MDI child is the MDI parent, whose active child is then frmComponenti.
            (Owner as frmComponenti ?? Owner?.ActiveMdiChild as frmComponenti)?.RicaricaRicevitore();
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Funzioni

        private void InizializzaForm()
        {
            ta_Componenti.Fill(dsPPC2.tComponenti);
            ta_Radio.Fill(dsPPC2.tRadio);

            // Receivers of the same operating mode and of the same memory family (100/200 or 1000,
            // the families the device tells apart), this receiver excepted.
            string filtro = "IdComponente <> " + idRX + " AND OpMode = " + modeinfo
                + (tipoMemoria == "1000" ? " AND TipoMemoria = 1000" : " AND TipoMemoria <> 1000");
            // Admins see every receiver, other users those of their own installations.
            if (!All.IsAdmin(currentuser))
            {
                ta_Impianti.Fill(dsPPC2.tImpianti);
                List<string> impianti = new List<string> { "-1" };
                foreach (DataRow imp in dsPPC2.tImpianti.Select("IdUtente = " + currentuser))
                    impianti.Add(imp["IdImpianto"].ToString());
                filtro += " AND IdImpianto IN (" + string.Join(",", impianti) + ")";
            }
            bsRiceventi.Filter = filtro;
            bsRiceventi.Sort = "ReceiverName";

            ImpostaLingua();
        }

        private void ImpostaLingua()
        {
            All.fillLabels(this, "", "");
            All.fillLabels(lb_MergeInfo, "", "");
            All.fillLabels(dgvRiceventi, "gc_", "");
            All.fillLabels(btnOK, "", "");
            All.fillLabels(btnCancel, "", "");
        }

        private void UnisciRicevitori()
        {
            int capacita = int.Parse(tipoMemoria);
            int masterKeys = 0;
            bool piena = false;
            foreach (DataGridViewRow rx in dgvRiceventi.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index))
            {
                foreach (DataRow tx in dsPPC2.tRadio.Select("IdComponente = " + rx.Cells["gc_IdComponente"].Value, "IdProgressivo"))
                {
                    // A code already in this receiver (also one copied just before) is skipped.
                    int rccount = (int)dsPPC2.tRadio.Compute("Count(CodiceRadio)", "CodiceRadio = '" + tx["CodiceRadio"] + "' AND IdComponente = " + idRX);
                    if (rccount > 0) continue;

                    // As in frmComponenti: a new TX takes the next progressive ID while the highest
                    // one is below the memory capacity.
                    object o = dsPPC2.tRadio.Compute("Max(IdProgressivo)", "IdComponente = " + idRX);
                    int maxProgr = 0;
                    if (o != DBNull.Value) maxProgr = (int)o;
                    if (maxProgr >= capacita)
                    {
                        piena = true;
                        break;
                    }

                    DataRow nuovo = dsPPC2.tRadio.NewRow();
                    foreach (string col in new[] { "CodiceRadio", "ConfigCanali", "ValoreRoll", "IdCatalogo", "Priorita", "DatiUtente", "NoteRadio", "ModelloComponente" })
                        nuovo[col] = tx[col];
                    nuovo["IdComponente"] = idRX;
                    nuovo["IdProgressivo"] = maxProgr + 1;
                    dsPPC2.tRadio.Rows.Add(nuovo);
                    // Master keys are counted in the receiver's MKCounter, which frmComponenti
                    // lowers when one is deleted.
                    if (tx["IdCatalogo"].ToString() == "913") masterKeys++;
                }
                if (piena) break;
            }

            ta_Radio.Update(dsPPC2.tRadio);
            if (masterKeys > 0)
            {
                DataRow rxRow = dsPPC2.tComponenti.Select("IdComponente = " + idRX)[0];
                rxRow["MKCounter"] = (rxRow["MKCounter"] == DBNull.Value ? 0 : (int)rxRow["MKCounter"]) + masterKeys;
                ta_Componenti.Update(dsPPC2.tComponenti);
            }
            if (piena)
                MessageBox.Show(All.getKeyValue("msg_MemoryFull"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion
    }
}
