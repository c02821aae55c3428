using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZEN_Manager.Classes;

namespace ZEN_Manager.Forms
{
    public partial class frmComponenti : Form
    {
        //Stato del form: 0 albero, 1 modifica ricevitore, 2 ricevitore salvato, 3 trasmettitori, 4 lettura memoria, 5 ricevitore da memoria letta
        private int caller = 0;
        //IdComponente del ricevitore corrente
        private int idRX = 0;
        private int currentuser;
        private string deviceWorking;
        private string rcFormat = "0000000000";
        //Dati letti dalla memoria del ricevitore (btnExeOP, lettura RX)
        private string readSite;
        private bool RXMKEnable;
        private int RXMKCounter;
        private bool RXMKLockOnSite;
        //Nodo selezionato prima della creazione di un nuovo ricevitore
        private TreeNode nodoPrecedente;

        #region Caricamento form

        private void frmComponenti_Load(object sender, EventArgs e)
        {
            // Requires the form to be hosted as an MDI child of frmMain, or the cast fails.
            currentuser = ((frmMain)this.MdiParent).IdUtente;

            ta_Cataloghi.Fill(dsPPC2.tCataloghi);
            bsCatTX.Filter = "Trasmettitore = true";
            // New transmitters take the first transmitter model unless the user picks another.
            if (ModelloTX.Items.Count > 0) ModelloTX.SelectedIndex = 0;
            ta_vImp.Fill(dsListe.vImp);
            ta_Componenti.Fill(dsPPC2.tComponenti);
            ta_Radio.Fill(dsPPC2.tRadio);
            AggiornaListeAssociazioniRadiocomandi();

            ta_Opzioni.Fill(dsPPC2.tOpzioni, currentuser);
            DataRow[] foundOpzioni = dsPPC2.tOpzioni.Select();
            if (foundOpzioni.Length > 0 && foundOpzioni[0]["COM"].ToString() != "")
                sp_linkDevice.PortName = foundOpzioni[0]["COM"].ToString();

            // The memory images are written in DTC_Files beside the executable.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "DTC_Files"));

            ImpostaLingua();
            ImpostaLinguaTX();
            DGVsetEdit(false);

            CaricaAlbero();
        }

        //Imposta lingua
        private void ImpostaLingua()
        {
            this.Text = All.getKeyValue("frmComponenti");
            btnCreateEditRX.Text = All.getKeyValue("btnCreateEditRX");
            btnReadRX.Text = All.getKeyValue("btnReadRX");
            btnResetRX.Text = All.getKeyValue("btnResetRX");
            btnBackupMem.Text = All.getKeyValue("btnBackupMem");
            btnRestoreMem.Text = All.getKeyValue("btnRestoreMem");
            All.fillLabels(tsComp);

            tbReceiver.Text = All.getKeyValue("tbReceiver");
            tbRadio.Text = All.getKeyValue("tbRadio");
            lb_ReceiverName.Text = All.getKeyValue("lb_ReceiverName");
            lb_IdImpianto.Text = All.getKeyValue("lb_IdImpianto");
            lb_TipoMemoria.Text = All.getKeyValue("lb_TipoMemoria");
            panOpMode.Text = gbRXMode.Text = All.getKeyValue("gbOpMode");
            opStd.Text = rbSTD.Text = All.getKeyValue("opStd");
            opEnc.Text = rbENC.Text = All.getKeyValue("opEnc");
            opPro.Text = rbPRO.Text = All.getKeyValue("opPro");
            RemoteLearning.Text = RXReadLearning.Text = All.getKeyValue("RemoteLearning");
            Rolling.Text = RXReadRolling.Text = All.getKeyValue("Rolling");
            Fixed.Text = RXReadFixed.Text = All.getKeyValue("Fixed");
            DIPsw.Text = RXReadDIPSW.Text = All.getKeyValue("DIPsw");
            lb_SiteID.Text = All.getKeyValue("lb_SiteID");
            MKEnable.Text = All.getKeyValue("MKEnable");
            MKLockOnSite.Text = All.getKeyValue("MKLockOnSite");
            btnMasterKeyRegister.Text = All.getKeyValue("btnRegisterMasterKey");
            lb_rIdCatalogo.Text = All.getKeyValue("lb_rIdCatalogo");
            lb_rMarcaComponente.Text = All.getKeyValue("lb_rMarcaComponente");
            lb_rModelloComponente.Text = All.getKeyValue("lb_rModelloComponente");
            lb_rDatiUtente.Text = All.getKeyValue("lb_rDatiUtente");
            lb_rNoteRadio.Text = All.getKeyValue("lb_rNoteRadio");
            lb_RXReadLocations.Text = All.getKeyValue("lb_RXReadLocations");

            stb_StatusRX.Text = All.getKeyValue("lb_DeviceReady");
            stb_StatusRX.ForeColor = Color.Black;
        }

        //Costruisce l'albero impianti -> ricevitori -> trasmettitori. Chiavi dei nodi: "IdImpianto", "IdImpianto.IdComponente", "IdImpianto.IdComponente.IdRadio".
        private void CaricaAlbero()
        {
            tvComp.BeginUpdate();
            tvComp.Nodes.Clear();
            foreach (DataRow imp in dsListe.vImp.Select("", "NomeImpianto"))
            {
                tvComp.Nodes.Add(imp["IdImpianto"].ToString(), imp["NomeImpianto"].ToString(), "Impianto", "Impianto");
            }
            // Receivers without a plant are kept under their own root node, key "0".
            tvComp.Nodes.Add("0", All.getKeyValue("tn_SenzaImpianto"), "Impianto", "Impianto");

            foreach (DataRow rx in dsPPC2.tComponenti.Select("TipoMemoria IS NOT NULL", "ReceiverName"))
            {
                string imp = (rx["IdImpianto"] == DBNull.Value) ? "0" : rx["IdImpianto"].ToString();
                TreeNode[] pn = tvComp.Nodes.Find(imp, false);
                TreeNode padre = (pn.Length > 0) ? pn[0] : tvComp.Nodes["0"];
                string img = ImmagineRicevitore(rx["OpMode"].ToString());
                padre.Nodes.Add(padre.Name + "." + rx["IdComponente"].ToString(), rx["ReceiverName"].ToString(), img, img);
            }
            foreach (TreeNode imp in tvComp.Nodes)
                foreach (TreeNode rx in imp.Nodes)
                    AggiungiNodiRadio(rx);
            tvComp.EndUpdate();
            tvComp.SelectedNode = null;
        }

        private string ImmagineRicevitore(string opMode)
        {
            if (opMode == "2") return "ProtectedRX";
            if (opMode == "1") return "Encrypted";
            return "Ricevitore";
        }

        private void AggiungiNodiRadio(TreeNode nodoRX)
        {
            nodoRX.Nodes.Clear();
            foreach (DataRow tx in dsPPC2.tRadio.Select("IdComponente = " + GetIDFromNode(nodoRX.Name, 1), "IdProgressivo"))
            {
                nodoRX.Nodes.Add(nodoRX.Name + "." + tx["IdRadio"].ToString(), tx["ModelloComponente"].ToString() + " (" + tx["DatiUtente"].ToString() + ")", "Trasmettitore", "Trasmettitore");
            }
        }

        //Rilegge il ricevitore corrente dopo frmMergeRiceventi e frmImportMasterKeys: riga, trasmettitori (elenco e nodi), posizioni libere.
        internal void RicaricaRicevitore()
        {
            ta_Componenti.Fill(dsPPC2.tComponenti);
            ta_Radio.Fill(dsPPC2.tRadio);
            bsComp.Position = bsComp.Find("IdComponente", idRX);
            CalcolaLocazioniMemFree();
            fillRadioNodes("IdComponente=" + idRX);
        }

        private void tsb_refresh_Click(object sender, EventArgs e)
        {
            ta_vImp.Fill(dsListe.vImp);
            ta_Componenti.Fill(dsPPC2.tComponenti);
            ta_Radio.Fill(dsPPC2.tRadio);
            AggiornaElenchi();
            CaricaAlbero();
            hideCreateEditRXPanels();
            panTreeView.Visible = true;
        }

        #endregion

        #region Albero

        //Segue la selezione: ricevitore corrente (idRX), posizione e filtro delle binding source, dettagli.
        private void tvComp_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode nodo = e.Node;
            if (nodo == null || nodo.Name.EndsWith(".new")) return;

            if (nodo.Level > 0)
            {
                idRX = GetIDFromNode(nodo.Name, 1);
                bsComp.Position = bsComp.Find("IdComponente", idRX);
                bsRadio.Filter = "IdComponente=" + idRX;
                // The plant combo only shows the receiver's plant, which follows its tree node.
                object imp = ((DataRowView)bsComp.Current)["IdImpianto"];
                if (imp == DBNull.Value)
                    IdImpianto.SelectedIndex = -1;
                else
                    IdImpianto.SelectedValue = imp;
                switch (((DataRowView)bsComp.Current)["OpMode"].ToString())
                {
                    case "2":
                        opPro.Checked = true;
                        break;
                    case "1":
                        opEnc.Checked = true;
                        break;
                    default:
                        opStd.Checked = true;
                        break;
                }
                if (nodo.Level == 2)
                {
                    bsRadio.Position = bsRadio.Find("IdRadio", GetIDFromNode(nodo.Name, 2));
                    if (((DataRowView)bsRadio.Current)["IdCatalogo"] == DBNull.Value)
                        rIdCatalogo.SelectedIndex = -1;
                }
            }

            if (caller == 0 && panTreeView.Visible)
                setApplicationBar("sel");
        }

        private void panTreeView_VisibleChanged(object sender, EventArgs e)
        {
            if (panTreeView.Visible && caller == 0)
                setApplicationBar("sel");
        }

        private void tvComp_MouseDown(object sender, MouseEventArgs e)
        {
            // The right button selects the node under the pointer.
            if (e.Button == MouseButtons.Right)
                IsOutOfNode();
        }

        //Stato della barra dell'albero e dettagli del nodo selezionato: "def" per gli impianti, "sel" per ricevitori e trasmettitori.
        private void setApplicationBar(string mode)
        {
            TreeNode nodo = tvComp.SelectedNode;
            if (nodo == null || nodo.Level == 0) mode = "def";
            All.setButtonsStatus(tsComp, mode, true);
            if (mode == "sel") tsb_NewMem.Enabled = false;

            if (!panTreeView.Visible || nodo == null || nodo.Name.EndsWith(".new")) return;

            bool isRX = nodo.Level > 0;
            btnEdit.Visible = btnDel.Visible = isRX;
            panTXAssociate.Visible = false;
            panPagesInfo.Visible = panDetails.Visible = isRX;
            if (isRX)
            {
                tabDetails.SelectedTab = (nodo.Level == 1) ? tbReceiver : tbRadio;
                tabDetails.Enabled = false;
                setAccessControls(mode);
                panSiteID.Visible = opPro.Checked;
                panCheckModes.Visible = !opPro.Checked;
                freeLocations.Visible = true;
                CalcolaLocazioniMemFree();
                fillInfoRadio();
            }
        }

        //"sel": dettagli in sola lettura.
        private void setAccessControls(string mode)
        {
            bool edit = (mode != "sel");
            ReceiverName.Enabled = TipoMemoria.Enabled = edit;
            panOpMode.Enabled = panSiteID.Enabled = panCheckModes.Enabled = edit;
        }

        //Chiavi del nodo del ricevitore corrente: { nodo padre, nodo, testo }.
        private string[] GetInfoComponentNode()
        {
            DataRowView row = (DataRowView)bsComp.Current;
            string imp = (row["IdImpianto"] == DBNull.Value) ? "0" : row["IdImpianto"].ToString();
            if (tvComp.Nodes.Find(imp, false).Length == 0) imp = "0";
            return new string[] { imp, imp + "." + row["IdComponente"].ToString(), row["ReceiverName"].ToString() };
        }

        //Chiavi del nodo del trasmettitore corrente: { nodo padre, nodo, testo }.
        private string[] GetInfoRadioNode()
        {
            DataRowView row = (DataRowView)bsRadio.Current;
            string padre = tvComp.SelectedNode.Parent.Name;
            string modello = (rModelloComponente.Text != "") ? rModelloComponente.Text : row["ModelloComponente"].ToString();
            return new string[] { padre, padre + "." + row["IdRadio"].ToString(), modello + " (" + row["DatiUtente"].ToString() + ")" };
        }

        //Parte index della chiave di un nodo: 0 IdImpianto, 1 IdComponente, 2 IdRadio.
        private int GetIDFromNode(string nodeName, int index)
        {
            return int.Parse(nodeName.Split('.')[index]);
        }

        //Ricostruisce i nodi dei trasmettitori del ricevitore corrente.
        private void fillRadioNodes(string filter)
        {
            foreach (TreeNode imp in tvComp.Nodes)
            {
                foreach (TreeNode rx in imp.Nodes)
                {
                    if (!rx.Name.EndsWith(".new") && GetIDFromNode(rx.Name, 1) == idRX)
                    {
                        rx.Nodes.Clear();
                        foreach (DataRow tx in dsPPC2.tRadio.Select(filter, "IdProgressivo"))
                            rx.Nodes.Add(rx.Name + "." + tx["IdRadio"].ToString(), tx["ModelloComponente"].ToString() + " (" + tx["DatiUtente"].ToString() + ")", "Trasmettitore", "Trasmettitore");
                    }
                }
            }
        }

        #endregion

        #region Ricevitore

        //Nuovo ricevitore sotto l'impianto del nodo selezionato, con un nodo provvisorio "IdImpianto.new".
        private void NuovoRicevitore()
        {
            nodoPrecedente = tvComp.SelectedNode;
            TreeNode pn = (nodoPrecedente != null) ? nodoPrecedente : tvComp.Nodes[0];
            while (pn.Parent != null) pn = pn.Parent;

            idRX = 0;
            bsRadio.Filter = "IdComponente=0";
            int imp = GetIDFromNode(pn.Name, 0);
            DataRowView row = (DataRowView)bsComp.AddNew();
            row["IdImpianto"] = (imp == 0) ? (object)DBNull.Value : imp;
            row["RemoteLearning"] = row["Rolling"] = row["Fixed"] = row["DIPsw"] = false;
            row["MKEnable"] = row["MKLockOnSite"] = false;
            bsComp.Position = bsComp.IndexOf(row);
            bsComp.ResetCurrentItem();
            TipoMemoria.SelectedIndex = -1;

            // A receiver made from a memory read keeps the mode read from the memory.
            if (caller == 4)
            {
                if (rbPRO.Checked) opPro.Checked = true;
                else if (rbENC.Checked) opEnc.Checked = true;
                else opStd.Checked = true;
            }
            else
                opStd.Checked = true;

            TreeNode nuovo = pn.Nodes.Add(pn.Name + ".new", "", "Ricevitore", "Ricevitore");
            tvComp.SelectedNode = nuovo;

            tabDetails.SelectedTab = tbReceiver;
            tabDetails.Enabled = true;
            panOpMode.Enabled = true;
            freeLocations.Visible = false;
        }

        //Modifica del ricevitore selezionato: il nome (l'impianto è quello del nodo, la modalità resta).
        private void ModificaComponente()
        {
            tabDetails.SelectedTab = tbReceiver;
            tabDetails.Enabled = true;
            panOpMode.Enabled = false;
        }

        //Annulla le modifiche in corso e l'eventuale nodo provvisorio.
        private void AnnullaModificheComponente()
        {
            bsComp.CancelEdit();
            bsRadio.CancelEdit();
            // The bound controls may have written into the rows already: their unsaved changes are dropped.
            foreach (BindingSource bs in new BindingSource[] { bsComp, bsRadio })
                if (bs.Current != null && ((DataRowView)bs.Current).Row.RowState != DataRowState.Detached)
                    ((DataRowView)bs.Current).Row.RejectChanges();
            TreeNode sel = tvComp.SelectedNode;
            if (sel != null && sel.Name.EndsWith(".new"))
            {
                sel.Remove();
                tvComp.SelectedNode = nodoPrecedente;
            }
            else if (sel != null)
            {
                // The selection stays, so the bound controls are read again from the data.
                bsComp.ResetBindings(false);
                bsRadio.ResetBindings(false);
            }
        }

        //Posizioni libere nella memoria del ricevitore corrente ("libere/totali").
        private void CalcolaLocazioniMemFree()
        {
            if (TipoMemoria.SelectedIndex == -1)
            {
                freeLocations.Text = "";
                return;
            }
            int capacity = int.Parse(TipoMemoria.Text);
            int usedLoc = (int)dsPPC2.tRadio.Compute("Count(IdRadio)", "IdComponente = " + idRX);
            freeLocations.Text = (capacity - usedLoc) + "/" + capacity;
            if (!(usedLoc < (capacity / 10 * 9)))
                freeLocations.ForeColor = Color.Red;
            else if (!(usedLoc < (capacity / 2)))
                freeLocations.ForeColor = Color.Orange;
            else
                freeLocations.ForeColor = Color.Green;
        }

        //Ricarica gli elenchi.
        private void AggiornaElenchi()
        {
            AggiornaListeAssociazioniRadiocomandi();
        }

        private void opMode_CheckedChanged(object sender, EventArgs e)
        {
            if (panDetails.Visible)
            {
                panSiteID.Visible = opPro.Checked;
                panCheckModes.Visible = !opPro.Checked;
            }
            // A new receiver gets a Site ID only in protected mode.
            if (panOpMode.Enabled && (caller == 1 || caller == 5))
                SiteID.Text = opPro.Checked ? DeviceUtilities.generateInstallationID() : "";
        }

        private void TipoMemoria_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The memory type chosen while creating a receiver goes into its row.
            if ((caller == 1 || caller == 5) && TipoMemoria.SelectedIndex != -1)
                ((DataRowView)bsComp.Current)["TipoMemoria"] = int.Parse(TipoMemoria.Text);
        }

        private void btnOK_VisibleChanged(object sender, EventArgs e)
        {
            // After a memory read (btnOK saves the read file) a receiver can also be created from it.
            if (btnOK.Visible && panRXRead.Visible)
                btnNew.Visible = true;
        }

        private void bsRadio_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // A transmitter added with AddNew becomes the current row (Mono's BindingSource leaves the position where it was).
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
            {
                if (bsRadio.Position != e.NewIndex)
                    bsRadio.Position = e.NewIndex;
                if (dgvRadioControls.CurrentRow == null && e.NewIndex < dgvRadioControls.Rows.Count)
                    dgvRadioControls.CurrentCell = dgvRadioControls.Rows[e.NewIndex].Cells["gc_CodiceRadio"];
            }
        }

        private void SiteID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !isCharOfSiteID(char.ToUpper(e.KeyChar)))
                e.Handled = true;
        }

        private void rIdCatalogo_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillInfoRadio();
            // The model is written only while the transmitter is being edited.
            if (tabDetails.Enabled && tabDetails.SelectedTab == tbRadio && rIdCatalogo.SelectedIndex != -1)
                ((DataRowView)bsRadio.Current)["IdCatalogo"] = rIdCatalogo.SelectedValue;
        }

        #endregion
    }
}
