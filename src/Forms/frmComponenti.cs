/*
 * Manages transmitter (TX) and receiver (RX) records on a form: it saves, deletes and renames
 * them, reads TX codes from a serial link device on a timer, and imports TX lists from .DTC memory
 * dumps. Edits pass from the bound controls through bsComp/bsRadio into the dsPPC2 tables, and
 * ta_Componenti/ta_Radio write them to the database. The tvComp tree mirrors those rows, so node
 * names and texts are rebuilt after each save. Reading starts in btn_EnableRead_Click, after which
 * tmr_CheckRead_Tick polls the port. Importing starts in btn_FileImport_Click, which sizes the
 * memory and hands off to importFromFile; both paths add rows for the receiver in idRX.
 * ImpostaLinguaTX must run before reads so the status bar has the deviceWorking text to show.
 */
using System;
using System.Windows.Forms;
using ZEN_Manager.Classes;
using System.Drawing;
using System.Linq;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Collections.Generic;
using System.IO;
using ZEN_Manager.Data.dsPPC2TableAdapters;

namespace ZEN_Manager.Forms
{
    public partial class frmComponenti : Form
    {
        //Insert or Update, component/tx data into DB, and renames the node concerned. Return true if all ok otherwise false.
        private Boolean SalvaComponente()
        {
            // ret only becomes true once the row update and the tree update have both run; every
            // warning path and the catch return false.
            Boolean ret = false;

            try
            {
                String[] NodeInfo;
                String NodeImag;
                TreeNode CurNode;
                TreeNode NewNode;
                TreeNode pn;

                // The trimmed name is written back to the textbox, so the stored name and the
                // empty check below see the same value.
                ReceiverName.Text = ReceiverName.Text.Trim();
                CurNode = tvComp.SelectedNode;
                // A receiver needs both a memory type and a non-empty name. A node whose image key
                // is "Trasmettitore" skips both checks. If the first test fails and no node is
                // selected, the ImageKey read throws, and the catch shows the error and returns
                // false.
                if ((TipoMemoria.SelectedIndex != -1 && !ReceiverName.Text.Trim().Equals("")) || CurNode.ImageKey == "Trasmettitore")
                {
                    Boolean cont = true;
                    // Only protected mode on the receiver tab checks the site ID, which must be
                    // exactly 12 characters. Every other case keeps cont true.
                    if (tabDetails.SelectedTab.Name.Equals("tbReceiver") && opPro.Checked) cont = (SiteID.Text.Length == 12);

                    if (cont)
                    {
                        // Validate() pushes the value of the control being edited into its binding
                        // before EndEdit, so the last typed field is not lost.
                        setApplicationBar("sel");
                        Validate();
                        if (tabDetails.SelectedTab.Name.Equals("tbReceiver"))
                        {
                            DataRowView row = (DataRowView)bsComp.Current;
                            // OpMode is stored as text from the three radio buttons: standard
                            // gives "0", encrypted gives "1", and anything else (protected) gives
                            // "2".
                            if (opStd.Checked) row["OpMode"] = "0";
                            else if (opEnc.Checked) row["OpMode"] = "1";
                            else row["OpMode"] = "2";

                            // EndEdit commits the bound row into dsPPC2.tComponenti. Without it,
                            // Update would not see the pending edit.
                            bsComp.EndEdit();
                            this.ta_Componenti.Update(this.dsPPC2.tComponenti);

                            // After the receiver row changes, both association views are refilled
                            // from the database, so the lists match what was just saved.
                            AggiornaListeAssociazioniRadiocomandi();

                            // The node data is used as [0] the parent node's name, [1] the node's
                            // name key and [2] its display text.
                            NodeInfo = GetInfoComponentNode();
                            // Protected mode picks "ProtectedRX" and any other mode "Ricevitore".
                            // Encrypted mode then overrides either with "Encrypted".
                            NodeImag = (opPro.Checked) ? "ProtectedRX" : "Ricevitore";
                            if (opEnc.Checked) NodeImag = "Encrypted";
                        }
                        else
                        {
                            bsRadio.EndEdit();
                            this.ta_Radio.Update(this.dsPPC2.tRadio);
                            NodeInfo = GetInfoRadioNode();
                            NodeImag = "Trasmettitore";
                        }

                        // When the name key changes, the node is moved rather than renamed: a
                        // clone gets the new name, text and images, is added under the parent
                        // found by NodeInfo[0], and the old node is removed. If no parent has that
                        // name, First() throws after the database is already updated, and the
                        // catch returns false.
                        if (CurNode.Name != NodeInfo[1])
                        {
                            pn = tvComp.Nodes.Find(NodeInfo[0], true).First();
                            // TreeNode.Clone copies the child nodes too, so the moved node keeps
                            // its subtree.
                            NewNode = (TreeNode)CurNode.Clone();
                            NewNode.Name = NodeInfo[1];
                            NewNode.Text = NodeInfo[2];
                            NewNode.ImageKey = NodeImag;
                            NewNode.SelectedImageKey = NodeImag;
                            pn.Nodes.Add(NewNode);
                            CurNode.Remove();
                            // The moved node is selected again so the detail panels follow it and
                            // not a neighbour.
                            tvComp.SelectedNode = NewNode;
                        }
                        else
                        {
                            // With the same key, the node is updated in place. Text and image keys
                            // are refreshed only when the text differs. Both branches reset the
                            // access controls to the "sel" state.
                            if (CurNode.Text != NodeInfo[2])
                            {
                                CurNode.Text = NodeInfo[2];
                                CurNode.ImageKey = NodeImag;
                                CurNode.SelectedImageKey = NodeImag;
                                setAccessControls("sel");
                            }
                            else
                            {
                                setAccessControls("sel");
                            }
                        }

                        // Refresh is enabled only after a save that completed.
                        tsb_refresh.Enabled = true;

                        ret = true;
                    }
                    else
                    {
                        // This is reached only in protected mode on the receiver tab, when the
                        // site ID is not 12 characters long.
                        MessageBox.Show(All.getKeyValue("msg_CorrectSiteID"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ret = false;
                    }
                }
                else
                {
                    MessageBox.Show(All.getKeyValue("msg_InsertUserInfo"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ret = false;
                }

                return ret;
            }
            catch (System.Exception Ex)
            {
                // Any exception, including one raised by an adapter Update, shows its message and
                // returns false. Updates that ran before the failure stay in the database.
                MessageBox.Show(Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        //Remove current node and associated records from DB.
        private void EliminaComponente()
        {
            // IdUtente stays null when the receiver has no plant. That null is what the permission
            // check receives.
            Object IdUtente = null;

            // Level-0 (root) nodes are never deleted; the method does nothing for them.
            if (tvComp.SelectedNode.Level > 0)
            {
                // The plant id always comes from the current bsComp row, even when a transmitter
                // node is selected.
                Object IdImp = ((DataRowView)bsComp.Current)["IdImpianto"];
                if (IdImp != DBNull.Value)
                {
                    // Min(IdUtente) over the vImp rows of that plant gives the owner id for the
                    // permission check. Compute returns DBNull when no rows match.
                    IdUtente = this.dsListe.vImp.Compute("Min(IdUtente)", "IdImpianto=" + IdImp);
                }

                try
                {
                    // The permission check runs before the confirmation box, so a user without
                    // rights never sees the delete prompt.
                    if (All.IsAbleToChange(currentuser, IdUtente, true))
                    {
                        DialogResult result = MessageBox.Show(All.getKeyValue("msg_deleterecord"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (result == DialogResult.OK)
                        {
                            // Transmitter nodes delete from bsRadio/tRadio and every other node
                            // from bsComp/tComponenti. In both cases the removal is written to the
                            // database before the tree node goes.
                            if (tvComp.SelectedNode.ImageKey == "Trasmettitore")
                            {
                                bsRadio.RemoveCurrent();
                                bsRadio.EndEdit();
                                this.ta_Radio.Update(this.dsPPC2.tRadio);
                            }
                            else
                            {
                                bsComp.RemoveCurrent();
                                bsComp.EndEdit();
                                this.ta_Componenti.Update(this.dsPPC2.tComponenti);
                            }
                            // Once the node is removed, the TreeView selects another node. The
                            // button state comes from that node: a root gives "def", anything else
                            // gives "sel", and for a non-root the new-memory button is also
                            // disabled.
                            tvComp.SelectedNode.Remove();
                            String act = (tvComp.SelectedNode.Level == 0) ? "def" : "sel";
                            All.setButtonsStatus(tsComp, act, true);
                            if (tvComp.SelectedNode.Level != 0)
                                this.tsb_NewMem.Enabled = false;
                        }
                    }
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        //Return true if no node is under the mouse pointer, otherwise selects that node and returns false.
        private Boolean IsOutOfNode()
        {
            // Control.MousePosition is in screen coordinates, so it is converted to tree client
            // coordinates before the hit test.
            TreeNode NodeAtPointer = this.tvComp.GetNodeAt(this.tvComp.PointToClient(Control.MousePosition));
            if (NodeAtPointer != null)
            {
                tvComp.SelectedNode = NodeAtPointer;
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Scans every character of DeviceUtilities.base36 and returns true if c matches any of
        /// them. The loop does not stop at the first match.
        /// </summary>
        private Boolean isCharOfSiteID(char c)
        {
            Boolean valid = false;
            for (int i = 0; i < DeviceUtilities.base36.Length; i++)
            {
                if (c == DeviceUtilities.base36[i]) valid = true;
            }
            return valid;
        }
        //Fills readonly TX data fields.
        private void fillInfoRadio()
        {
            // With no catalog entry selected (index -1), brand and model are cleared instead of
            // keeping stale text.
            if (rIdCatalogo.SelectedIndex == -1)
            {
                rMarcaComponente.Clear();
                rModelloComponente.Clear();
            }
            else
            {
                // The combo items are read as DataRowView, so this relies on the combo being bound
                // to a data table that has these two columns.
                DataRowView row = (DataRowView)rIdCatalogo.Items[rIdCatalogo.SelectedIndex];
                rMarcaComponente.Text = row["MarcaComponente"].ToString();
                rModelloComponente.Text = row["ModelloComponente"].ToString();
            }
        }

        /**************************
        ** READ FUNCTIONS    **
        **************************/

        //Reload assigned RX and Mem list.
        private void AggiornaListeAssociazioniRadiocomandi()
        {
            // Both association views are reloaded from the database and replace their current
            // contents.
            this.ta_vImpAss.Fill(this.dsListe.vImpAss);
            ta_vMemAss.Fill(dsListe.vMemAss);
        }

        //On validate row, Radio's node is renamed.
        private void dgvRadioControls_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // RowValidating fires as the grid leaves a row, so a dirty TX row is saved before the
            // selection moves.
            AggiornaRigaTX();
        }

        //Update TX grid and TreeView node is it is applicable.
        private void AggiornaRigaTX()
        {
            // Clean rows are skipped, so moving through the grid without edits causes no database
            // writes.
            if (dgvRadioControls.IsCurrentRowDirty)
            {
                // The whole tRadio table is written, not just the current row, so any other
                // pending rows are saved as well.
                this.ta_Radio.Update(this.dsPPC2.tRadio);
                String NodeName;
                String NodeText;
                TreeNode[] NodeCol;
                DataRowView row = (DataRowView)bsRadio.Current;
                if (tvComp.SelectedNode != null)
                {
                    // Child nodes are named as the selected node's name, a dot, and the IdRadio.
                    // For example, node "R7" and IdRadio 15 give "R7.15", which is searched for in
                    // the whole subtree.
                    NodeName = tvComp.SelectedNode.Name + "." + row["IdRadio"].ToString();
                    NodeCol = tvComp.SelectedNode.Nodes.Find(NodeName, true);
                    if (NodeCol.Length > 0)
                    {
                        // The node text is the model followed by the user data in brackets, for
                        // example "M1 (Gate)".
                        NodeText = row["ModelloComponente"].ToString() + " (" + row["DatiUtente"].ToString() + ")";
                        NodeCol.First().Text = NodeText;
                    }
                }
            }
        }

        //Set Tx grid headers and buttons string 
        private void ImpostaLinguaTX()
        {
            //Format Grid Columns
            All.fillLabels(dgvRadioControls, "gc_", "");
            //Get Grid Sel Label back to its default
            dgvRadioControls.TopLeftHeaderCell.Value = "Sel.";
            //Format Other labels
            btn_EnableRead.Text = All.getKeyValue("btn_EnableTXRead");
            // The text for each button and tooltip is looked up from a key, mostly of the same
            // name, through All.getKeyValue.
            btn_MemImport.Text = All.getKeyValue("btn_MemImport");
            tt_Help.SetToolTip(btn_MemImport, All.getKeyValue("tt_btn_MemImport"));
            btn_FileImport.Text = All.getKeyValue("btn_FileImport");
            tt_Help.SetToolTip(btn_FileImport, All.getKeyValue("tt_btn_FileImport"));
            btnMergeImport.Text = All.getKeyValue("btnMergeImport");
            lb_SetChannels.Text = All.getKeyValue("lb_SetChannels");
            btn_SetChannels.Text = All.getKeyValue("btn_SetChannels");
            lb_ModelloTX.Text = All.getKeyValue("lb_TXModel");
            btn_SetModel.Text = All.getKeyValue("btn_SetModel");
            btn_ReassignProgressiveIDs.Text = All.getKeyValue("btn_ReassignProgressiveIDs");
            btn_DelRadioControls.Text = All.getKeyValue("tsb_DelRadioControls");
            btn_MemExport.Text = All.getKeyValue("btn_MemExport");
            tt_Help.SetToolTip(btn_MemExport, All.getKeyValue("tt_btn_MemExport"));

            // Both export buttons share the "btn_FileExport" text; only the appended extension
            // tells them apart.
            btn_FileExport.Text = All.getKeyValue("btn_FileExport") + " .DTC";
            tt_Help.SetToolTip(btn_FileExport, All.getKeyValue("tt_btn_FileExport"));
            btn_ExportCSV.Text = All.getKeyValue("btn_FileExport") + " .CSV";

            // The working-status text is cached here because the timer handler puts it in the
            // status bar while a read is in progress.
            deviceWorking = All.getKeyValue("lb_DeviceLinkStatus_Working");
        }

        //Prepares the panels and buttons for reading TX codes from the link device.
        private void btn_EnableRead_Click(object sender, EventArgs e)
        {
            try
            {
                hideCreateEditRXPanels();
                // caller and the operation-button layout are form-level state set here before the
                // read panels are shown.
                caller = 3;
                setOpBtns(4);

                DGVsetEdit(true);

                panPagesInfo.Visible = true;
                panTXAssociate.Visible = true;
                panAssTXOpts.Visible = true;

                readInstructions.Visible = true;
                btnSelectAll.Visible = false;

                btnBack.Image = ZEN_Manager.Properties.Resources.ok_48x48;
                btnBackOP.Image = ZEN_Manager.Properties.Resources.ok_48x48;

                // Standard and encrypted modes show the disabled-read picture and hide btnRead.
                // Protected mode instead hides btnRadioON, checks all four channel boxes and hides
                // the channel panel.
                if (opStd.Checked || opEnc.Checked)
                {
                    readInstructions.BackgroundImage = Properties.Resources.EnableReadDisable;
                    btnRead.Visible = false;
                }
                else
                {
                    readInstructions.BackgroundImage = Properties.Resources._1Place2WriteTX;
                    btnRadioON.Visible = false;
                    // CheckState and Checked are both assigned so the four boxes end up checked
                    // whichever property their handlers watch.
                    cbA.CheckState = cbB.CheckState = cbC.CheckState = cbD.CheckState = CheckState.Checked;
                    cbA.Checked = cbB.Checked = cbC.Checked = cbD.Checked = true;
                    pnl_SetChannels.Visible = false;
                }
            }
            catch (Exception)
            {
                // Any failure while setting up is reported as a timeout. The serial port is closed
                // and the status bar goes back to "ready" in black.
                MessageBox.Show(All.getKeyValue("msg_TimeoutException"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                sp_linkDevice.Close();
                stb_StatusRX.Text = All.getKeyValue("lb_DeviceReady");
                stb_StatusRX.ForeColor = Color.Black;
                Application.DoEvents();
            }
        }

        //Refresh device connection and if LINK device is opened and detects a receiver disables it, start read procedures and reenables it.
        private void tmr_CheckRead_Tick(object sender, System.EventArgs e)
        {
            // The timer is stopped during the handler so that a slow serial exchange or an open
            // message box cannot let a second tick run on top of this one. It is restarted at the
            // end even after an exception.
            tmr_CheckRead.Enabled = false;
            try
            {
                BitArray rec;

                // TestConnection returns the control-line states as bits. A null result skips the
                // whole read.
                rec = DeviceUtilities.TestConnection(sp_linkDevice);
                if (rec != null)
                {
                    // A read is tried only when CTS and DSR are both set. Otherwise the tick ends
                    // without touching the receiver.
                    if (rec[(int)SerialControlByte.CTS] && rec[(int)SerialControlByte.DSR])
                    {
                        // The receiver is disabled before the read. The re-enable loop below then
                        // runs whether or not ReadReceivedData returned C_OK.
                        DeviceUtilities.DisableReceiver(sp_linkDevice);
                        int ret = DeviceUtilities.ReadReceivedData(sp_linkDevice);
                        if (ret == DeviceUtilities.C_OK)
                        {
                            stb_StatusRX.Text = deviceWorking;
                            stb_StatusRX.ForeColor = Color.Blue;
                            Application.DoEvents();

                            // One 10-byte buffer is reused for every packet, and the running
                            // checksum is passed into each ReadDataPacket call and returned by it.
                            byte[] buffer = new byte[10];
                            int checksum = 0;

                            //Do first chunk twice cose first time might fail
                            checksum = DeviceUtilities.ReadDataPacket(sp_linkDevice, buffer, checksum, 50);
                            checksum = DeviceUtilities.ReadDataPacket(sp_linkDevice, buffer, checksum, 50);

                            // The code is the 24-bit big-endian value of bytes 1 to 3. For
                            // example, 0x01, 0x02, 0x03 give 65536 + 512 + 3 = 66051.
                            int code = (int)((buffer[1] * Math.Pow(16, 4)) + (buffer[2] * Math.Pow(16, 2)) + (buffer[3] * Math.Pow(16, 0)));
                            string SerNum;
                            // Below 1024 the code's binary digits are written out as a decimal
                            // number: 5 gives 101. Since such a code has at most 10 bits, temp
                            // stays at or below 1111111111, which fits in an int. The serial is
                            // "code: temp" in rcFormat.
                            if (code < 1024)
                            {
                                // It's DTS
                                int n = code;
                                int temp = 0;
                                int m = 0;
                                while (n > 0)
                                {
                                    if ((n % 2) != 0)
                                        temp += (int)Math.Pow(10, m);
                                    m++;
                                    n /= 2;
                                }
                                SerNum = code.ToString(rcFormat) + ": " + temp.ToString(rcFormat);
                            }
                            else
                                // It's Prime
                                SerNum = code.ToString(rcFormat);

                            // Byte 0 is read before the second packet call reuses the buffer: the
                            // low nibble is the encoder format and the high nibble counts
                            // the decryption keys.
                            byte[] buffer1 = { buffer[0] };
                            // BitArray on a single byte keeps its 8 bits in
                            // least-significant-first order, which the split loop below depends
                            // on.
                            BitArray TXConfig1 = new BitArray(buffer1);
                            int readTechno = 0;
                            // The channel count comes from the highest set bit of byte 5; e.g.
                            // 0x08 gives log2 = 3, so 4 channels. A zero byte sets no channel,
                            // counted as 0.
                            int chnCount = buffer[5] == 0 ? 0 : (int)(Math.Log(buffer[5], 2)) + 1;
                            // The roll value is bytes 8 and 9 read big-endian (byte 8 × 256 + byte
                            // 9), taken before the second packet overwrites the buffer.
                            int valoreRoll = ((buffer[8] * 256) + buffer[9]);

                            //Do second chunk
                            checksum = DeviceUtilities.ReadDataPacket(sp_linkDevice, buffer, checksum, 50);

                            int decryptionKeys = 0;
                            int encoderFormat = 0;
                            // BitArray index 0 is the least significant bit, so byte 0x95 gives
                            // encoderFormat 5 and decryptionKeys 9.
                            for (int i = 0; i < TXConfig1.Length; i++)
                            {
                                if (i < 4)
                                {
                                    if (TXConfig1[i])
                                        encoderFormat += (int)(Math.Pow(2, i));
                                }
                                else
                                {
                                    if (TXConfig1[i])
                                        decryptionKeys += (int)(Math.Pow(2, i - 4));
                                }
                            }

                            // With more than 7 keys, only the five listed rolling formats set
                            // readTechno to 2. Any other format leaves it at 0.
                            if (decryptionKeys > 7)
                            {
                                switch (encoderFormat)
                                {
                                    case (int)EncoderFormat.BISERIAL24_B8K2E6CE6P:
                                    case (int)EncoderFormat.BISERIAL24_B8K2E6P:
                                    case (int)EncoderFormat.BISERIAL24_B8K2P:
                                    case (int)EncoderFormat.TRISERIAL30_B8LK6E6CE6P:
                                    case (int)EncoderFormat.TRISERIAL30_B8LK6E6P:
                                        readTechno = 2; //It's Rolling
                                        break;

                                    case (int)EncoderFormat.BISERIAL24_B16K4E4:
                                    //Not Yet in use
                                    case 11:
                                        //Not Yet in use
                                        break;
                                }
                            }
                            else
                            {
                                // With zero keys, B12E12P gives 1 (encrypted) and
                                // TRISERIAL30_B12E12P gives 0 (fixed); other formats stay at 0.
                                // Key counts from 1 to 7 give -1.
                                if (decryptionKeys == 0)
                                {
                                    switch (encoderFormat)
                                    {
                                        case (int)EncoderFormat.BISERIAL24_B12E12P:
                                            // It's an encrypted code.
                                            readTechno = 1;
                                            break;

                                        case (int)EncoderFormat.TRISERIAL30_B12E12P:
                                            //It's a fixed code
                                            readTechno = 0;
                                            break;
                                    }
                                }
                                else
                                    readTechno = -1;
                            }

                            // A read is accepted only for a fixed code in standard mode that also
                            // passes isValidInMemory, or an encrypted code in encrypted mode.
                            // Every other combination, including readTechno 2 or -1 and any read
                            // in protected mode, goes to the warning branch.
                            if ((readTechno == 0 && opStd.Checked && isValidInMemory(code)) || (readTechno == 1 && opEnc.Checked))
                            {
                                //Search the RX SerNum in Database
                                int rccount = (int)dsPPC2.tRadio.Compute("Count(CodiceRadio)", "CodiceRadio = '" + SerNum + "' AND IdComponente = " + idRX);
                                if (rccount == 0)
                                {
                                    //Check for free space into memory before adding new RX
                                    object o = dsPPC2.tRadio.Compute("Max(IdProgressivo)", "IdComponente = " + idRX);
                                    int maxProgr = 0;
                                    if (o != DBNull.Value) maxProgr = (int)o;
                                    if (maxProgr < int.Parse(TipoMemoria.Text))
                                    {
                                        // AddNew moves the binding to the new row, so the grid's
                                        // CurrentRow is the row filled in below.
                                        bsRadio.AddNew();

                                        // set the ReadOnly property to false so the
                                        // user can set it, and update teh first cell.
                                        this.dgvRadioControls.ReadOnly = false;
                                        this.dgvRadioControls.CurrentRow.Cells["gc_codiceRadio"].Value = SerNum;
                                        // setRcChannels receives the channel count read from the
                                        // device and the current channel text, and its result
                                        // replaces that text.
                                        String strCombination = setRcChannels(chnCount, dgvRadioControls.CurrentRow.Cells["gc_configCanali"].Value.ToString());
                                        dgvRadioControls.CurrentRow.Cells["gc_configCanali"].Value = strCombination;
                                        this.dgvRadioControls.CurrentRow.Cells["gc_idComponente"].Value = idRX;
                                        this.dgvRadioControls.CurrentRow.Cells["gc_idProgressivo"].Value = maxProgr + 1;
                                        this.dgvRadioControls.CurrentRow.Cells["gc_valoreRoll"].Value = valoreRoll;
                                        this.dgvRadioControls.CurrentRow.Cells["gc_idCatalogo"].Value = ModelloTX.SelectedValue;
                                        //the current row is dirty, update the underlying DataTable
                                        saveEditedRows();
                                        // Free memory locations are recounted after each added TX.
                                        CalcolaLocazioniMemFree();
                                    }
                                    else
                                    {
                                        MessageBox.Show(All.getKeyValue("msg_MemoryFull"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                                else
                                {
                                    DialogResult res = MessageBox.Show(All.getKeyValue("msg_ExistingRC"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                                    if (res == DialogResult.OK)
                                    {
                                        // The existing row is found by CodiceRadio in bsRadio and
                                        // made current. Only its channels and roll value change;
                                        // its progressive id and catalog entry stay as they are.
                                        int pos = bsRadio.Find("CodiceRadio", SerNum);
                                        bsRadio.Position = pos;
                                        this.dgvRadioControls.CurrentRow.Cells["gc_configCanali"].Value = setRcChannels(chnCount, dgvRadioControls.CurrentRow.Cells["gc_configCanali"].Value.ToString());
                                        this.dgvRadioControls.CurrentRow.Cells["gc_valoreRoll"].Value = valoreRoll;
                                        saveEditedRows();
                                    }
                                }
                            }
                            else
                            {
                                // The warning lists each checked technology option (fixed, DIP
                                // switch, rolling) on its own line, starting with a dash.
                                String msg = "\n";
                                if (Fixed.Checked) msg += '-' + Fixed.Text + '\n';
                                if (DIPsw.Checked) msg += '-' + DIPsw.Text + '\n';
                                if (Rolling.Checked) msg += '-' + Rolling.Text + '\n';
                                if (opStd.Checked)
                                {
                                    MessageBox.Show(All.getKeyValue("msg_InvalidTXCode") + msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    //No Code Found, maybe the device is connected just in time that user approach a TX or the TX has been activated while checking

                                }
                                else
                                {
                                    MessageBox.Show(All.getKeyValue("msg_InvalidEnc"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    //No Code Found, maybe the device is connected just in time that user approach a TX or the TX has been activated while checking
                                }
                            }
                        }

                        // The receiver is re-armed until the link device returns 15. After nine
                        // refusals the catch below reports that the pad does not answer.
                        int tries = 0;
                        do
                        {
                            // The tenth pass throws before any tenth enable call, so at most nine
                            // enable attempts are made.
                            if (++tries == 10) throw new TimeoutException(All.getKeyValue("msg_TimeoutException"));
                        } while (DeviceUtilities.EnableRadioReceiver(sp_linkDevice) != DeviceUtilities.C_OK);

                        // "Done" in green is shown once the receiver is re-armed, whether or not a
                        // code was accepted.
                        stb_StatusRX.Text = All.getKeyValue("msg_Done");
                        stb_StatusRX.ForeColor = Color.Green;
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception Ex)
            {
                // Errors from any step, including the re-arm timeout, are shown in an error box;
                // the timer is still restarted below.
                MessageBox.Show(Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The timer is restarted on every path, so polling goes on after both success and
            // errors.
            tmr_CheckRead.Enabled = true;
        }

        //Save batch of TX imported from file, validate/merge batch with current RX's TX list.
        private void btn_FileImport_Click(object sender, EventArgs e)
        {
            //TX Import from .DTC file
            OpenFileDialog dlg = new OpenFileDialog();
            // The reader is declared outside the try so the catch can close it if a read fails
            // partway.
            StreamReader sr = null;

            try
            {
                dlg.Filter = "Files .DTC|*.dtc";

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    String file = dlg.FileName;
                    // The defaults are a 100-position memory with the 200/100 end markers. A 200
                    // memory changes only memType, while a 1000 memory also switches both end
                    // markers.
                    String memType = "100";
                    String endCodes = DeviceUtilities.codesEnd200_100;
                    String endArea = DeviceUtilities.chanAndIDEnd200_100;

                    //Find Memory type: the value of line "3F8" is "FFFF" for a 200ch memory, otherwise it is a 100ch memory
                    String line = "";
                    sr = new StreamReader(file);
                    // This scans forward until a line contains "3F8;". If the file ends first,
                    // ReadLine returns null, Contains throws, and the catch shows the error.
                    while (!line.Contains("3F8;"))
                        line = sr.ReadLine();
                    if (line.Substring(line.IndexOf(";") + 1).Equals("FFFF"))
                    {
                        memType = "200";
                    }
                    //3FF = Firmware Version/HBT / 3F1 keystroke locking / 3F8 button Lock
                    while (!line.Contains("3FF;"))
                        line = sr.ReadLine();
                    //Jump unneded lines
                    for (int i = 0; i < 5; i++)
                    {
                        sr.ReadLine();
                    }
                    //Check for last lines to see if we are plugged to mem below 1001 (ie. is null there you are under 999 if not you are above)
                    line = sr.ReadLine();
                    // After skipping five lines past "3FF;" and reading one more, any content
                    // still left in the stream marks a 1000-position memory.
                    if (!sr.EndOfStream)
                    {
                        memType = "1000";
                        endCodes = DeviceUtilities.codesEnd1000;
                        endArea = DeviceUtilities.chanAndIDEnd1000;
                    }

                    // The reader is closed before importFromFile opens the same file again from
                    // the start.
                    sr.Close();

                    importFromFile(file, memType, endCodes, endArea);
                }
            }
            catch (Exception Ex)
            {
                if (sr != null) sr.Close();
                MessageBox.Show(Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Save batch of TX values in an array to import them into RX TXs list. Full import procedure in a single function.
        private void importFromFile(String filePath, string readMemType, string codesEnd, string chanAndIDEnd)
        {
            //MemoryType, every calls to StreamReader are influentiated by it.
            int maxReadValues = int.Parse(readMemType);

            // A fresh reader starts at the top of the file. Each section below is found by
            // scanning forward, so the sections must appear in the order they are read.
            StreamReader sr = new StreamReader(filePath);

            String sCode = "";
            String rollArea = "";
            String idArea = "";

            //Jump unneded lines
            for (int i = 0; i < 5; i++)
            {
                sr.ReadLine();
            }

            //Init
            int sc = 0;
            // All per-TX arrays are sized to the memory capacity and filled by the same index, so
            // entry i in each array belongs to the i-th code.
            string[] sResult = new string[maxReadValues];
            int[] priorityResult = new int[maxReadValues];
            string[] chnResult = new string[maxReadValues];
            int[] iDResult = new int[maxReadValues];
            int[] rollAreaResult = new int[maxReadValues];
            Boolean[] isFixed = new Boolean[maxReadValues];

            // Only a 100-position memory copies its raw code, ID and roll sections into strings
            // for the receiver row.
            Boolean isHundredMem = (maxReadValues == 100);
            Boolean eof = false;
            String priA = "";
            String priB = "";
            int cnt = 0;
            int FinalCnt = 0;

            //SERIAL NUMBERS / CODE READ AND STORE
            while (!eof && cnt < maxReadValues)
            {
                // Each code takes two lines. A pair whose values both end in "FFFF" ends the list,
                // and the loop also stops at capacity.
                priA = sr.ReadLine(); priB = sr.ReadLine();

                if (priA.EndsWith("FFFF") && priB.EndsWith("FFFF"))
                    eof = true;
                else
                {
                    string sTemp = "";
                    String strPriority = "";
                    if (opPro.Checked)
                    {
                        // In protected mode, the first hex digit of priA's value marks the entry:
                        // "0" is fixed, and any other digit is a priority of digit − 8. For
                        // example, "A" gives 10 − 8 = 2.
                        strPriority = priA.Substring(priA.IndexOf(";") + 1, 1);
                        if (strPriority == "0")
                        {
                            isFixed[cnt] = true;
                        }
                        else
                        {
                            isFixed[cnt] = false;
                            priorityResult[cnt] = int.Parse(strPriority, NumberStyles.HexNumber) - 8;
                        }
                    }
                    else
                    {
                        isFixed[cnt] = false;
                    }

                    // The code is priA's value without its first two characters, followed by
                    // priB's whole value. For example, "0A12" and "3456" give hex "123456", which
                    // is 1193046.
                    sTemp = priA.Substring(priA.IndexOf(";") + 3) + priB.Substring(priB.IndexOf(";") + 1);
                    sc = int.Parse(sTemp, NumberStyles.HexNumber);

                    // This is the same DTS conversion as in the live read: below 1024 the binary
                    // digits are shown as a decimal number next to the code.
                    if (sc < 1024)
                    {
                        //It is DTS serial number
                        int n = sc;
                        int temp = 0;
                        int m = 0;
                        while (n > 0)
                        {
                            if ((n % 2) != 0)
                                temp += (int)Math.Pow(10, m);
                            m++;
                            n /= 2;
                        }
                        sResult[cnt] = sc.ToString(rcFormat) + ": " + temp.ToString(rcFormat);
                    }
                    else
                        //It is Prime serial number
                        sResult[cnt] = sc.ToString(rcFormat);
                    cnt++;
                }
            }

            // FinalCnt keeps the number of codes read. cnt is reused to count how many of them are
            // new to this receiver.
            FinalCnt = cnt;
            cnt = 0;
            int existingRC = 0;

            for (int i = 0; i < FinalCnt; i++)
            {
                int rccount = (int)dsPPC2.tRadio.Compute("Count(CodiceRadio)", "CodiceRadio = '" + sResult[i] + "' AND IdComponente = '" + idRX + "'");
                if (rccount == 0)
                    cnt++;
            }

            // This counts the TX the receiver already has. For example, 40 stored plus 65 new in a
            // 100 memory gives 105, which is rejected as too many.
            int RxExistingTX = (int)dsPPC2.tRadio.Compute("Count(CodiceRadio)", "IdComponente = '" + idRX + "'");

            //Check that the receiver is compatible with the memory to be emulated and Check for free space into memory before adding new RX
            if (RxExistingTX + cnt <= maxReadValues)
            {
                //spostamento da priA e priB in cicli diversi per velocizzare la ricerca
                priA = priB;

                //CHANNELS CONFIGURATION / CODES READ AND STORE
                if (isHundredMem)
                {
                    while (!priA.Contains(DeviceUtilities.codesReserved100))
                        priA = sr.ReadLine();
                    priA = "";
                    do
                    {
                        priA = sr.ReadLine();
                        sCode += priA + '\n';
                    } while (!priA.Contains(codesEnd));
                }
                else
                {
                    while (!priA.Contains(codesEnd))
                        priA = sr.ReadLine();
                }

                eof = false;
                cnt = 0;

                // Each channel/ID pair gives one entry. priA's low four bits select channels, so
                // value 5 (binary 0101) gives "1 - 3 -". priB's hex value is the progressive id.
                while (!eof && cnt < maxReadValues)
                {
                    priA = sr.ReadLine(); priB = sr.ReadLine();
                    String ch1, ch2, ch3, ch4;
                    ch1 = "-"; ch2 = "-"; ch3 = "-"; ch4 = "-";
                    if (priA.EndsWith("FFFF") && priB.EndsWith("FFFF"))
                        eof = true;
                    else
                    {
                        int sTemp = int.Parse(priA.Substring(priA.IndexOf(";") + 1), NumberStyles.HexNumber);

                        if (sTemp % 2 != 0)
                            ch1 = "1";
                        sTemp /= 2;
                        if (sTemp % 2 != 0)
                            ch2 = "2";
                        sTemp /= 2;
                        if (sTemp % 2 != 0)
                            ch3 = "3";
                        sTemp /= 2;
                        if (sTemp % 2 != 0)
                            ch4 = "4";

                        chnResult[cnt] = ch1 + " " + ch2 + " " + ch3 + " " + ch4;
                        iDResult[cnt] = int.Parse(priB.Substring(priB.IndexOf(";") + 1), NumberStyles.HexNumber);
                        cnt++;
                    }
                }

                // The scan continues from the last line read and goes on to the ID area, following
                // the same 100-memory capture pattern as the codes.
                priA = priB;

                //ROLL AREA READ AND STORE
                if (isHundredMem)
                {
                    while (!priA.Contains(DeviceUtilities.chanAndIDReserved100))
                        priA = sr.ReadLine();
                    priA = "";
                    do
                    {
                        priA = sr.ReadLine();
                        idArea += priA + '\n';
                    } while (!priA.Contains(chanAndIDEnd));
                }
                else
                {
                    while (!priA.Contains(chanAndIDEnd))
                        priA = sr.ReadLine();
                }

                eof = false;
                cnt = 0;

                //Read RollArea values
                while (!eof && cnt < maxReadValues)
                {
                    priA = sr.ReadLine();
                    if (priA.EndsWith("FFFF"))
                        eof = true;
                    else
                    {
                        rollAreaResult[cnt] = (int.Parse(priA.Substring(priA.IndexOf(";") + 1), NumberStyles.HexNumber));
                        cnt++;
                    }
                }

                //FIRST NODE PARAMETERS COMPOUND AND UPDATE
                String rollEnd = DeviceUtilities.rollEnd200_100;
                if (readMemType == "1000")
                    rollEnd = DeviceUtilities.rollEnd1000;
                if (isHundredMem)
                {
                    while (!priA.Contains(DeviceUtilities.rollReserved100))
                        priA = sr.ReadLine();
                    priA = "";
                    do
                    {
                        priA = sr.ReadLine();
                        rollArea += priA + '\n';
                    } while (!priA.Contains(rollEnd));
                }
                else
                {
                    while (!priA.Contains(rollEnd))
                        priA = sr.ReadLine();
                }

                while (!priA.Contains("3F0;"))
                    priA = sr.ReadLine();
                // The MK counter is the third character of the "3F0;" value, read as hex. For
                // example, "00B0" gives 11.
                int mkCounter = int.Parse(priA.Split(';')[1].Substring(2, 1), NumberStyles.HexNumber);

                while (!priA.Contains("3F2;"))
                    priA = sr.ReadLine();
                priA = priA.Split(';')[1];
                // The "3F2;" value must suit the receiver's mode: standard needs "FFFF", encrypted
                // needs "0000", and protected needs anything else. If it does not, nothing is
                // added.
                if ((opStd.Checked && priA == "FFFF") || (opEnc.Checked && priA == "0000") || (opPro.Checked && priA != "FFFF" && priA != "0000"))
                {

                    // Rows are added only for codes this receiver does not already have. Codes
                    // already stored are left unchanged, even when their channels or ids differ in
                    // the file.
                    for (int i = 0; i < FinalCnt; i++)
                    {

                        int rccount = (int)dsPPC2.tRadio.Compute("Count(CodiceRadio)", "CodiceRadio = '" + sResult[i] + "' AND IdComponente = '" + idRX + "'");
                        if (rccount == 0)
                        {
                            bsRadio.AddNew();

                            // set the ReadOnly property to false so the
                            // user can set it, and update the cells.
                            this.dgvRadioControls.ReadOnly = false;
                            this.dgvRadioControls.CurrentRow.Cells["gc_codiceRadio"].Value = sResult[i];
                            this.dgvRadioControls.CurrentRow.Cells["gc_configCanali"].Value = chnResult[i];
                            this.dgvRadioControls.CurrentRow.Cells["gc_idComponente"].Value = idRX;
                            this.dgvRadioControls.CurrentRow.Cells["gc_idProgressivo"].Value = iDResult[i];
                            this.dgvRadioControls.CurrentRow.Cells["gc_ValoreRoll"].Value = rollAreaResult[i];
                            this.dgvRadioControls.CurrentRow.Cells["gc_idCatalogo"].Value = ModelloTX.SelectedValue;
                            // Priority is written only for non-fixed entries in protected mode.
                            if (opPro.Checked && !isFixed[i])
                                this.dgvRadioControls.CurrentRow.Cells["gc_priorita"].Value = priorityResult[i];
                            // The last catalog assignment wins: fixed entries get 913 and all
                            // others get the model chosen in ModelloTX.
                            if (isFixed[i])
                                this.dgvRadioControls.CurrentRow.Cells["gc_idCatalogo"].Value = 913;

                            else
                                this.dgvRadioControls.CurrentRow.Cells["gc_idCatalogo"].Value = ModelloTX.SelectedValue;
                        }
                    }

                    saveEditedRows();

                    // RC[0] is this receiver's row. Only the 100-position branch below writes
                    // tComponenti back to the database and reloads it, so the MK counter set here
                    // is saved only in that branch.
                    DataRow[] RC = dsPPC2.tComponenti.Select("IdComponente = '" + idRX + "'");
                    if (opPro.Checked)
                        RC[0]["MKCounter"] = mkCounter;

                    if (isHundredMem)
                    {
                        RC[0]["CodeArea100"] = sCode;
                        RC[0]["IdArea100"] = idArea;
                        RC[0]["RollArea100"] = rollArea;

                        // Update writes the stored areas, and Fill then reloads tComponenti from
                        // the database.
                        this.ta_Componenti.Update(dsPPC2.tComponenti);
                        ta_Componenti.Fill(dsPPC2.tComponenti);

                    }

                    CalcolaLocazioniMemFree();
                }
                else
                {
                    MessageBox.Show(All.getKeyValue("msg_IncompatibleRX"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show(All.getKeyValue("msg_TooMuchTX"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // The reader is closed and the TX nodes of this receiver are rebuilt, whichever
            // warning or success branch ran.
            sr.Close();
            fillRadioNodes("IdComponente=" + idRX);
        }

        /// <summary>
        /// The handler changes only button states, calling the three helpers in this order; the
        /// import itself runs elsewhere.
        /// </summary>
        private void btn_MemImport_Click(object sender, EventArgs e)
        {
            lockImpBtns(2);
            setOpBtns(0);
            setImpExpOpBtns();
        }

    }//class END
}//namespace END
