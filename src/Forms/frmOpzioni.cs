/*
 * Runs an options screen whose side buttons swap panels in and out: system options (language,
 * serial port, default currency), a grid of master keys registered from a radio receiver, database
 * backup and restore, and links to the user and technician forms. On load it takes the current
 * user's id from the main form, fills that user's option row, and fills all master keys for an
 * admin or only the user's own keys otherwise. The caller field holds the tool-strip mode, 0
 * normally and 1 while the receiver is armed, and the Back, Delete and read buttons branch on it.
 * While armed, a timer polls the serial port, decodes each received key and adds it to the grid,
 * saving it at once. Closing the form shows the main form's button panel again and restarts its
 * status polling.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using ZEN_Manager.Classes;
using ZEN_Manager.Properties;

namespace ZEN_Manager.Forms
{
    public partial class frmOpzioni : Form
    {

        /// <summary>
        /// Tool-strip mode shared by the Back, Delete and read buttons: 0 is the normal state and 1
        /// means the receiver is armed and the timer is polling. Any other value makes those
        /// buttons do nothing.
        /// </summary>
        private Int32 caller;
        /// <summary>
        /// Id of the logged-in user, copied from the main form on load. It selects the option row
        /// and, for non-admins, the master keys loaded.
        /// </summary>
        private Int32 IDU;

        public frmOpzioni()
        {
            InitializeComponent();
        }

        #region FORM EVENTS

        private void frmOpzioni_Load(object sender, EventArgs e)
        {
            InizializzaForm();
        }

        private void Citta_TextChanged(object sender, EventArgs e)
        {
            // The focus test separates typing from changes pushed by data binding while loading,
            // which must not enable Apply.
            if (Citta.Focused)
            {
                bt_Apply.Enabled = true;
            }
        }

        private void Valuta_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same focus test as for the city box, so filling or binding the list does not enable
            // Apply.
            if (Valuta.Focused)
            {
                bt_Apply.Enabled = true;
            }
        }

        private void Valuta_Enter(object sender, EventArgs e)
        {
            // Reloads currencies on entry so ones added in the new-currency form appear.
            // AggiornaValute keeps the selected index across the reload.
            AggiornaValute();
        }

        private void IdComune_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The binding raises this with index -1 while the list is empty or cleared. The CAP,
            // province and state boxes are filled only for a real selection, because
            // fillComuneFields looks the selected value up.
            if (IdComune.SelectedIndex != -1)
            {
                fillComuneFields();
                if (IdComune.Focused)
                {
                    bt_Apply.Enabled = true;
                }
            }
        }

        private void IdComune_Enter(object sender, EventArgs e)
        {
            // Reloads towns on entry, so towns added in the new-town form are picked up here.
            AggiornaComuni();
        }

        private void btClear_Click(object sender, EventArgs e)
        {
            // Also empties the city text bound to the option row, so Apply saves the row with
            // these fields cleared.
            clearComuneFields();
            bt_Apply.Enabled = true;
        }

        private void bt_ClearVal_Click(object sender, EventArgs e)
        {
            // Index -1 clears the selection, and through the SelectedValue binding it also clears
            // the Valuta column of the option row.
            Valuta.SelectedIndex = -1;
            bt_Apply.Enabled = true;
        }

        private void bt_NewCom_Click(object sender, EventArgs e)
        {
            // New towns reach the combo only when it is next entered, through AggiornaComuni.
            All.ShowOrActivateForm<frmComuni>();
        }

        private void bt_NewVal_Click(object sender, EventArgs e)
        {
            All.ShowOrActivateForm<frmValute>();
        }

        private void COM_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ports are added in code on load and set through Text, so the focus test keeps those
            // changes from enabling Apply.
            if (COM.SelectedIndex != -1)
            {
                if (COM.Focused)
                {
                    bt_Apply.Enabled = true;
                }
            }
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bt_Apply_Click(object sender, EventArgs e)
        {
            SalvaOpzioni();
        }

        #endregion

        #region METHODS

        private void InizializzaForm()
        {
            // Reads the open form named frmMain, so this form must be opened while the main window
            // is open. The id read here filters everything loaded below.
            IDU = ((frmMain)Application.OpenForms["frmMain"]).IdUtente;
            // Without the control box the form is left only through its own Home and Cancel
            // buttons.
            this.ControlBox = false;
            ta_vValute.Fill(dsListe.vValute);
            // Loads this user's option row, which may not exist; that case is handled at the end
            // of this method.
            ta_Opzioni.Fill(dsPPC2.tOpzioni, IDU);
            // Admins see every master key and may open user administration. Everyone else sees
            // only the keys loaded by FillBy with their own id.
            if (All.IsAdmin(IDU))
            {
                this.ta_tMasterKeys.Fill(this.dsPPC2.tMasterKeys);
                btnUserAdministration.Enabled = true;
            }
            else
            {
                this.ta_tMasterKeys.FillBy(this.dsPPC2.tMasterKeys, IDU);
                btnUserAdministration.Enabled = false;
            }
            this.ta_vRadio.Fill(this.dsListe.vRadio);
            
            // Texts are translated before the radio button below is checked.
            ImpostaLingua();
            // Checking the saved language's radio button raises its CheckedChanged handler, which
            // goes through SalvaLingua. An unknown code leaves every language button unchecked.
            switch (Settings.Default.lingua)
            {
                case "IT":
                    rbIT.Checked = true;
                    break;
                case "EN":
                    rbEN.Checked = true;
                    break;
                case "DE":
                    rbDE.Checked = true;
                    break;
                case "FR":
                    rbFR.Checked = true;
                    break;
                case "ES":
                    rbES.Checked = true;
                    break;
                case "PT":
                    rbPT.Checked = true;
                    break;
                case "HU":
                    rbHU.Checked = true;
                    break;
            }
            // The port list is rebuilt on each load from the ports present on this machine.
            string[] ports = SerialPort.GetPortNames();
            foreach (string p in ports)
            {
                COM.Items.Add(p);
            }
            // The saved port is shown from the first option row. With no row, the combo stays
            // empty.
            DataRow[] nodes = dsPPC2.tOpzioni.Select();
            if (nodes.Length > 0)
                COM.Text = nodes[0]["COM"].ToString();
            // A user with no saved options gets a new row tagged with their id. It is committed
            // now, so the first Apply sends it to the database as an insert.
            if (dsPPC2.tOpzioni.Rows.Count == 0)
            {
                bsOpzioni.AddNew();
                ((DataRowView)bsOpzioni.Current)["IdUtente"] = IDU;
                bsOpzioni.EndEdit();
            }
            else
            {
                bsOpzioni.Position = 0;
            }
        }

        private void ImpostaLingua()
        {
            // Header text of the grid's row-selector column.
            dgvMK.TopLeftHeaderCell.Value = "Sel.";
            // Each container is passed to All.fillLabels with a name prefix and suffix. The
            // buttons, tooltips and group title after that are set one by one from their own keys.
            All.fillLabels(this, "", "");
            All.fillLabels(gb_optimp, "lb_", ":");
            All.fillLabels(gb_optCOM, "lb_", ":");
            All.fillLabels(gb_optVal, "lb_", ":");
            All.fillLabels(dgvMK, "gc_", "");
            bt_Apply.Text = All.getKeyValue("bt_Apply");
            bt_Cancel.Text = All.getKeyValue("bt_Cancel");
            // The new-town and new-currency buttons reuse tool-strip keys.
            bt_NewCom.Text = All.getKeyValue("tsb_NewCom");
            bt_NewVal.Text = All.getKeyValue("tsb_NewVal");
            btnRegisterMasterKey.Text = All.getKeyValue("btnRegisterMasterKey");
            btnSystemOptions.Text = All.getKeyValue("btnSystemOptions"); 
            btnBack.ToolTipText = All.getKeyValue("btn_Back");
            btnDel.ToolTipText = All.getKeyValue("tsb_DelRadioControls");
            btnEnableRead.ToolTipText = All.getKeyValue("btn_EnableTXReadRadio");
            btnUserAdministration.Text = All.getKeyValue("mn_strumenti_users");
            btnGestioneTecnici.Text = All.getKeyValue("mn_strumenti_tecnici");
            btnBackupDB.Text = All.getKeyValue("btnBackupDB");
            btnRestoreDB.Text = All.getKeyValue("btnRestoreDB");
            gbLanguage.Text = All.getKeyValue("mn_strumenti_lingua");
            btn_CheckVersion.Text = All.getKeyValue("btn_CheckVersion");
        }

        private void clearComuneFields()
        {
            // The CAP, province and state boxes are not bound, so they are emptied by hand after
            // the selection is cleared.
            IdComune.SelectedIndex = -1;
            Cap.Clear();
            Provincia.Clear();
            Stato.Clear();
            Citta.Clear();
        }

        private void fillComuneFields()
        {
            // Finds the vComuni row by primary key using the selected IdComune value. The three
            // read-only boxes are filled from that row.
            DataRow _r = dsListe.vComuni.Rows.Find(IdComune.SelectedValue);
            Cap.Text = _r["CAP"].ToString();
            Provincia.Text = _r["Provincia"].ToString();
            Stato.Text = _r["Stato"].ToString();
        }

        private void AggiornaValute()
        {
            // Fill clears and reloads the table, because ClearBeforeFill is set, and this resets
            // the combo. The index is saved first and restored afterwards. Because it is the index
            // and not the value, a reload that changes the order selects a different currency.
            Int32 pos = Valuta.SelectedIndex;
            ta_vValute.Fill(dsListe.vValute);
            Valuta.SelectedIndex = pos;
        }

        private void AggiornaComuni()
        {
            // Same save-and-restore of the index as AggiornaValute, for the town list.
            Int32 pos = IdComune.SelectedIndex;
            ta_vComuni.Fill(dsListe.vComuni);
            IdComune.SelectedIndex = pos;
        }

        private void SalvaOpzioni()
        {
            // Commits pending edits from the bound controls into the option row before it is read.
            bsOpzioni.EndEdit();
            // The port is written to the first option row, which InizializzaForm creates if the
            // user had none.
            DataRow[] nodes = dsPPC2.tOpzioni.Select();
            // An empty port selection keeps the saved port; the other options are saved anyway.
            if (COM.Text.Contains("COM"))
            {
                nodes[0]["COM"] = COM.Text;
            }
            // Update sends the insert or the changes to the database. Apply stays disabled until
            // the next user edit.
            ta_Opzioni.Update(dsPPC2.tOpzioni); 
            bt_Apply.Enabled = false;
        }

        private void doBackup()
        {
            SqlConnection cnn = new SqlConnection();
            // The suggested name joins the year, month and day without padding, so month 3 and day
            // 7 add the digits 37 after the year.
            String filename = "ZEN_Man_" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString();
            String _sql;
            SqlCommand sq;
            try
            {
                sfd1.InitialDirectory = Environment.CurrentDirectory;
                sfd1.Filter = "File bak | *.bak";
                sfd1.FileName = filename;
                sfd1.DefaultExt = ".bak";
                sfd1.AddExtension = true;
                // Cancelling the dialog runs no SQL, and the connection is still disposed in
                // finally.
                if (sfd1.ShowDialog() == DialogResult.OK)
                {
                    // The database and the target file are passed as parameters. The database is
                    // named by the path of the data file under the program's Data folder.
                    _sql = "USE Master; BACKUP DATABASE @db TO  DISK=@disk;";
                    cnn.ConnectionString = Settings.Default.cnnPPC2;
                    if (cnn.State == ConnectionState.Closed)
                        cnn.Open();
                    sq = new SqlCommand(_sql, cnn);
                    sq.Parameters.AddWithValue("@db", Application.StartupPath + @"\Data\PPC2.mdf");
                    sq.Parameters.AddWithValue("@disk", sfd1.FileName);
                    sq.ExecuteNonQuery();
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection to the backup itself, is shown as a
                // warning and the form stays usable.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                cnn.Dispose();
            }
        }

        private void doRestore()
        {
            SqlConnection cnn = new SqlConnection();
            String filename = "ZEN_Man_" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString();
            String _sql;
            SqlCommand sq;
            try
            {
                ofd1.InitialDirectory = Environment.CurrentDirectory;
                ofd1.Filter = "File bak | *.bak";
                ofd1.Title = "Esegui restore PPC2 Database";
                if (ofd1.ShowDialog() == DialogResult.OK)
                {
                    // Restores the first backup set in the chosen file over the same database. The
                    // command runs from master because SQL Server cannot restore a database the
                    // session is using.
                    _sql = "USE Master; RESTORE DATABASE @db FROM  DISK = @disk WITH  FILE = 1;";
                    cnn.ConnectionString = Settings.Default.cnnPPC2;
                    if (cnn.State == ConnectionState.Closed)
                        cnn.Open();
                    sq = new SqlCommand(_sql, cnn);
                    sq.Parameters.AddWithValue("@db", Application.StartupPath + @"\Data\PPC2.mdf");
                    sq.Parameters.AddWithValue("@disk", ofd1.FileName);
                    sq.ExecuteNonQuery();
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                cnn.Dispose();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Only mode 0 acts here. While the receiver is armed, this button is also disabled.
            switch (caller)
            {
                case 0:
                    hideAllMainPanels();
                    btnBack.Image = Resources.Back48;
                    panRadioInstr.Visible = false;
                    // The highlighted master-key button marks the key panel as the open one, so
                    // its grid edits are saved before leaving.
                    if (btnRegisterMasterKey.BackColor == SystemColors.AppWorkspace)
                        saveEditedRows();
                    unlockMainBtns();
                    tsTools.Visible = false;
                    break;
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DialogResult _risp;

            switch (caller)
            {
                case 0:
                    // Deletes only after confirmation, and acts on the rows selected in the grid.
                    _risp = MessageBox.Show(All.getKeyValue("msg_deleteSelected"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (_risp == DialogResult.OK)
                    {
                        foreach (DataGridViewRow _dr in dgvMK.SelectedRows)
                        {
                            // Removing the row's bound item marks its DataRow deleted (Mono does
                            // not pass a grid row removal on to the data). Update then sends the delete.
                            bsMasterKeys.Remove(_dr.DataBoundItem);
                        }
                        // After the removals, pending edits are committed and Update sends the
                        // deletes. The table is then reloaded with the same admin or per-user
                        // filter as on load, so the grid matches the database.
                        dgvMK.EndEdit();
                        this.bsMasterKeys.EndEdit();
                        this.ta_tMasterKeys.Update(this.dsPPC2.tMasterKeys);
                        if (All.IsAdmin(IDU))
                            this.ta_tMasterKeys.Fill(this.dsPPC2.tMasterKeys);
                        else
                            this.ta_tMasterKeys.FillBy(this.dsPPC2.tMasterKeys, IDU);
                    }
                    break;
            }
        }

        private void btnEnableRead_Click(object sender, EventArgs e)
        {
            switch (caller)
            {
                case 0:
                    // Uses the port shown in the options combo, even if it has not yet been saved
                    // with Apply.
                    spZEN.PortName = COM.Text;
                    if (!spZEN.IsOpen)
                        spZEN.Open();
                    // The link is set up before the pad is asked to arm its receiver. If the
                    // answer is not C_OK, the mode stays 0 and the timer stays off.
                    DeviceUtilities.EstablishLink(spZEN);
                    if (DeviceUtilities.EnableRadioReceiver(spZEN) == DeviceUtilities.C_OK)
                    {
                        // While armed, Back and Delete are disabled, so the key panel cannot be
                        // left or changed while the timer reads from the port.
                        caller = 1;
                        btnEnableRead.Image  = Resources.EnableRadioRead48;
                        btnBack.Enabled = btnDel.Enabled = false;
                        panRadioInstr.Visible = true;
                        tmr_CheckRead.Enabled = true;
                    }
                    break;
                case 1:
                    // Disarms in order: stop the timer, disable the receiver, close the link, then
                    // close the port.
                    caller = 0;
                    btnEnableRead.Image = Resources.DisabledRadioRead48;
                    btnBack.Enabled = btnDel.Enabled = true;
                    tmr_CheckRead.Enabled = false;
                    DeviceUtilities.DisableReceiver(spZEN);
                    DeviceUtilities.CloseLink(spZEN);
                    if (spZEN.IsOpen)
                        spZEN.Close();
                    break;
            }
        }

        /// <summary>
        /// Mode 0 (system options) shows only Back. Mode 1 (master keys) also shows Delete and the
        /// read toggle.
        /// </summary>
        private void setOpBtns(int i)
        {
            switch (i)
            {
                case 0:
                    btnBack.Visible = true;
                    btnDel.Visible = false;
                    btnEnableRead.Visible = false;
                    break;
                case 1:
                    btnBack.Visible = true;
                    btnDel.Visible = true;
                    btnEnableRead.Visible = true;
                    break;
            }
        }

        #endregion

        private void btnHome_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmOpzioni_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Expects to be an MDI child of frmMain. It shows the main form's button panel again
            // and restarts its status polling.
            Control c = MdiParent.Controls.Find("tlpMainBTNS", true)[0];
            c.Visible = true;
            ((frmMain)MdiParent).Start_ZENPad_Status_Polling();
        }

        private void btnSystemOptions_Click(object sender, EventArgs e)
        {
            // Enters mode 0, shows only Back, and locks the side buttons with the system-options
            // one highlighted, before showing its panel.
            caller = 0;
            setOpBtns(0);
            lockMainBtns(1);
            tsTools.Visible = true;
            panCOM_Val.Visible = true;

        }

        private void btnRegisterMasterKey_Click(object sender, EventArgs e)
        {
            caller = 0;
            setOpBtns(1);
            // On the key panel Back shows an OK icon, since leaving it also saves the grid edits.
            btnBack.Image = Resources.ok_48x48;
            panRadioInstr.Visible = true;
            panRadioInstr.BackgroundImage = Resources.EnableReadDisable;
            lockMainBtns(2);
            tsTools.Visible = true;
            panMasterKeys.Visible = true;
        }

        private void btnUserAdministration_Click(object sender, EventArgs e)
        {
            All.ShowOrActivateForm<frmUtenti>();
        }

        private void btnGestioneTecnici_Click(object sender, EventArgs e)
        {
            All.ShowOrActivateForm<frmTecnici>();
        }

        /// <summary>
        /// Highlights the button of the open panel, 1 for system options and 2 for master keys. It
        /// then disables every side button and hides Home, so the tool strip is the only way out
        /// until unlockMainBtns.
        /// </summary>
        private void lockMainBtns(int i)
        {
            switch (i)
            {
                case 1:
                    btnSystemOptions.BackColor = SystemColors.AppWorkspace;
                    break;
                case 2:
                    btnRegisterMasterKey.BackColor = SystemColors.AppWorkspace;
                    break;
            }
            btnSystemOptions.Enabled = false;
            btnRegisterMasterKey.Enabled = false;
            btnGestioneTecnici.Enabled = false;
            btnUserAdministration.Enabled = false;
            btnBackupDB.Enabled = false;
            btnRestoreDB.Enabled = false;
            btnHome.Visible = false;
        }

        private void unlockMainBtns()
        {
            btnSystemOptions.Enabled = btnRegisterMasterKey.Enabled = btnGestioneTecnici.Enabled = btnBackupDB.Enabled = btnRestoreDB.Enabled = true;
            // User administration is re-enabled only for admins, the same rule as on load.
            if (All.IsAdmin(IDU))
                btnUserAdministration.Enabled = true;
            // Clearing the highlight also clears the marker that btnBack_Click checks before
            // saving key edits.
            btnSystemOptions.BackColor = btnRegisterMasterKey.BackColor = Color.Transparent;
            btnHome.Visible = true;
        }

        private void hideAllMainPanels()
        {
            panCOM_Val.Visible = false;
            panMasterKeys.Visible = false;
        }

        private void tmr_CheckRead_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while a tick runs, so ticks do not overlap during the serial
            // reads. It is restarted at the end, even after a caught error.
            tmr_CheckRead.Enabled = false;
            // Ten-digit, zero-padded format for the radio codes.
            string f = "0000000000";
            try
            {
                BitArray tc;
                tc = DeviceUtilities.TestConnection(spZEN);
                // Data is read only when the test returns with both CTS and DSR set. Otherwise the
                // tick only restarts the timer.
                if (tc != null && tc[(int)SerialControlByte.CTS] && tc[(int)SerialControlByte.DSR])
                {
                    DeviceUtilities.DisableReceiver(spZEN);
                    if (DeviceUtilities.ReadReceivedData(spZEN) == (int)RadioRespMsg.GENERIC_RESPONSE)
                    {
                        byte[] resp = new byte[10];
                        int checksum = 0;
                        // Two packet reads share resp and carry the running checksum between
                        // calls. The fields decoded below are then taken from resp.
                        checksum = DeviceUtilities.ReadDataPacket(spZEN, resp, checksum, 50);
                        checksum = DeviceUtilities.ReadDataPacket(spZEN, resp, checksum, 50);
                        // Bytes 1 to 3 form a 24-bit code, high byte first. For example, bytes 0,
                        // 1 and 2 give 0*65536 + 1*256 + 2 = 258.
                        Int32 devCode = (Int32)(resp[1] * Math.Pow(256, 2) + resp[2] * 256 + resp[3]);
                        String RadioID = "";
                        // Codes under 1024 fit in 10 bits and also get their binary digits written
                        // out as a decimal number. For example, 5 becomes 101, giving 0000000005:
                        // 0000000101.
                        if (devCode < 1024)
                        {
                            Int32 tmpID = devCode;
                            Int32 addID = 0;
                            Int32 c = 0;
                            while (tmpID > 0)
                            {
                                if ((tmpID % 2) != 0)
                                    addID += (Int32)Math.Pow(10, c);
                                c += 1;
                                tmpID /= 2;
                            }
                            RadioID = devCode.ToString(f) + ": " + addID.ToString(f);
                        }
                        else
                            RadioID = devCode.ToString(f);
                        // Byte 0 is split into nibbles: bits 0 to 3 build encB1 and bits 4 to 7
                        // build encB0. For 0x23, encB1 is 3 and encB0 is 2.
                        BitArray bitarr = new BitArray(new byte[] { resp[0] });
                        int materialResult = 0;
                        // Bytes 8 and 9 give the roll value, high byte first. It is taken before
                        // the third read below refills resp.
                        int rollValue = resp[8] * 256 + resp[9];
                        checksum = DeviceUtilities.ReadDataPacket(spZEN, resp, checksum, 50);
                        int encB0 = 0;
                        int encB1 = 0;
                        for (int i = 0; i < bitarr.Length; i++)
                        {
                            if (i < 4)
                            {
                                if (bitarr[i])
                                    encB1 += (int)Math.Pow(2, i);
                            }
                            else if (bitarr[i])
                                encB0 += (int)Math.Pow(2, i - 4);
                        }
                        // A high nibble above 7 picks one group of formats, where five formats
                        // give FFE and the rest leave materialResult at its start value. A high
                        // nibble of 0 picks FE or SLIDE by the low nibble, and any other high
                        // nibble counts as not tracked.
                        if (encB0 > 7)
                        {
                            switch (encB1)
                            {
                                case (int)EncoderFormat.BISERIAL24_B8K2E6CE6P:
                                case (int)EncoderFormat.BISERIAL24_B8K2E6P:
                                case (int)EncoderFormat.BISERIAL24_B8K2P:
                                case (int)EncoderFormat.TRISERIAL30_B8LK6E6CE6P:
                                case (int)EncoderFormat.TRISERIAL30_B8LK6E6P:
                                    materialResult = (int)MaterialType.FFE;
                                    break;
                                case (int)EncoderFormat.BISERIAL24_B12K:
                                    break;
                                case (int)EncoderFormat.BISERIAL24_B16K:
                                    break;
                                case (int)EncoderFormat.BISERIAL24_B16K4E4:
                                    break;
                            }
                        }
                        else
                        {
                            if (encB0 == 0)
                            {
                                switch (encB1)
                                {
                                    case (int)EncoderFormat.BISERIAL24_B12E12P:
                                        materialResult = (int)MaterialType.FE;
                                        break;
                                    case (int)EncoderFormat.TRISERIAL30_B12E12P:
                                        materialResult = (int)MaterialType.SLIDE;
                                        break;
                                }
                            }
                            else
                            {
                                //messaggio rotolino non previsto
                                materialResult = (int)MaterialType.NOTTRACKED;
                            }
                        }
                        // Only FE keys are registered. Any other result shows the invalid-encoder
                        // message.
                        if (materialResult == (int)MaterialType.FE)
                        {
                            // Duplicates are checked against the rows loaded in the table, which
                            // for a non-admin are only that user's keys.
                            Int32 c = (Int32)dsPPC2.tMasterKeys.Compute("Count(CodiceRadio)", "CodiceRadio = '" + RadioID + "'");
                            if (c == 0)
                            {
                                // The next progressive id is the largest loaded one plus one, or 1
                                // when the table is empty, because Max then returns DBNull. The
                                // same number is also written as IdMasterKey.
                                var maxId = dsPPC2.tMasterKeys.Compute("Max(IdProgressivo)", "");
                                Int32 id = 0;
                                if (maxId != System.DBNull.Value)
                                    id = (int)maxId;
                                bsMasterKeys.AddNew();
                                dgvMK.CurrentCell = dgvMK.Rows[bsMasterKeys.Count - 1].Cells[0];   // Mono does not move to the added row.
                                // The grid is made editable so the new row can be written through
                                // its cells. EndEdit then pushes those values into the bound row.
                                dgvMK.ReadOnly = false;
                                dgvMK.CurrentRow.Cells["gc_CodiceRadio"].Value = RadioID;
                                dgvMK.CurrentRow.Cells["gc_ConfigCanali"].Value = "1 2 3 4";
                                dgvMK.CurrentRow.Cells["gc_IdProgressivo"].Value = id + 1;
                                dgvMK.CurrentRow.Cells["gc_ValoreRoll"].Value = rollValue;
                                dgvMK.CurrentRow.Cells["gc_IdCatalogo"].Value = 913;
                                dgvMK.CurrentRow.Cells["gc_IdMasterKey"].Value = id + 1;
                                dgvMK.CurrentRow.Cells["gc_IdUtente"].Value = IDU;
                                dgvMK.EndEdit();
                                this.bsMasterKeys.EndEdit();
                                // The new key is saved at once and the table reloaded with the
                                // admin or per-user filter, the same steps as saveEditedRows.
                                this.ta_tMasterKeys.Update(this.dsPPC2.tMasterKeys);
                                if (All.IsAdmin(IDU))
                                    this.ta_tMasterKeys.Fill(this.dsPPC2.tMasterKeys);
                                else
                                    this.ta_tMasterKeys.FillBy(this.dsPPC2.tMasterKeys, IDU);
                            }
                            else
                                MessageBox.Show(All.getKeyValue("msg_ExistingMK"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show(All.getKeyValue("msg_InvalidEnc"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }

                    // Re-arms the receiver for the next key, repeating until it answers with a
                    // generic response; after 10 other answers the pad is taken as not responding.
                    int tries = 0;
                    while (DeviceUtilities.EnableRadioReceiver(spZEN) != (int)RadioRespMsg.GENERIC_RESPONSE)
                    { if (++tries == 10) throw new TimeoutException(All.getKeyValue("msg_TimeoutException")); }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Restarted after both success and a caught error, so reading continues until the read
            // toggle disarms it.
            tmr_CheckRead.Enabled = true;
        }

        private void rbEN_CheckedChanged(object sender, EventArgs e)
        {
            SalvaLingua("EN");
        }

        private void rbIT_CheckedChanged(object sender, EventArgs e)
        {
            SalvaLingua("IT");
        }

        private void rbDE_CheckedChanged(object sender, EventArgs e)
        {
            SalvaLingua("DE");
        }

        private void rbFR_CheckedChanged(object sender, EventArgs e)
        {
            SalvaLingua("FR");
        }

        private void rbES_CheckedChanged(object sender, EventArgs e)
        {
            SalvaLingua("ES");
        }

        private void rbPT_CheckedChanged(object sender, EventArgs e)
        {
            SalvaLingua("PT");
        }

        private void rbHU_CheckedChanged(object sender, EventArgs e)
        {
            SalvaLingua("HU");
        }

        /// <summary>
        /// Saves the code to the user settings, then re-applies the texts on this form and on the
        /// main form, reached through MdiParent.
        /// </summary>
        private void SalvaLingua(string lingua)
        {
            Settings.Default.lingua = lingua;
            Settings.Default.Save();
            ImpostaLingua();
            frmMain m = (frmMain)MdiParent;
            m.ImpostaLingua();
        }

        private void dgvMK_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            AggiornaRigaTX();
        }

        private void AggiornaRigaTX()
        {
            
        }

        /// <summary>
        /// Commits grid and binding edits, saves them, and reloads with the admin or per-user
        /// filter. Back calls this when leaving the key panel.
        /// </summary>
        private void saveEditedRows()
        {
            dgvMK.EndEdit();
            this.bsMasterKeys.EndEdit();
            this.ta_tMasterKeys.Update(this.dsPPC2.tMasterKeys);
            if (All.IsAdmin(IDU))
                this.ta_tMasterKeys.Fill(this.dsPPC2.tMasterKeys);
            else
                this.ta_tMasterKeys.FillBy(this.dsPPC2.tMasterKeys, IDU);
        }

        private void btnBackupDB_Click(object sender, EventArgs e)
        {
            doBackup();
        }

        private void btnRestoreDB_Click(object sender, EventArgs e)
        {
            doRestore();
        }

        private void btn_CheckVersion_Click(object sender, EventArgs e)
        {
            ControllaVersioneOnline();
        }

        private void ControllaVersioneOnline()
        {
            try
            {
                // Reads the download page as text and looks for the setup file name in it.
                string url = Settings.Default.urlDownload;
                WebRequest request = WebRequest.Create(url);
                WebResponse response = request.GetResponse();
                Stream stream = response.GetResponseStream();
                StreamReader reader = new StreamReader(stream);
                string html = reader.ReadToEnd();
                reader.Close();

                string searchString = "Setup_ZEN_Manager_v";
                int index = html.IndexOf(searchString);
                // The 7 characters after the name are taken as the remote version and compared as
                // text with this program's ProductVersion.
                string versione = html.Substring(index + searchString.Length, 7);
                string versioneCorrente = Application.ProductVersion;
                // Any difference, not only a newer version, offers the download.
                if (index > -1 && versione != versioneCorrente && versione != "")
                {
                    DialogResult r = MessageBox.Show(All.getKeyValue("msg_newVersionAvailable"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (r == DialogResult.Yes)
                    {
                        // The version text found on the page is passed to the download dialog,
                        // which is shown modally.
                        DownloadNewVersion dnv = new DownloadNewVersion(versione);
                        dnv.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show(All.getKeyValue("msg_currentVersionOK"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                // Every exception in this method, from the request or from reading the page, shows
                // the no-connection message.
                MessageBox.Show(All.getKeyValue("msg_noInternetCheck"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
