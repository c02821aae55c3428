/*
 * Switches the component form between its main tasks and resets receiver memory. Each main button
 * handler clears caller, locks the main button row with lockMainBtns, picks a toolbar layout with
 * setOpBtns and shows its panels or instruction image. unlockMainBtns restores the row. Grid
 * helpers control which radio-control columns are editable or visible, and whether a click selects
 * a row or a cell. The reset handler confirms with the user, tests the receiver over the serial
 * port, writes a fixed-layout reset file and sends it, showing the result in the status strip.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using ZEN_Manager.Classes;
using ZEN_Manager.Properties;
using ZEN_Manager.Forms;

namespace ZEN_Manager.Forms
{
    public partial class frmComponenti : Form
    {
        //metodi di controllo forms
        private void setOpBtns(int i)
        {
            switch (i)
            {
                case 1:         //edit
                    btnBack.Visible = true;
                    btnDel.Visible = true;
                    btnEdit.Visible = true;
                    btnOK.Visible = false;
                    btnAddTX.Visible = false;
                    btnNew.Visible = true;
                    btnRead.Visible = false;
                    btnSave.Visible = false;
                    btnSelectAll.Visible = false;
                    btnExeOP.Visible = false;
                    btnRadioON.Visible = false;
                    break;
                case 2:         //new
                    btnBack.Visible = true;
                    btnDel.Visible = false;
                    btnEdit.Visible = false;
                    btnOK.Visible = true;
                    btnOK.Image = Resources.ok_48x48;
                    btnAddTX.Visible = true;
                    btnNew.Visible = false;
                    btnRead.Visible = false;
                    btnSave.Visible = false;
                    btnSelectAll.Visible = false;
                    btnExeOP.Visible = false;
                    btnRadioON.Visible = false;
                    break;
                case 3:         //no New, no Save
                    btnBack.Visible = true;
                    btnDel.Visible = false;
                    btnEdit.Visible = true;
                    btnOK.Visible = true;
                    btnOK.Image = Resources.ok_48x48;
                    btnAddTX.Visible = false;
                    btnNew.Visible = false;
                    btnRead.Visible = false;
                    btnSave.Visible = false;
                    btnSelectAll.Visible = false;
                    btnExeOP.Visible = false;
                    btnRadioON.Visible = false;
                    break;
                case 4:         //manage RX
                    btnBack.Visible = true;
                    btnDel.Visible = false;
                    btnEdit.Visible = false;
                    btnOK.Visible = false;
                    btnAddTX.Visible = false;
                    btnNew.Visible = false;
                    btnRead.Visible = true;
                    btnSave.Visible = false;
                    btnSelectAll.Visible = false;
                    btnExeOP.Visible = false;
                    btnRadioON.Visible = true;
                    break;
                case 5:         // op selected RX
                    btnBack.Visible = true;
                    btnDel.Visible = false;
                    btnEdit.Visible = false;
                    btnOK.Visible = false;
                    btnAddTX.Visible = false;
                    btnNew.Visible = false;
                    btnRead.Visible = false;
                    btnSave.Visible = true;
                    btnSelectAll.Visible = false;
                    btnExeOP.Visible = false;
                    btnRadioON.Visible = false;
                    break;
                case 0:         //hide all
                    btnBack.Visible = true;
                    btnDel.Visible = false;
                    btnEdit.Visible = false;
                    btnOK.Visible = false;
                    btnOK.Image = Resources.Save48;
                    btnAddTX.Visible = false;
                    btnNew.Visible = false;
                    btnRead.Visible = false;
                    btnSave.Visible = false;
                    btnSelectAll.Visible = false;
                    btnExeOP.Visible = false;
                    btnRadioON.Visible = false;
                    break;
            }
            // This runs on every call, so a green or red result from an earlier operation is
            // replaced by the black ready text.
            stb_StatusRX.Text = All.getKeyValue("lb_DeviceReady");
            stb_StatusRX.ForeColor = Color.Black;
        }
        private void btnHome_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnCreateEditRX_Click(object sender, EventArgs e)
        {
            // Every main button sets caller back to 0, so panDetails_VisibleChanged skips its site
            // lookup until caller is set to 1 again.
            caller = 0;
            lockMainBtns(1);
            setOpBtns(1);
            panCreateEditRX.Visible = true;
            panTreeView.Visible = true;
            // Selects the first root node, which needs tvComp to hold at least one node.
            tvComp.SelectedNode = tvComp.Nodes[0];
        }
        private void btnReadRX_Click(object sender, EventArgs e)
        {
            caller = 0;
            lockMainBtns(2);
            // Read, backup and restore share this setup: mode 0 hides all toolbar buttons except
            // back, then btnExeOP is shown with a per-task image.
            setOpBtns(0);
            readInstructions.BackgroundImage = Resources.InsertMemToRead;
            readInstructions.Visible = true;
            btnExeOP.Image = Resources.Read48;
            btnExeOP.Visible = true;
        }
        private void btnResetRX_Click(object sender, EventArgs e)
        {
            caller = 0;
            lockMainBtns(3);
            setOpBtns(0);
            // Clears every sub-panel first, so only the reset panel shows inside panCreateEditRX.
            hideCreateEditRXPanels();
            panCreateEditRX.Visible = true;
            panResetMem.Visible = true;
            readInstructions.BackgroundImage = Resources.ResetMemInstr;
            readInstructions.Visible = true;
        }
        private void btnQuickFn_Click(object sender, EventArgs e)
        {
            caller = 0;
            // Lock mode 4 is the one btnBackupMem_Click uses, so the backup button is the one
            // highlighted.
            lockMainBtns(4);
            setOpBtns(0);
            hideCreateEditRXPanels();
            panCreateEditRX.Visible = true;
        }

        /// <summary>
        /// Highlights the main button for the mode (1 create/edit, 2 read, 3 reset, 4 backup, 5
        /// restore) and then disables all five, so no second task can start until unlockMainBtns
        /// runs. Only modes 1 to 3 remove the form background image.
        /// </summary>
        private void lockMainBtns(int i)
        {
            switch (i)
            {
                case 1:
                    this.BackgroundImage = null;
                    btnCreateEditRX.BackColor = SystemColors.AppWorkspace;
                    break;
                case 2:
                    this.BackgroundImage = null;
                    btnReadRX.BackColor = SystemColors.AppWorkspace;
                    break;
                case 3:
                    this.BackgroundImage = null;
                    btnResetRX.BackColor = SystemColors.AppWorkspace;
                    break;
                case 4:
                    btnBackupMem.BackColor = SystemColors.AppWorkspace;
                    break;
                case 5:
                    btnRestoreMem.BackColor = SystemColors.AppWorkspace;
                    break;
            }
            // Hiding btnHome means the form can't be closed from there while a task is open.
            btnCreateEditRX.Enabled = btnReadRX.Enabled = btnResetRX.Enabled = btnBackupMem.Enabled = btnRestoreMem.Enabled = false;
            tsOpButtons.Visible = true;
            btnHome.Visible = false;
        }
        /// <summary>
        /// Reverses lockMainBtns: clears the highlights, re-enables the five buttons, hides the
        /// toolbar and shows btnHome, then resets the status strip.
        /// </summary>
        private void unlockMainBtns()
        {
            btnCreateEditRX.BackColor
            = btnReadRX.BackColor
            = btnResetRX.BackColor 
            = btnBackupMem.BackColor
            = btnRestoreMem.BackColor
            = Color.Transparent;
            btnCreateEditRX.Enabled = btnReadRX.Enabled = btnResetRX.Enabled = btnBackupMem.Enabled = btnRestoreMem.Enabled = true;
            tsOpButtons.Visible = false;
            btnHome.Visible = true;
            stb_StatusRX.Text = All.getKeyValue("lb_DeviceReady");
            stb_StatusRX.ForeColor = Color.Black;
        }
        /// <summary>
        /// Switches the user data and radio note columns between editable with white cells and
        /// read-only with light grey cells.
        /// </summary>
        private void DGVsetEdit(bool enable)
        {
            if (enable)
            {
                dgvRadioControls.Columns["gc_DatiUtente"].DefaultCellStyle.BackColor = Color.White;
                dgvRadioControls.Columns["gc_NoteRadio"].DefaultCellStyle.BackColor = Color.White;
                dgvRadioControls.Columns["gc_DatiUtente"].ReadOnly = false;
                dgvRadioControls.Columns["gc_NoteRadio"].ReadOnly = false;
            }
            else
            {
                dgvRadioControls.Columns["gc_DatiUtente"].DefaultCellStyle.BackColor = SystemColors.ControlLight;
                dgvRadioControls.Columns["gc_NoteRadio"].DefaultCellStyle.BackColor = SystemColors.ControlLight;
                dgvRadioControls.Columns["gc_DatiUtente"].ReadOnly = true;
                dgvRadioControls.Columns["gc_NoteRadio"].ReadOnly = true;
            }

        }
        /// <summary>
        /// panCreateEditRX is not among these ten panels, so callers set it visible themselves
        /// afterwards.
        /// </summary>
        private void hideCreateEditRXPanels()
        {
            panPagesInfo.Visible = panTreeView.Visible = panRXRead.Visible 
                 = panDetails.Visible = panCheckModes.Visible = panSiteID.Visible = panTXAssociate.Visible
                = panAssTXBtns.Visible = panAssTXOpts.Visible = panAssTXSave.Visible = false;
        }

        /// <summary>
        /// Opens the master key import dialog modally for the current receiver id, passing 2 as the
        /// TPMS value when opPro is checked and 1 otherwise.
        /// </summary>
        private void btnMasterKeyRegister_Click(object sender, EventArgs e)
        {
            int TPMSenable = 1;
            if (opPro.Checked)
            {
                TPMSenable = 2;
            }
            frmImportMasterKeys mkl = new frmImportMasterKeys(this.idRX, TipoMemoria.Text, currentuser, TPMSenable);
            mkl.ShowDialog(this);
        }
        /// <summary>
        /// Checking the box enables lock-on-site and shows the register button and its spacer, and
        /// unchecking it reverses all three. On enable, a DBNull or null MKCounter on the current
        /// bound row becomes 0, while an existing count is kept.
        /// </summary>
        private void MKEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (MKEnable.Checked)
            {
                MKLockOnSite.Enabled = true;
                DataRowView drv = (DataRowView)bsComp.Current;
                if ((drv["MKCounter"] != DBNull.Value) && (drv["MKCounter"] != null))
                {
                    //do nothing
                }
                else
                {
                    drv["MKCounter"] = 0;
                }
                btnMasterKeyRegister.Visible = true;
                spacer4.Visible = true;
            }
            else
            {
                MKLockOnSite.Enabled = false;
                btnMasterKeyRegister.Visible = false;
                spacer4.Visible = false;
            }
        }

        /// <summary>
        /// Nothing happens unless the user answers OK. The port stays open across the connection
        /// test and the transfer. It is closed on both result paths and in the catch, which also
        /// closes a half-written file.
        /// </summary>
        private void pbResetButton_Click(object sender, EventArgs e)
        {
            StreamWriter resetFile = null;
            try
            {
                DialogResult d = MessageBox.Show(All.getKeyValue("msg_RXReset"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (d == System.Windows.Forms.DialogResult.OK)
                {
                    stb_StatusRX.Text = deviceWorking;
                    stb_StatusRX.ForeColor = System.Drawing.Color.Blue;
                    // DoEvents lets the blue working status paint before the serial calls block
                    // the UI thread.
                    System.Windows.Forms.Application.DoEvents();
                    // Opening a SerialPort that is already open throws, hence the check.
                    if (sp_linkDevice.IsOpen == false) sp_linkDevice.Open();
                    BitArray receiverType = DeviceUtilities.TestConnection(sp_linkDevice);
                    // A null result or a clear bit 2 skips the file and shows the timeout message.
                    if (receiverType != null && receiverType[2])
                    {
                        // The file is overwritten on each reset. If the DTC_Files folder is
                        // missing, StreamWriter throws and the catch shows the error.
                        string resetfileName = Application.StartupPath + "\\DTC_Files\\reset.dtc";
                        resetFile = new StreamWriter(resetfileName);
                        string header = "";
                        string stopAddress = "";
                        string settingsBlock = "";
                        // currentLine always holds the next address as six zero-padded upper-case
                        // hex digits, rebuilt from qCount after each increment.
                        string currentLine = "000000";
                        int qCount = 0;
                        int checkdigit = 0;
                        // Bit 0 of the connection test picks which of the two fixed layouts is
                        // written. The start value of the check digit belongs to its header block,
                        // so the two values must be changed together.
                        if (receiverType[0])
                        {
                            header = DeviceUtilities.header200_100;
                            checkdigit = 163;
                            stopAddress = "3F8;";
                            settingsBlock = "0003F8;FFFF\n0003F9;189D\n0003FA;189D\n0003FB;AA09\n0003FC;0000\n0003FD;0000\n0003FE;0000\n0003FF;0000";
                        }
                        else
                        {
                            header = DeviceUtilities.header1000;
                            checkdigit = 192;
                            stopAddress = "13F8;";
                            settingsBlock = "0013F8;FFFF\n0013F9;189D\n0013FA;189D\n0013FB;AA09\n0013FC;0000\n0013FD;0000\n0013FE;0000\n0013FF;0000";
                        }
                        resetFile.WriteLine(header);
                        resetFile.Flush();
                        // Writes one filler line per address from 000000 up to the one before the
                        // stopAddress, so with "3F8;" that is 0x3F8 (1016) lines. The match is
                        // a substring test on the six-digit address plus ";", e.g. "0003F8;"
                        // contains "3F8;", and no lower address ends that way.
                        while ((currentLine + ";").Contains(stopAddress) == false)
                        {
                            resetFile.WriteLine(currentLine + ";FFFF");
                            resetFile.Flush();
                            // Each filler line adds 510 mod 256, that is 254, to the check digit.
                            // The bit 0 layout's 1016 lines add 16 in all (163 to 179), and the
                            // other layout's 5112 lines also add 16 (192 to 208).
                            checkdigit = checkdigit + 510;
                            checkdigit %= 256;
                            qCount++;
                            currentLine = qCount.ToString("X");
                            while (currentLine.Length < 6) currentLine = "0" + currentLine;
                        }
                        resetFile.WriteLine(settingsBlock);
                        resetFile.Flush();
                        // settingsBlock already wrote eight lines from the stop address, so the counter
                        // jumps past them to stay in step with the next address to write.
                        qCount = qCount + 8;                                   // aggiungi i byte residui della configmaster
                        // qCount goes from 1016 to 1024 (address 000400) with the bit 0 layout, or
                        // from 5112 to 5120 (001400) with the other.
                        currentLine = qCount.ToString("X");
                        while (currentLine.Length < 6) currentLine = "0" + currentLine;
                        // Only the bit 0 layout writes an extra 000400;0000 line, which moves the
                        // next address to 000401.
                        if (receiverType[0])
                        {
                            resetFile.WriteLine(currentLine + ";0000");
                            qCount++;
                            currentLine = qCount.ToString("X");
                            while (currentLine.Length < 6) currentLine = "0" + currentLine;
                        }
                        // 1051 mod 256 is 27, so the bit 0 layout ends at 179 + 27 = 206 (CE) and
                        // the other at 208 + 27 = 235 (EB). A value below 256 has at most two hex
                        // digits.
                        checkdigit = checkdigit + 1051;                        // aggiungi ai vari byte di configmaster la somma della parte residua
                        checkdigit %= 256;
                        string verText = checkdigit.ToString("X");
                        while (verText.Length < 2) verText = "0" + verText;
                        // Each pass writes the address before advancing qCount. The fifth line
                        // carries 00 plus the check digit, e.g. 000405;00CE for the bit 0 layout
                        // or 001404;00EB for the other.
                        for (int i = 0; i < 5; i++)
                        {
                            resetFile.Write(currentLine + ";");
                            qCount++;
                            currentLine = qCount.ToString("X");
                            while (currentLine.Length < 6) currentLine = "0" + currentLine;
                            if (i == 4) resetFile.WriteLine("00" + verText); else resetFile.WriteLine("0000");
                        }
                        // The file is closed before the transfer, so its full content is on disk
                        // when sendFileToReceiver is given the file name.
                        resetFile.Close();
                        bool result = DeviceUtilities.sendFileToReceiver(sp_linkDevice, resetfileName);
                        if (result)
                        {
                            stb_StatusRX.Text = All.getKeyValue("msg_Done");
                            stb_StatusRX.ForeColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            stb_StatusRX.Text = All.getKeyValue("msg_WritingFailed");
                            stb_StatusRX.ForeColor = System.Drawing.Color.Red;
                            MessageBox.Show(All.getKeyValue("msg_somethingWentWrong"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(All.getKeyValue("msg_TimeoutException"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    sp_linkDevice.Close();
                }
            }
            catch (Exception err)
            {
                sp_linkDevice.Close();
                if (resetFile != null) resetFile.Close();
                MessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Together with MouseUp, this swaps the pressed and idle images. Refresh repaints at once
        /// rather than at the next paint cycle.
        /// </summary>
        private void pbResetButton_MouseDown(object sender, MouseEventArgs e)
        {
            pbResetButton.BackgroundImage = Resources.RedResetClicked;
            pbResetButton.Refresh();
        }
        private void pbResetButton_MouseUp(object sender, MouseEventArgs e)
        {
            pbResetButton.BackgroundImage = Resources.RedResetIdle;
            pbResetButton.Refresh();
        }
        private void btnBackupMem_Click(object sender, EventArgs e)
        {
            caller = 0;
            lockMainBtns(4);
            setOpBtns(0);
            readInstructions.BackgroundImage = Resources.InsertMemToRead;
            readInstructions.Visible = true;
            btnExeOP.Image = Resources.Read48;
            btnExeOP.Visible = true;
        }
        /// <summary>
        /// Same setup as backup, but with the write instructions and the Write48 image.
        /// </summary>
        private void btnRestoreMem_Click(object sender, EventArgs e)
        {
            caller = 0;
            lockMainBtns(5);
            setOpBtns(0);
            readInstructions.BackgroundImage = Resources.InsertMemToWrite;
            readInstructions.Visible = true;
            btnExeOP.Image = Resources.Write48;
            btnExeOP.Visible = true;
        }

        /// <summary>
        /// The priority column shows only when opPro is checked. This handler reads opPro only at
        /// the moment the grid becomes visible.
        /// </summary>
        private void dgvRadioControls_VisibleChanged(object sender, EventArgs e)
        {
            if (dgvRadioControls.Visible)
            {
                if (opPro.Checked)
                {
                    dgvRadioControls.Columns["gc_priorita"].Visible = true;
                }
                else
                {
                    dgvRadioControls.Columns["gc_priorita"].Visible = false;
                }
            }
        }

        /// <summary>
        /// Runs when the panel is shown and when it is hidden. With caller at 1, it selects the
        /// site id that GetIDFromNode returns for the selected node's name, so a node must be
        /// selected.
        /// </summary>
        private void panDetails_VisibleChanged(object sender, EventArgs e)
        {
            if (caller == 1)
            {
                IdImpianto.SelectedValue = GetIDFromNode(tvComp.SelectedNode.Name, 0);
            }
        }

        /// <summary>
        /// Columns 0 to 4 switch the grid to full-row selection, and columns 5 and up switch it to
        /// single-cell selection. rowSelected records the mode before the switch. The clicked row
        /// or cell is selected by hand only when the mode actually changed. Example: in row mode, a
        /// click at row 3, column 6 switches to cell mode and selects that cell.
        /// </summary>
        private void dgvRadioControls_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            bool rowSelected = (dgvRadioControls.SelectionMode == DataGridViewSelectionMode.FullRowSelect);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.ColumnIndex < 5)  // full cell, can process row
            {
                dgvRadioControls.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                if (rowSelected == false) dgvRadioControls.Rows[e.RowIndex].Selected = true;
            }
            else
            {

                if (e.ColumnIndex >= 0 && e.RowIndex >= 0) // cell in rows, can process cell
                {
                    dgvRadioControls.SelectionMode = DataGridViewSelectionMode.CellSelect;
                    if (rowSelected == true) dgvRadioControls.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                }
                else
                {
                    // A row-header click (column -1) selects the row without changing the mode. A
                    // column-header click (row -1) does nothing.
                    if (e.RowIndex >= 0) dgvRadioControls.Rows[e.RowIndex].Selected = true;  // cell in header, just selects row
                }
            }
        }

        /// <summary>
        /// Disposes the designer components container when called with disposing true, then lets
        /// Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
