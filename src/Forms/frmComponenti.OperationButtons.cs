/*
 * Drives the component form's toolbar buttons as a state machine keyed on the caller field. Each
 * click handler switches on caller, does that state's action, and usually moves caller on: 0 to 1
 * or 4 to 5 on New, 0 to 1 or 2 to 3 on Edit, 1 or 5 to 2 after a successful SalvaComponente, and
 * back down on Back. In state 3, the Read button pulls a transmitter's data from the serial link.
 * It stores the data as a new tRadio row of receiver idRX and sends a derived ID packet sequence
 * back to the device. The helpers at the end show, hide, enable and highlight the import/export
 * buttons. An AppWorkspace background marks the selected button, and setImpExpOpBtns reads that
 * colour back to choose its mode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Windows.Forms;

using Microsoft.VisualBasic;

using ZEN_Manager.Classes;

namespace ZEN_Manager.Forms
{
    public partial class frmComponenti : Form
    {
        #region Write/Edit RX procedures

        /// <summary>
        /// Only caller state 3 does anything here; clicks in any other state fall through the
        /// switch with no effect. In that state it reads packets from the device, builds a new
        /// transmitter record, saves it, and writes a six-packet sequence back over sp_linkDevice.
        /// Status text and message boxes report the outcome.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            switch (this.caller)
            {
                case 3:
                    try
                    {
                        #region Define variables

                        // Set when a link-level call (ReadRCFlash or FullRCWrite) does not return
                        // C_OK, which ret does not capture; the final check treats it as a failure
                        // alongside ret values of 256 and above.
                        bool goOut = false;
                        // Each ReadDataPacket/SendDataPacket call takes ret as its third argument
                        // and replaces it with its result. A value below 256 lets the exchange
                        // continue, 256 is reported as a checksum mismatch and 257 as a timeout.
                        int ret = 0;
                        int linkResult;

                        // tempVect is scratch space for discarded reads and then carries each
                        // outgoing packet; locations keeps the second packet read; remoteID is
                        // assembled from locations and the site ID and copied into tempVect for
                        // sending.
                        byte[] tempVect = new byte[10];
                        byte[] locations = new byte[10];
                        byte[] remoteID = new byte[10];

                        int txCode, subCounter;
                        string codiceRadio;

                        #endregion
                        #region Connect and unlock CRC

                        // An already open port is closed and reopened rather than reused, so the
                        // exchange below runs on a freshly opened port.
                        if (!this.sp_linkDevice.IsOpen)
                            this.sp_linkDevice.Open();
                        else
                        {
                            this.sp_linkDevice.Close();
                            this.sp_linkDevice.Open();
                        }

                        #endregion
                        #region Read contents of chosen RX

                        // Nothing is read unless this call returns C_OK; any other result skips
                        // straight to the failure report through goOut.
                        linkResult = DeviceUtilities.ReadRCFlash(this.sp_linkDevice);

                        if (linkResult == DeviceUtilities.C_OK)
                        {
                            // Application.DoEvents lets the status bar repaint before the blocking
                            // serial reads start.
                            this.stb_StatusRX.Text = All.getKeyValue("lb_Status_ReadingFLASH");
                            this.stb_StatusRX.ForeColor = Color.Blue;
                            Application.DoEvents();

                            // Three packets are read in order, each only if the previous one
                            // succeeded. Only the second, in locations, is kept; the first and
                            // third land in tempVect, which is cleared before sending.
                            ret = DeviceUtilities.ReadDataPacket(sp_linkDevice, tempVect, ret, 50);
                            if (ret < 256)
                            {
                                ret = DeviceUtilities.ReadDataPacket(sp_linkDevice, locations, ret, 50);
                                if (ret < 256)
                                    ret = DeviceUtilities.ReadDataPacket(sp_linkDevice, tempVect, ret, 50);
                            }

                            // remoteID takes bytes 1-3 of the read packet unchanged. The same
                            // three bytes form txCode below, so the written ID and the stored
                            // CodiceRadio share them.
                            remoteID[0] = 0x83;
                            remoteID[1] = locations[1];
                            remoteID[2] = locations[2];
                            remoteID[3] = locations[3];

                            // The site's family ID is formatted as hex and left-padded to four
                            // digits, then split into two bytes. For example 0x2A gives "2A", then
                            // "002A", so remoteID[4] = 0x00 and remoteID[5] = 0x2A.
                            string SID = DeviceUtilities.getFamilyIDPlainTxt(this.SiteID.Text).ToString("X");
                            while (SID.Length < 4)
                                SID = "0" + SID;
                            
                            remoteID[4] = (byte)(Int32.Parse(SID.Substring(0, 2), System.Globalization.NumberStyles.HexNumber));
                            remoteID[5] = (byte)(Int32.Parse(SID.Substring(2, 2), System.Globalization.NumberStyles.HexNumber));

                            // cod7B becomes the high hex digit of remoteID[6] in the packets built
                            // below: "D" when locations[4] exceeds 4, otherwise "5". With
                            // locations[4] = 6 the first ID packet's byte 6 is 0xDE.
                            String cod7B = "";
                            if (locations[4] > 0x04)
                                cod7B = "D";
                            else
                                cod7B = "5";

                            // Byte 8 is copied from the read packet with its top bit forced on:
                            // 0x05 becomes 0x85, while 0x90 stays 0x90.
                            remoteID[7] = remoteID[9] = 0x00;
                            remoteID[8] = locations[8];
                            if (remoteID[8] < 0x80)
                                remoteID[8] += 0x80;

                            #endregion
                            #region Transmit data

                            this.stb_StatusRX.Text = All.getKeyValue("lb_Status_Writing");
                            this.stb_StatusRX.ForeColor = Color.Blue;
                            Application.DoEvents();

                            // The buffer is cleared so the first packet sent is all zeros apart
                            // from byte 2; leftover bytes from the third read would otherwise go
                            // out with it.
                            for (int i = 0; i < tempVect.Length; i++)
                                tempVect[i] = 0x00;

                            tempVect[1] = 0x00;
                            tempVect[2] = 0x3C;

                            // subCounter selects which packet is prepared after each successful
                            // send and limits the send loop to six passes.
                            subCounter = 0;

                            // Calcola rxkey
                            txCode = (locations[1] * 256 * 256) + (locations[2] * 256) + locations[3];
                            // txCode joins locations[1..3] big-endian. For example 0x12, 0x34,
                            // 0x56 give 0x123456 = 1193046, which is formatted with rcFormat to
                            // become the CodiceRadio stored for the transmitter.
                            codiceRadio = txCode.ToString(this.rcFormat);

                            // Saving and sending happen only when all reads succeeded and the PRO
                            // option is selected. Otherwise the else branch shows an invalid-code
                            // message that lists whichever of Fixed, DIPsw and Rolling are
                            // checked.
                            if (ret < 256 &&
                                this.opPro.Checked)
                            {
                                // ret is reset to 0 so the send loop starts fresh regardless of
                                // what the last read returned.
                                ret = 0;
                                // cerca se è già presente la chiave nel DB:
                                int rccount = (int)dsPPC2.tRadio.Compute("Count(CodiceRadio)", "CodiceRadio = '" + codiceRadio + "' AND IdComponente = " + this.idRX);
                                if (rccount == 0)
                                {
                                    // cerca il max IdProgressivo del ricevitore
                                    object res = dsPPC2.tRadio.Compute("Max(IdProgressivo)", "IdComponente = " + this.idRX);
                                    int max = 0;
                                    if (res != DBNull.Value)
                                        max = (int)res;

                                    #region Ensure transmitters RAM is not full

                                    // TipoMemoria.Text is read as the receiver's capacity. With
                                    // "200", max = 199 allows a new row numbered 200, while max =
                                    // 200 shows the memory-full warning and sends nothing.
                                    if (max < (Int32.Parse(this.TipoMemoria.Text))) // Non è piena
                                    {

                                        // The cell writes below go through
                                        // dgvRadioControls.CurrentRow, so they rely on AddNew
                                        // having made the new record the grid's current row.
                                        this.bsRadio.AddNew();

                                        this.dgvRadioControls.ReadOnly = false;

                                        this.dgvRadioControls.CurrentRow.Cells["gc_codiceRadio"].Value = codiceRadio;
                                        this.dgvRadioControls.CurrentRow.Cells["gc_configCanali"].Value = "1 2 3 4";
                                        this.dgvRadioControls.CurrentRow.Cells["gc_idComponente"].Value = idRX;
                                        this.dgvRadioControls.CurrentRow.Cells["gc_idProgressivo"].Value = max + 1;

                                        // The rolling value is bytes 6 and 7 big-endian: 0x01 and
                                        // 0x2C give 300.
                                        int roll = (locations[6] * 256) + locations[7];
                                        this.dgvRadioControls.CurrentRow.Cells["gc_valoreRoll"].Value = roll;
                                        this.dgvRadioControls.CurrentRow.Cells["gc_priorita"].Value = 0;
                                        this.dgvRadioControls.CurrentRow.Cells["gc_idCatalogo"].Value = ModelloTX.SelectedValue;

                                        // The row is saved and the free-location count refreshed
                                        // before anything is written to the device, so the record
                                        // stays in the database even if the transmission below
                                        // fails.
                                        saveEditedRows();

                                        CalcolaLocazioniMemFree();

                                        #endregion

                                        #region Compose packet and send

                                        // Writing starts only if the device accepts FullRCWrite;
                                        // otherwise goOut reports the failure without sending.
                                        linkResult = DeviceUtilities.FullRCWrite(sp_linkDevice);
                                        if (linkResult == DeviceUtilities.C_OK)
                                        {
                                            // Each pass sends the current tempVect and then
                                            // prepares the next packet. The six sends are the
                                            // zeroed packet with byte 2 set, four remoteID copies
                                            // differing only in byte 6, and a zeroed packet
                                            // carrying the last ret in byte 9. The loop stops
                                            // early on the first send that returns 256 or more.
                                            while (ret < 256 && subCounter < 6)
                                            {
                                                ret = DeviceUtilities.SendDataPacket(sp_linkDevice, tempVect, ret, 110);

                                                if (ret < 256)
                                                {
                                                    // cod2B becomes the low hex digit of byte 6 in the
                                                    // second ID packet: "7" when locations[4] is even,
                                                    // "D" when odd. With cod7B "D" that gives 0xD7 or
                                                    // 0xDD.
                                                    String cod2B = (locations[4] % 2 == 0) ? "7" : "D";

                                                    switch (subCounter)
                                                    {
                                                        // The four ID packets differ only in byte 6, whose
                                                        // low digit is E, cod2B, D and B in turn after the
                                                        // shared cod7B high digit; with cod7B "5" they are
                                                        // 0x5E, 0x57 or 0x5D, 0x5D and 0x5B.
                                                        case 0:
                                                            remoteID[6] = (byte)(Int32.Parse(cod7B + "E", System.Globalization.NumberStyles.HexNumber));
                                                            remoteID.CopyTo(tempVect, 0);
                                                            break;
                                                        case 1:
                                                            remoteID[6] = (byte)(Int32.Parse(cod7B + cod2B, System.Globalization.NumberStyles.HexNumber));
                                                            remoteID.CopyTo(tempVect, 0);
                                                            break;
                                                        case 2:
                                                            remoteID[6] = (byte)(Int32.Parse(cod7B + "D", System.Globalization.NumberStyles.HexNumber));
                                                            remoteID.CopyTo(tempVect, 0);
                                                            break;
                                                        case 3:
                                                            remoteID[6] = (byte)(Int32.Parse(cod7B + "B", System.Globalization.NumberStyles.HexNumber));
                                                            remoteID.CopyTo(tempVect, 0);
                                                            break;
                                                        // Passes four and five rebuild the closing packet:
                                                        // all zeros except byte 9, which holds the result of
                                                        // the send just made.
                                                        default:
                                                            for (int i = 0; i < tempVect.Length; i++)
                                                                tempVect[i] = 0x00;

                                                            tempVect[9] = (byte)ret;

                                                            break;
                                                    }
                                                    subCounter++;
                                                }
                                            }
                                        }
                                        else
                                            goOut = true;

                                        #endregion
                                    }
                                    else // è piena
                                        System.Windows.Forms.MessageBox.Show(All.getKeyValue("msg_MemoryFull"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else // è già presente
                                    System.Windows.Forms.MessageBox.Show(All.getKeyValue("msg_ExistingTX"), this.Text, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning);
                            }
                            else // codice sbagliato
                            {
                                // Each checked code type adds its own "-label" line, so the
                                // warning names the transmitter kinds the user selected.
                                string tipo = "\n";
                                if (this.Fixed.Checked)
                                    tipo += "-" + this.Fixed.Text + "\n";
                                if (this.DIPsw.Checked)
                                    tipo += "-" + this.DIPsw.Text + "\n";
                                if (this.Rolling.Checked)
                                    tipo += "-" + this.Rolling.Text + "\n";

                                System.Windows.Forms.MessageBox.Show(All.getKeyValue("msg_InvalidTXCode") + tipo + ".", this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            }

                            #endregion
                        }
                        else
                            goOut = true;
                        #region Show results of actions

                        // A failure is reported when a link call failed or any packet call
                        // returned 256 or more. Only 256 and 257 add a specific reason; a goOut
                        // failure with a lower ret shows just the generic text.
                        if (goOut || ret >= 256)
                        {
                            String message = All.getKeyValue("msg_somethingWentWrong") + "\n\n";
                            switch (ret)
                            {
                                case (256):
                                    message += All.getKeyValue("msg_checksumNotEqual");
                                    break;
                                case (257):
                                    message += All.getKeyValue("msg_TimeoutException");
                                    break;
                            }

                            System.Windows.Forms.MessageBox.Show(message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

                            this.stb_StatusRX.Text = All.getKeyValue("msg_WritingFailed");
                            this.stb_StatusRX.ForeColor = Color.Red;
                        }
                        else
                        {
                            this.stb_StatusRX.Text = All.getKeyValue("msg_Done");
                            this.stb_StatusRX.ForeColor = Color.Green;
                        }
                        Application.DoEvents();

                        // The port is closed and the tree rebuilt for this receiver on the normal
                        // path; the catch block closes the port too but does not refresh the tree.
                        this.sp_linkDevice.Close();
                        this.fillRadioNodes("IdComponente=" + this.idRX);

                        #endregion
                    }
                    catch (Exception)
                    {
                        // Any exception during the exchange, including parse or database errors,
                        // is reported with the timeout message.
                        System.Windows.Forms.MessageBox.Show(All.getKeyValue("msg_TimeoutException"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);

                        this.sp_linkDevice.Close();
                        this.stb_StatusRX.Text = All.getKeyValue("msg_WritingFailed");
                        this.stb_StatusRX.ForeColor = Color.Red;

                        Application.DoEvents();
                    }
                    break;
            }
        }

        #endregion
        #region Database procedures

        #region btnNewComponent section

        /// <summary>
        /// Starts creating a receiver. State 0 opens a blank form and moves to state 1. State 4
        /// moves to state 5 and pre-fills the form from the receiver just read: for PRO it first
        /// asks for a matching site ID, for PDP it copies the read switch settings.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            hideCreateEditRXPanels();

            switch (this.caller) // Create new RX
            {
                case 0: // Create RX from Menu
                    NuovoRicevitore();

                    // In state 0 both name and memory type are editable, whereas the state-4
                    // branches lock TipoMemoria because it comes from the device that was read.
                    this.ReceiverName.Enabled = this.TipoMemoria.Enabled = true;
                    this.tsb_refresh.Enabled = false;
                    if (this.opPro.Checked)
                        this.panSiteID.Visible = true;
                    else
                        this.panCheckModes.Visible = true;
                    // Only one of panSiteID and panCheckModes is made visible, depending on opPro;
                    // both are enabled so the user can still change mode settings.
                    panSiteID.Enabled = panCheckModes.Enabled = true;

                    this.caller = 1;
                    this.setOpBtns(2);
                    this.btnOK.ToolTipText = All.getKeyValue("btnOK");

                    this.panPagesInfo.Visible = true;
                    this.panDetails.Visible = true;
                    break;
                case 4: // Create RX from Create/Edit RX

                    if (this.rbPRO.Checked)
                    {
                        // Cancelling the InputBox returns an empty string, which ends the loop
                        // below and skips creating the receiver.
                        string prereadSiteID = "";
                        // Call InputBox:
                        prereadSiteID = Microsoft.VisualBasic.Interaction.InputBox(All.getKeyValue("writesiteID"), "Site ID", prereadSiteID, -1, -1);
                        prereadSiteID = prereadSiteID.Trim().ToUpper();
                        // The prompt repeats while the entry is non-empty and either is not 12
                        // characters long or its family ID differs from readSite. Only a matching
                        // 12-character entry goes on to create the receiver.
                        while (prereadSiteID.Length != 0 &&
                            (prereadSiteID.Length != 12 ||
                            DeviceUtilities.getFamilyID(prereadSiteID) != UInt16.Parse(readSite, System.Globalization.NumberStyles.HexNumber)))
                        {
                            // An entry longer than 12 characters is cut to its first 12 before
                            // being offered again as the default, so the user can correct rather
                            // than retype it.
                            if (prereadSiteID.Length > 12)
                                prereadSiteID = prereadSiteID.Substring(0, 12);
                            prereadSiteID = Microsoft.VisualBasic.Interaction.InputBox(All.getKeyValue("writesiteID"), "Site ID", prereadSiteID, -1, -1);
                            prereadSiteID = prereadSiteID.Trim().ToUpper();
                        }
                        // Reaching here with a non-empty entry means the loop accepted it: 12
                        // characters whose family ID matches readSite.
                        if (prereadSiteID != "" && prereadSiteID.Length == 12)
                        {
                            NuovoRicevitore();

                            this.ReceiverName.Enabled = true;
                            this.TipoMemoria.Enabled = this.tsb_refresh.Enabled = false;
                            if (this.opPro.Checked)
                                this.panSiteID.Visible = true;
                            else
                                this.panCheckModes.Visible = true;
                            panSiteID.Enabled = panCheckModes.Enabled = panOpMode.Enabled = false;
                            this.caller = 5;
                            this.setOpBtns(2);
                            this.btnOK.ToolTipText = All.getKeyValue("btnOK");

                            this.panPagesInfo.Visible = true;
                            this.panDetails.Visible = true;

                            // RXReadLocations holds text of the form "used/total"; for example
                            // "37/200" gives temp[1] = "200" and SelectedIndex 1. A total other
                            // than 100, 200 or 1000 leaves the current selection unchanged.
                            string[] temp = this.RXReadLocations.Text.Split('/');
                            switch (temp[1])
                            {
                                case "100":
                                    this.TipoMemoria.SelectedIndex = 0;
                                    break;
                                case "200":
                                    this.TipoMemoria.SelectedIndex = 1;
                                    break;
                                case "1000":
                                    this.TipoMemoria.SelectedIndex = 2;
                                    break;
                            }

                            // The read receiver's site ID and master-key settings are carried into
                            // the new record; when MK is enabled its counter is written straight
                            // into the current bsComp row.
                            this.opPro.Checked = true;
                            this.SiteID.Text = prereadSiteID;

                            // MK param:
                            this.MKEnable.Checked = this.RXMKEnable;
                            if (this.RXMKEnable)
                            {
                                this.MKEnable.CheckState = CheckState.Checked;
                                DataRowView r = (DataRowView)this.bsComp.Current;
                                r["MKCounter"] = RXMKCounter;
                            }
                            else
                                this.MKEnable.CheckState = CheckState.Unchecked;

                            this.MKLockOnSite.Checked = this.RXMKLockOnSite;
                            if (this.RXMKLockOnSite)
                                this.MKLockOnSite.CheckState = CheckState.Checked;
                            else
                                this.MKLockOnSite.CheckState = CheckState.Unchecked;
                        }
                    }
                    else // PDP mode
                    {
                        // Read config:
                        NuovoRicevitore();

                        this.ReceiverName.Enabled = true;
                        this.TipoMemoria.Enabled =
                            this.tsb_refresh.Enabled = false;
                        if (this.opPro.Checked)
                            this.panSiteID.Visible = true;
                        else
                            this.panCheckModes.Visible = true;
                        panSiteID.Enabled = panCheckModes.Enabled = panOpMode.Enabled = false;

                        // Highlights the Create/Edit button with the same AppWorkspace colour the
                        // lock helpers use to mark the selected button.
                        btnReadRX.BackColor = System.Drawing.Color.Transparent;
                        btnCreateEditRX.BackColor = System.Drawing.SystemColors.AppWorkspace;

                        this.caller = 5;
                        this.setOpBtns(2);
                        this.btnOK.ToolTipText = All.getKeyValue("btnOK");

                        this.panPagesInfo.Visible = true;
                        this.panDetails.Visible = true;

                        string[] temp = this.RXReadLocations.Text.Split('/');
                        switch (temp[1])
                        {
                            case "100":
                                this.TipoMemoria.SelectedIndex = 0;
                                break;
                            case "200":
                                this.TipoMemoria.SelectedIndex = 1;
                                break;
                            case "1000":
                                this.TipoMemoria.SelectedIndex = 2;
                                break;
                        }

                        // Switch parameters:
                        this.RemoteLearning.Checked = this.RXReadLearning.Checked;
                        this.RemoteLearning.CheckState = this.RXReadLearning.CheckState;
                        this.Rolling.Checked = this.RXReadRolling.Checked;
                        this.Rolling.CheckState = this.RXReadRolling.CheckState;
                        this.Fixed.Checked = this.RXReadFixed.Checked;
                        this.Fixed.CheckState = this.RXReadFixed.CheckState;
                        this.DIPsw.Checked = this.RXReadDIPSW.Checked;
                        this.DIPsw.CheckState = this.RXReadDIPSW.CheckState;
                    }
                    break;
            }
        }

        #endregion
        #region btnAddComponent section

        /// <summary>
        /// In states 1 and 5 this saves the receiver, moves to state 2 and opens the
        /// transmitter-association panels. It then tries to bring up the device link. State 5 also
        /// loads the newRX.dtc template into the new receiver. A failed save reopens the detail
        /// panels in the same state.
        /// </summary>
        private void btnAddTX_Click(object sender, EventArgs e)
        {
            try
            {
                hideCreateEditRXPanels();
                switch (this.caller)
                {
                    case 1: // Confirm and save

                        // SalvaComponente returning false keeps caller unchanged, so the user can
                        // correct the details and press again.
                        if (SalvaComponente())
                        {
                            this.ReceiverName.Enabled = this.TipoMemoria.Enabled = false;
                            this.caller = 2;
                            this.setOpBtns(3);

                            if (this.dgvRadioControls.Rows.Count == 0)
                                this.btnEdit.Visible = false;

                            this.DGVsetEdit(false);

                            this.panPagesInfo.Visible = true;
                            this.panTXAssociate.Visible = true;
                            this.panAssTXBtns.Visible = true;
                            panOpMode.Enabled = false;

                            // Check if there is an available link with the device

                            if (!this.sp_linkDevice.IsOpen)
                                this.sp_linkDevice.Open();

                            // Bit 6 of the returned status is treated as the device being busy.
                            // When it is clear, EstablishLink is tried and the status bar shows
                            // ready only if it returns C_OK; a failed link leaves the status
                            // unchanged.
                            BitArray status = DeviceUtilities.TestConnection(this.sp_linkDevice);
                            if (!status[6])
                            {
                                if (DeviceUtilities.EstablishLink(this.sp_linkDevice) == DeviceUtilities.C_OK)
                                {
                                    this.stb_StatusRX.Text = All.getKeyValue("lb_DeviceReady");
                                    this.stb_StatusRX.ForeColor = Color.Black;
                                }
                            }
                            else
                            {
                                // The port is closed on a busy device so the next attempt opens it
                                // fresh.
                                System.Windows.Forms.MessageBox.Show(All.getKeyValue("msg_DeviceBusy"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                this.sp_linkDevice.Close();
                            }
                        }
                        else
                        {
                            this.panPagesInfo.Visible = true;
                            this.panDetails.Visible = true;
                            if (this.opPro.Checked)
                                this.panSiteID.Visible = true;
                            else
                                this.panCheckModes.Visible = true;
                        }
                        break;
                    case 5: // Confirm and save

                        if (SalvaComponente())
                        {
                            this.ReceiverName.Enabled = this.TipoMemoria.Enabled = false;
                            this.caller = 2;
                            this.setOpBtns(3);

                            this.DGVsetEdit(false);

                            this.panPagesInfo.Visible = true;
                            this.panTXAssociate.Visible = true;
                            this.panAssTXBtns.Visible = true;
                            panOpMode.Enabled = false;

                            // Check if there is an available link with the device

                            if (!this.sp_linkDevice.IsOpen)
                                this.sp_linkDevice.Open();

                            BitArray status = DeviceUtilities.TestConnection(this.sp_linkDevice);
                            if (!status[6])
                            {
                                if (DeviceUtilities.EstablishLink(this.sp_linkDevice) == DeviceUtilities.C_OK)
                                {
                                    this.stb_StatusRX.Text = All.getKeyValue("lb_DeviceReady");
                                    this.stb_StatusRX.ForeColor = Color.Black;
                                }
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(All.getKeyValue("msg_DeviceBusy"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                this.sp_linkDevice.Close();
                            }

                            // Add exp file on basis of TipoMemoria:
                            string codesEnd = DeviceUtilities.codesEnd200_100;
                            string chanAndIDEnd = DeviceUtilities.chanAndIDEnd200_100;
                            if (this.TipoMemoria.SelectedIndex == 2)
                            {
                                codesEnd = DeviceUtilities.codesEnd1000;
                                chanAndIDEnd = DeviceUtilities.chanAndIDEnd1000;
                            }
                            importFromFile(Application.StartupPath + "\\DTC_Files\\newRX.dtc", this.TipoMemoria.Text, codesEnd, chanAndIDEnd);

                            // Checked after the import because importing the template can add
                            // transmitter rows, which decides whether Edit is offered.
                            if (this.dgvRadioControls.Rows.Count == 0)
                                this.btnEdit.Visible = false;
                        }
                        else
                        {
                            this.panPagesInfo.Visible = true;
                            this.panDetails.Visible = true;
                            if (this.opPro.Checked)
                                this.panSiteID.Visible = true;
                            else
                                this.panCheckModes.Visible = true;
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // Any failure while opening or testing the port is reported as a timeout and the
                // port is closed.
                System.Windows.Forms.MessageBox.Show(All.getKeyValue("msg_TimeoutException"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                this.sp_linkDevice.Close();
            }
        }

        #endregion
        #region btnEditComponent section

        /// <summary>
        /// For transmitter nodes in state 0 it toggles in-place editing of tabDetails. For receiver
        /// nodes it opens the receiver for editing in state 1. In state 2 it switches to
        /// transmitter editing in state 3.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Panels are kept when a transmitter node is selected, because editing it happens
            // inside the already visible details tab.
            if (this.tvComp.SelectedNode.ImageKey != "Trasmettitore")
                hideCreateEditRXPanels();

            switch (this.caller)
            {
                // Edit RX if selected
                case 0:
                    if (this.tvComp.SelectedNode.ImageKey == "Trasmettitore")
                    {
                        // The first click unlocks tabDetails and turns the button into OK; the
                        // second saves, restores the Edit icon and locks the tab again.
                        if (!this.tabDetails.Enabled)
                        {
                            this.btnNew.Visible = this.btnDel.Visible = false;
                            this.btnEdit.Image = global::ZEN_Manager.Properties.Resources.ok_48x48;
                            this.tabDetails.Enabled = true;
                        }
                        else
                        {
                            this.SalvaComponente();
                            this.btnNew.Visible = this.btnDel.Visible = true;
                            this.btnEdit.Image = global::ZEN_Manager.Properties.Resources.Edit48;
                            this.tabDetails.Enabled = false;
                        }
                    }
                    else
                    {
                        this.ReceiverName.Enabled = true;
                        // Memory type stays locked while editing an existing receiver; only its
                        // name can be changed.
                        this.TipoMemoria.Enabled = false;

                        this.tsb_refresh.Enabled = false;
                        if (this.opPro.Checked)
                            this.panSiteID.Visible = true;
                        else
                            this.panCheckModes.Visible = true;
                        panSiteID.Enabled = panCheckModes.Enabled = false;

                        this.caller = 1;
                        this.setOpBtns(2);
                        this.btnOK.ToolTipText = All.getKeyValue("btnOK");

                        this.panPagesInfo.Visible = true;
                        this.panDetails.Visible = true;

                        // ModificaComponente runs before the free-location count is recalculated
                        // and shown, so the count reflects the receiver being edited.
                        ModificaComponente();
                        this.freeLocations.Visible = true;
                        this.CalcolaLocazioniMemFree();
                    }
                    break;
                // Edit TX if selected
                case 2:
                    // State 3 is the one in which btnRead_Click reads and adds transmitters.
                    this.caller = 3;
                    this.setOpBtns(0);
                    this.btnRadioON.Image = global::ZEN_Manager.Properties.Resources.EnableRadioRead48;

                    this.DGVsetEdit(true);

                    this.panPagesInfo.Visible = true;
                    this.panTXAssociate.Visible = true;
                    this.panAssTXOpts.Visible = true;
                    this.panEditTXAss.Visible = this.btn_SetModel.Visible =
                        this.btn_SetChannels.Visible = true;

                    // btnRead is hidden on entering state 3 and is not made visible again within
                    // these handlers.
                    this.btnRead.Visible = false;

                    break;
            }
        }

        #endregion
        #region btnOkComponent section

        /// <summary>
        /// Confirms the current step. States 1 and 5 save and advance to state 2 with the save
        /// panel, and state 5 also imports the template. State 2 moves to state 3. State 4 lets the
        /// user export a copy of the newRX.dtc template.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string originalFilePath;
            switch (this.caller)
            {
                case 1:
                    hideCreateEditRXPanels();

                    if (SalvaComponente())
                    {
                        this.ReceiverName.Enabled = this.TipoMemoria.Enabled = false;
                        this.caller = 2;
                        this.setOpBtns(5);
                        this.panPagesInfo.Visible = true;
                        this.panTXAssociate.Visible = true;
                        this.panAssTXSave.Visible = true;
                        panOpMode.Enabled = false;
                    }
                    else
                    {
                        this.panPagesInfo.Visible = true;
                        this.panDetails.Visible = true;
                        if (this.opPro.Checked)
                            this.panSiteID.Visible = true;
                        else
                            this.panCheckModes.Visible = true;
                    }
                    break;
                case 2:
                    hideCreateEditRXPanels();

                    this.caller = 3;
                    this.setOpBtns(5);
                    this.panPagesInfo.Visible = true;
                    this.panTXAssociate.Visible = true;
                    this.panAssTXSave.Visible = true;
                    break;
                // The template is copied to the chosen path, overwriting any file already there;
                // the template itself is not modified.
                case 4:
                    originalFilePath = Application.StartupPath + "\\DTC_Files\\newRX.dtc";

                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.Filter = "Files .DTC|*.dtc";
                    saveFileDialog1.FileName = "exp.dtc";

                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        string saveFilePath = saveFileDialog1.FileName;
                        saveFileDialog1.AddExtension = (saveFileDialog1.FileName.ToLower().Contains(".dtc") ? false : true);
                        File.Copy(originalFilePath, saveFilePath, true);
                    }
                    break;
                case 5:
                    hideCreateEditRXPanels();

                    // Same as state 1, plus loading the template into the saved receiver with end
                    // markers chosen by memory type.
                    if (SalvaComponente())
                    {
                        this.ReceiverName.Enabled = this.TipoMemoria.Enabled = false;
                        this.caller = 2;
                        this.setOpBtns(5);
                        this.panPagesInfo.Visible = true;
                        this.panTXAssociate.Visible = true;
                        this.panAssTXSave.Visible = true;
                        panOpMode.Enabled = false;

                        // Add exp file on basis of TipoMemoria:
                        string codesEnd = DeviceUtilities.codesEnd200_100;
                        string chanAndIDEnd = DeviceUtilities.chanAndIDEnd200_100;
                        if (this.TipoMemoria.SelectedIndex == 2)
                        {
                            codesEnd = DeviceUtilities.codesEnd1000;
                            chanAndIDEnd = DeviceUtilities.chanAndIDEnd1000;
                        }
                        importFromFile(Application.StartupPath + "\\DTC_Files\\newRX.dtc", this.TipoMemoria.Text, codesEnd, chanAndIDEnd);
                    }
                    else
                    {
                        this.panPagesInfo.Visible = true;
                        this.panDetails.Visible = true;
                        if (this.opPro.Checked)
                            this.panSiteID.Visible = true;
                        else
                            this.panCheckModes.Visible = true;
                    }
                    break;
            }
        }

        #endregion
        #region btnDelComponent section

        /// <summary>
        /// Deletion is only possible in state 0; in every other state the click does nothing.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            switch (this.caller)
            {
                case 0:
                    this.EliminaComponente();
                    break;
            }
        }

        #endregion
        #region btnBackComponent section

        /// <summary>
        /// Steps back one state. This may discard unsaved changes after a confirmation, close the
        /// device link, or save edited transmitter rows, depending on caller.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            switch (this.caller)
            {
                case 0:
                    // A transmitter being edited in place is cancelled after confirmation.
                    // Otherwise state 0 closes the whole Create/Edit panel and unlocks the main
                    // buttons.
                    if (this.panTreeView.Visible &&
                        (this.tvComp.SelectedNode.ImageKey == "Trasmettitore" &&
                        this.tabDetails.Enabled))
                    {
                        if (System.Windows.Forms.MessageBox.Show(All.getKeyValue("cancelWarning"), this.Text, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            this.AnnullaModificheComponente();

                            this.btnNew.Visible = this.btnDel.Visible = true;
                            this.btnEdit.Image = global::ZEN_Manager.Properties.Resources.Edit48;
                            this.tabDetails.Enabled = false;
                        }
                    }
                    else  // Close Create/Edit Receivers from Menu
                    {
                        hideCreateEditRXPanels();
                        this.panCreateEditRX.Visible = false;
                        panResetMem.Visible = false;
                        this.readInstructions.Visible = false;

                        unlockMainBtns();
                    }
                    break;
                case 1:
                case 5:
                    // Leaving creation or editing discards the receiver's changes only when the
                    // user confirms; on Cancel the form stays in state 1 or 5.
                    if (System.Windows.Forms.MessageBox.Show(All.getKeyValue("cancelWarning"), this.Text, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        hideCreateEditRXPanels();
                        this.AnnullaModificheComponente();

                        this.tsb_refresh.Enabled = true;

                        this.setOpBtns(1);
                        this.panTreeView.Visible = true;
                        this.setApplicationBar("sel");
                        this.caller = 0;
                    }
                    break;
                case 2:
                    hideCreateEditRXPanels();

                    this.setOpBtns(2);
                    this.ReceiverName.Enabled = true;
                    this.TipoMemoria.Enabled = false;
                    this.panPagesInfo.Visible = true;
                    this.panDetails.Visible = true;

                    try
                    {
                        // The receiver is disabled and the link closed before the port, reversing
                        // what btnAddTX_Click opened. A timeout here still closes the port and
                        // returns to state 1.
                        DeviceUtilities.DisableReceiver(this.sp_linkDevice);
                        DeviceUtilities.CloseLink(this.sp_linkDevice);
                        this.sp_linkDevice.Close();

                        this.stb_StatusRX.Text = All.getKeyValue("lb_DeviceReady");
                        this.stb_StatusRX.ForeColor = Color.Black;
                    }
                    catch (Exception)
                    {
                        System.Windows.Forms.MessageBox.Show(All.getKeyValue("msg_TimeoutException"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        this.sp_linkDevice.Close();
                    }

                    if (this.opPro.Checked)
                        this.panSiteID.Visible = true;
                    else
                        this.panCheckModes.Visible = true;
                    this.caller = 1;
                    break;
                case 3:
                    hideCreateEditRXPanels();

                    // Edited transmitter rows are saved before the tree is refreshed, so the
                    // refreshed nodes show the edits.
                    saveEditedRows();

                    this.readInstructions.Visible = false;
                    this.fillRadioNodes("IdComponente=" + this.idRX);

                    this.btnBack.Image = global::ZEN_Manager.Properties.Resources.Back48;
                    this.setOpBtns(3);

                    if (this.dgvRadioControls.Rows.Count == 0)
                        this.btnEdit.Visible = false;

                    this.DGVsetEdit(false);

                    this.panPagesInfo.Visible = true;
                    this.panTXAssociate.Visible = true;
                    this.panAssTXBtns.Visible = true;
                    this.panEditTXAss.Visible = this.btn_SetModel.Visible =
                        this.btn_SetChannels.Visible = false;

                    this.pnl_SetChannels.Visible = true;
                    this.caller = 2;

                    break;
                case 4:
                    // Returns from the read view to the read-instructions screen in state 0, with
                    // the execute button back in read mode.
                    this.setOpBtns(0);
                    this.panRXRead.Visible = false;
                    this.readInstructions.BackgroundImage = global::ZEN_Manager.Properties.Resources.InsertMemToRead;
                    this.readInstructions.Visible = true;
                    this.btnExeOP.Image = global::ZEN_Manager.Properties.Resources.Read48;
                    this.btnExeOP.Visible = true;
                    this.caller = 0;
                    break;
            }
        }

        #endregion

        #region btns toggle

        /// <summary>
        /// The import or export mode is chosen from btn_MemExport's background colour. After
        /// lockExportBtns has set it to AppWorkspace the panel shows write instructions; any other
        /// colour shows read instructions.
        /// </summary>
        private void setImpExpOpBtns()
        {
            if (this.btn_MemExport.BackColor == SystemColors.AppWorkspace)
            {
                this.readInstructions.BackgroundImage = global::ZEN_Manager.Properties.Resources.InsertMemToWrite;
                this.btnExeOP.Image = global::ZEN_Manager.Properties.Resources.Write48;
                this.btnExeOP.ToolTipText = All.getKeyValue("btn_MemExport");
            }
            else
            {
                this.readInstructions.BackgroundImage = global::ZEN_Manager.Properties.Resources.InsertMemToRead;
                this.btnExeOP.Image = global::ZEN_Manager.Properties.Resources.Read48;
                this.btnExeOP.ToolTipText = All.getKeyValue("btn_MemImport");
            }
            this.readInstructions.Visible = true;
            this.btnBack.Visible = false;
            this.btnBackOP.Visible = true;
            this.btnExeOP.Visible = true;
        }

        /// <summary>
        /// Hides only the elements that setImpExpOpBtns shows; btnBack visibility is left as it is.
        /// </summary>
        private void hideImpExpOpBtns()
        {
            this.btnBackOP.Visible = this.btnExeOP.Visible = false;
            this.readInstructions.Visible = false;
        }

        /// <summary>
        /// Marks memory export as the selected operation through its AppWorkspace colour, which
        /// setImpExpOpBtns checks, and disables all three export buttons.
        /// </summary>
        private void lockExportBtns()
        {
            this.btn_MemExport.BackColor = SystemColors.AppWorkspace;
            this.btn_MemExport.Enabled = 
                this.btn_FileExport.Enabled =
                this.btn_ExportCSV.Enabled = false;
        }

        private void unlockExportBtns()
        {
            this.btn_MemExport.BackColor = Color.Transparent;
            this.btn_MemExport.Enabled =
                this.btn_FileExport.Enabled =
                this.btn_ExportCSV.Enabled = true;
        }

        /// <summary>
        /// An argument of 1 highlights btn_EnableRead and 2 highlights btn_MemImport; any other
        /// value highlights nothing. All five import buttons are disabled in every case.
        /// </summary>
        private void lockImpBtns(int i)
        {
            switch (i)
            {
                case 1:
                    this.btn_EnableRead.BackColor = SystemColors.AppWorkspace;
                    break;
                case 2:
                    this.btn_MemImport.BackColor = SystemColors.AppWorkspace;
                    break;
            }
            this.btn_EnableRead.Enabled = this.btn_MemImport.Enabled =
                this.btn_FileImport.Enabled = this.btnMergeImport.Enabled =
                this.btnMasterKeyRegister.Enabled = false;
        }

        /// <summary>
        /// Clears both possible highlights set by lockImpBtns and re-enables all five import
        /// buttons.
        /// </summary>
        private void unlockImpBtns()
        {
            this.btn_EnableRead.BackColor = this.btn_MemImport.BackColor = Color.Transparent;
            this.btn_EnableRead.Enabled = this.btn_MemImport.Enabled =
                this.btn_FileImport.Enabled = this.btnMergeImport.Enabled =
                this.btnMasterKeyRegister.Enabled = true;
        }
        #endregion

        #endregion
    }
}
