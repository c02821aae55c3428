/*
 * Runs the memory and device operations of the components form over the serial port sp_linkDevice:
 * writing the form's data into a receiver, backing up a receiver's memory to a .DTC file,
 * restoring such a file, reading a receiver's settings into the form, and exporting transmitter
 * rows to CSV. btnExeOP_Click and endOP pick their branch by checking which mode button currently
 * has the SystemColors.AppWorkspace back color, so that highlight is the shared state that selects
 * the operation. Serial branches open the port if needed, check bits from
 * DeviceUtilities.TestConnection before they move data, and close the port again on success and on
 * error. The caller field ties the read-receiver branch to btnSave_Click, which later disables the
 * receiver and releases the link.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using ZEN_Manager.Classes;
using ZEN_Manager.Data;
using ZEN_Manager.Data.dsListeTableAdapters;
using ZEN_Manager.Data.dsPPC2TableAdapters;
using ZEN_Manager.Properties;

#endregion

namespace ZEN_Manager.Forms
{
    public partial class frmComponenti : Form
    {
        /// <summary>
        /// Writes the form's current data to a DTC file and sends it to the connected receiver, but
        /// only when the memory type chosen in TipoMemoria matches the capacity the receiver
        /// reports; returns true only when the transfer succeeded.
        /// </summary>
        private bool exportToMem()
        {
            try
            {
                // The status text is set and DoEvents is pumped first so the label repaints before
                // the serial calls block the UI thread.
                stb_StatusRX.Text = deviceWorking;
                stb_StatusRX.ForeColor = Color.Blue;
                Application.DoEvents();

                // Capacity is kept as text so it can be compared directly with TipoMemoria.Text;
                // receivers whose first TestConnection bit is clear count as the "1000" type.
                string capacity = "1000";

                /*Cheking receiver before transmit */
                if (!sp_linkDevice.IsOpen) sp_linkDevice.Open();

                // The first bit of the returned BitArray decides the memory family; if
                // TestConnection returned null, indexing it throws and the catch below shows the
                // error and closes the port.
                BitArray ba = DeviceUtilities.TestConnection(sp_linkDevice);
                if (ba[0])
                {
                    // With the first bit set the receiver is taken as "200", and a "100" selection
                    // is also accepted for it. Example: bit set and TipoMemoria "100" gives "100",
                    // a match; bit clear and TipoMemoria "200" leaves "1000", which fails the
                    // check below.
                    capacity = "200";
                    if (TipoMemoria.Text == "100")
                        capacity = TipoMemoria.Text;
                }

                // Only a matching capacity allows the write; otherwise the user gets the
                // incompatible-memory message and nothing is sent.
                if (capacity.Equals(TipoMemoria.Text))
                {
                    // write the file
                    string path = Application.StartupPath + "\\DTC_Files\\exportOnMemory.dtc";
                    // The file under the startup folder's DTC_Files directory is written first and
                    // then sent as a whole, so each export overwrites the previous
                    // exportOnMemory.dtc.
                    exportToFile(path);

                    // send the file
                    bool exported = DeviceUtilities.sendFileToReceiver(sp_linkDevice, path);

                    //update the UI
                    if (exported)
                    {
                        // Success is only reported in the status bar; a failure also shows a
                        // message box.
                        stb_StatusRX.Text = All.getKeyValue("msg_Done");
                        stb_StatusRX.ForeColor = Color.Green;
                    }
                    else
                    {
                        stb_StatusRX.Text = All.getKeyValue("msg_WritingFailed");
                        stb_StatusRX.ForeColor = Color.Red;
                        MessageBox.Show(All.getKeyValue("msg_somethingWentWrong"), Text, MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }

                    // close the com port
                    Application.DoEvents();
                    // The port is closed on every exit path of this method so that later
                    // operations can reopen it cleanly.
                    if (sp_linkDevice.IsOpen) sp_linkDevice.Close();

                    return exported;
                }
                else
                {
                    MessageBox.Show(All.getKeyValue("msg_UncompatibleMemory"), Text, MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    if (sp_linkDevice.IsOpen) sp_linkDevice.Close();
                    return false;
                }
            }
            catch (Exception e)
            {
                // Any exception from the serial port, the file write or the transfer lands here;
                // the port is closed and false is returned, so btnExeOP_Click leaves the export
                // mode active.
                MessageBox.Show(e.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (sp_linkDevice.IsOpen) sp_linkDevice.Close();
                return false;
            }
        }

        private void btn_ExportCSV_Click(object sender, EventArgs e)
        {
            ExportTX();
        }

        /// <summary>
        /// Asks for a target file and writes the rows of dsListe.vExpTX for the current idRX as
        /// semicolon-separated text: a header line of column names, one empty line, then one line
        /// per row. Every field, the last one included, is followed by a ';'.
        /// </summary>
        private void ExportTX()
        {
            StreamWriter fout;
            string linea = "";

            try
            {
                // The default file name is "RX_", the receiver name, "_", and today's date in
                // yyyy-MM-dd format, with a .csv extension.
                sfd_ExpTX.FileName = "RX_" + ReceiverName.Text + "_" + DateTime.Today.ToString("yyyy-MM-dd") + ".csv";
                sfd_ExpTX.Title = All.getKeyValue("tsb_ExportTX");
                sfd_ExpTX.Filter = "File csv (*.csv)|*.csv";
                if (sfd_ExpTX.ShowDialog() == DialogResult.OK)
                {
                    // The table is refilled only after the user confirms the dialog, so cancelling
                    // reads nothing from the database.
                    ta_vExptX.Fill(dsListe.vExpTX, idRX);
                    fout = new StreamWriter(sfd_ExpTX.FileName);
                    foreach (DataColumn nomi in dsListe.vExpTX.Columns)
                    {
                        // The header is built in linea, which is then reset at the start of each
                        // data row.
                        linea += nomi.ColumnName + ";";
                    }
                    fout.WriteLine(linea);
                    fout.WriteLine("");
                    foreach (DataRow dr in dsListe.vExpTX.Rows)
                    {
                        linea = "";

                        foreach (DataColumn nomi in dsListe.vExpTX.Columns)
                        {
                            // Values are looked up by column name and converted with ToString, so
                            // a DBNull field becomes an empty field between two semicolons.
                            linea += dr[nomi.ColumnName].ToString() + ";";
                        }
                        fout.WriteLine(linea);
                    }

                    fout.Close();
                    MessageBox.Show(All.getKeyValue("OkExportTX"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception err)
            {
                // Errors from the fill or from writing the file are shown as a warning and the
                // method returns without retrying.
                MessageBox.Show(err.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
        }

        /// <summary>
        /// Saves the radio grid's edits to the database and reloads tRadio.
        /// </summary>
        private void saveEditedRows()
        {
            // The grid's pending cell edit and then the binding source's pending row edit are
            // committed first; without both, the last edited value would not reach dsPPC2.tRadio
            // before Update.
            dgvRadioControls.EndEdit();
            bsRadio.EndEdit();

            ta_Radio.Update(dsPPC2.tRadio);
            // Refilling after Update makes the grid show the rows as they are now stored.
            ta_Radio.Fill(dsPPC2.tRadio);
        }

        /// <summary>
        /// Tells whether a transmitter code belongs to one of the code ranges enabled by the DIPsw,
        /// Fixed and Rolling checkboxes.
        /// </summary>
        private bool isValidInMemory(int TXcode)
        {
            // The three ranges do not overlap: 0x0 to 0x3FF, 0x400 to 0xBFFFFF, and 0xC00000 to
            // 0xFFFFFF. Example: 0x500 is valid only when Rolling is checked, and 0xC00001 only
            // when Fixed is checked.
            bool dip = DIPsw.Checked && TXcode >= 0x00000000 && TXcode <= 0x000003ff;
            bool fix = Fixed.Checked && TXcode >= 0x00C00000 && TXcode <= 0x00ffffff;
            bool roll = Rolling.Checked && TXcode >= 0x00000400 && TXcode <= 0x00BFFFFF;

            return dip || fix || roll;
        }

        /// <summary>
        /// Restores the main form when this child closes: the tlpMainBTNS panel is shown again and
        /// status polling of the main form restarts.
        /// </summary>
        private void frmComponenti_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Find searches the parent's controls recursively, and the first match is used
            // directly.
            Control[] c = MdiParent.Controls.Find("tlpMainBTNS", true);
            c[0].Visible = true;
            ((frmMain) MdiParent).Start_ZENPad_Status_Polling();
        }

        /// <summary>
        /// Works as a toggle. While btnBackOP is hidden it enables the receiver's radio reading and
        /// switches the form into reading mode; when btnBackOP is visible it ends the current
        /// operation through endOP.
        /// </summary>
        private void btnRadioON_Click(object sender, EventArgs e)
        {
            if (!btnBackOP.Visible)
            {
                // The UI changes only when the device answers C_OK; on any other result the form
                // stays as it was.
                if (DeviceUtilities.EnableRadioReceiver(sp_linkDevice) == DeviceUtilities.C_OK)
                {
                    setOpBtns(0);
                    btnRadioON.Image = Resources.EnableRadioRead48;
                    btnRadioON.Visible = true;
                    btnBack.Visible = false;
                    btnBackOP.Visible = true;
                    // btnBackOP is shown but disabled during reading, so this toggle button is the
                    // way to stop; endOP enables it again.
                    btnBackOP.Enabled = false;
                    DGVsetEdit(false);

                    // tmr_CheckRead stays on for the whole reading session; endOP's last branch
                    // turns it off.
                    tmr_CheckRead.Enabled = true;
                    readInstructions.BackgroundImage = Resources.EnableReadDisable;
                    stb_StatusRX.Text = All.getKeyValue("lb_DeviceLinkStatus_ReadingTX");
                    stb_StatusRX.ForeColor = Color.Blue;
                }
            }
            else
            {
                endOP();
            }
        }

        private void btnBackOP_Click(object sender, EventArgs e)
        {
            endOP();
        }

        /// <summary>
        /// Ends the active operation. The branch depends on which mode button is highlighted:
        /// export restores the export buttons, import restores the import buttons, and otherwise
        /// the radio reading session is stopped.
        /// </summary>
        private void endOP()
        {
            if (btn_MemExport.BackColor == SystemColors.AppWorkspace)
            {
                unlockExportBtns();
                hideImpExpOpBtns();
                // The numbers passed to setOpBtns choose the button layout for each state; export
                // returns to layout 5, import to 3 and the end of reading to 4.
                setOpBtns(5);
            }
            else if (btn_MemImport.BackColor == SystemColors.AppWorkspace)
            {
                unlockImpBtns();
                hideImpExpOpBtns();
                setOpBtns(3);
                // After an import with an empty grid there is nothing to edit, so the edit button
                // is hidden.
                if (dgvRadioControls.Rows.Count == 0) btnEdit.Visible = false;
                DGVsetEdit(false);
            }
            else
            {
                // Pending edits in the binding source are committed before the timer stops and the
                // receiver is disabled, so values entered during reading are kept.
                bsRadio.EndEdit();

                tmr_CheckRead.Enabled = false;

                // The receiver is told to stop reading before the UI returns to the ready state.
                DeviceUtilities.DisableReceiver(sp_linkDevice);

                btnRadioON.Image = Resources.DisabledRadioRead48;
                stb_StatusRX.Text = All.getKeyValue("lb_DeviceReady");
                stb_StatusRX.ForeColor = Color.Black;
                btnBackOP.Enabled = true;

                setOpBtns(4);
                DGVsetEdit(true);
                // A chained assignment hides all three buttons at once.
                btnSelectAll.Visible = btnRead.Visible = btnBackOP.Visible = false;
            }
        }

        /// <summary>
        /// Runs the operation of whichever mode button is highlighted, tested in order: export,
        /// import, backup to file, restore from file, then read receiver. Only the first match
        /// runs, and with no highlighted button the method only sets the status text.
        /// </summary>
        private void btnExeOP_Click(object sender, EventArgs e)
        {
            stb_StatusRX.Text = deviceWorking;
            stb_StatusRX.ForeColor = Color.Blue;
            // DoEvents lets the "working" status repaint before the blocking work begins.
            Application.DoEvents();
            
            // EXPORT
            if (btn_MemExport.BackColor == SystemColors.AppWorkspace)
            {
                DialogResult drsp =
                    MessageBox.Show(
                        All.getKeyValue("msg_OverwriteRX"),
                        Text,
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

                // The user must confirm overwriting the receiver, and endOP runs only when the
                // export also succeeded, so a failed export keeps the mode open for another try.
                if (drsp == DialogResult.OK && exportToMem())
                    endOP();
            }
            // IMPORT
            else if (btn_MemImport.BackColor == SystemColors.AppWorkspace)
            {
                // Import works the same way: the mode ends only when importFromMem returns true.
                if (importFromMem())
                    endOP();
            }
            // EXPORT TO FILE
            else if (btnBackupMem.BackColor == SystemColors.AppWorkspace)
            {
                try
                {
                    /*Cheking receiver before transmit */
                    if (!sp_linkDevice.IsOpen) sp_linkDevice.Open();
                    // A null result from TestConnection is treated as no answer from the device
                    // and leads to the timeout message in the else branch.
                    if (DeviceUtilities.TestConnection(sp_linkDevice) != null)
                    {
                        SaveFileDialog sfdWriteFile = new SaveFileDialog();

                        // The options row of currentuser supplies the folder the save dialog opens
                        // in.
                        ta_Opzioni.Fill(dsPPC2.tOpzioni, currentuser);
                        DataRow[] dr = dsPPC2.tOpzioni.Select();
                        // The options table holds one row for currentuser: the database adds it
                        // with the user.
                        sfdWriteFile.InitialDirectory = dr[0]["PercorsoDati"].ToString();

                        sfdWriteFile.Filter = "File *.DTC|*.dtc";
                        // Cancelling the dialog skips the read and goes straight to closing the
                        // port.
                        if (sfdWriteFile.ShowDialog() == DialogResult.OK)
                        {
                            /*the operation imply the use of the code, make sure the receiver isn't in learning mode*/
                            DeviceUtilities.EstablishLink(sp_linkDevice);

                            // The chosen path is split at the last directory separator. The folder keeps its
                            // trailing separator so the file name can be appended to it directly.
                            string STDfolderPath = sfdWriteFile.FileName.Substring(0, sfdWriteFile.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                            // The file name part is what follows the last separator. Example: a
                            // path ending in "\\backup" gives the folder with its trailing
                            // separator and the name "backup", which becomes "backup.dtc" below.
                            string STDfileToWrite = sfdWriteFile.FileName.Substring(sfdWriteFile.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1);

                            // The transfer runs only for an existing folder and a non-blank name;
                            // otherwise nothing is written and no message is shown.
                            if (Directory.Exists(STDfolderPath) && !STDfileToWrite.Trim().Equals(""))
                            {
                                // The extension test is case-sensitive for just these two
                                // spellings, so a name such as "x.Dtc" gets a second ".dtc"
                                // appended.
                                if (!STDfileToWrite.EndsWith(".dtc") && !STDfileToWrite.EndsWith(".DTC"))
                                    STDfileToWrite += ".dtc";
                                try
                                {
                                    BitArray ba = DeviceUtilities.TestConnection(sp_linkDevice);
                                    // The connection is checked again after EstablishLink, and the
                                    // third bit must be set before reading; when it is clear the
                                    // user gets the no-memory message.
                                    if (ba[2])
                                    {
                                        bool created = DeviceUtilities.createFileFromReceiver(sp_linkDevice, STDfolderPath + STDfileToWrite);

                                        if (created)
                                        {
                                            // bsCOM's pending edit is committed before the options
                                            // table is saved, so that edit is not lost by the
                                            // update and refill.
                                            bsCOM.EndEdit();
                                            // The folder that was just used is stored as the
                                            // user's data path, so the next backup or restore
                                            // dialog opens there.
                                            dr[0]["PercorsoDati"] = STDfolderPath;
                                            ta_Opzioni.Update(dsPPC2.tOpzioni);
                                            ta_Opzioni.Fill(dsPPC2.tOpzioni, currentuser);

                                            stb_StatusRX.Text = All.getKeyValue("msg_Done");
                                            stb_StatusRX.ForeColor = Color.Green;
                                            MessageBox.Show(All.getKeyValue("msg_Done"), Text, MessageBoxButtons.OK,
                                                MessageBoxIcon.Information);
                                        }
                                        else
                                        {
                                            stb_StatusRX.Text = All.getKeyValue("msg_WritingFailed");
                                            stb_StatusRX.ForeColor = Color.Red;
                                            MessageBox.Show(All.getKeyValue("msg_somethingWentWrong"), Text, MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                                        }

                                    }
                                    else
                                    {
                                        stb_StatusRX.Text = All.getKeyValue("msg_WritingFailed");
                                        stb_StatusRX.ForeColor = Color.Red;
                                        MessageBox.Show(All.getKeyValue("msg_noMemory"), Text, MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                                    }
                                }
                                catch (Exception exc)
                                {
                                    stb_StatusRX.Text = All.getKeyValue("msg_WritingFailed");
                                    stb_StatusRX.ForeColor = Color.Red;
                                    MessageBox.Show(exc.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }
                    else
                    {
                        stb_StatusRX.Text = All.getKeyValue("msg_WritingFailed");
                        stb_StatusRX.ForeColor = Color.Red;
                        sp_linkDevice.Close();
                        MessageBox.Show(All.getKeyValue("msg_TimeoutException"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // The port is closed after each outcome of the backup, including a cancelled
                    // dialog.
                    if (sp_linkDevice.IsOpen) sp_linkDevice.Close();
                }
                catch (Exception exc)
                {
                    stb_StatusRX.Text = All.getKeyValue("msg_WritingFailed");
                    stb_StatusRX.ForeColor = Color.Red;
                    sp_linkDevice.Close();
                    MessageBox.Show(exc.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // IMPORT FROM FILE
            else if (btnRestoreMem.BackColor == SystemColors.AppWorkspace)
            {
                // Restore asks for the file first and only then asks for confirmation to overwrite
                // the receiver; no serial traffic happens before both answers.
                OpenFileDialog file = new OpenFileDialog();
                ta_Opzioni.Fill(dsPPC2.tOpzioni, currentuser);
                DataRow[] dr = dsPPC2.tOpzioni.Select();
                file.InitialDirectory = dr[0]["PercorsoDati"].ToString();
                file.Filter = "File *.DTC|*.dtc";
                if (file.ShowDialog() == DialogResult.OK)
                {
                    DialogResult drsp =
                            MessageBox.Show(
                                All.getKeyValue("msg_OverwriteRX"),
                                Text,
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                    if (drsp == DialogResult.OK)
                    {

                        /*Cheking receiver before transmit */
                        try 
                        {
                            if (!sp_linkDevice.IsOpen) sp_linkDevice.Open();
                            // Same check as in backup: a null BitArray means the device did not
                            // answer.
                            if (DeviceUtilities.TestConnection(sp_linkDevice) != null)
                            {
                                /*the operation imply the use of the code, make sure the receiver isn't in learning mode*/
                                DeviceUtilities.EstablishLink(sp_linkDevice);

                                String fileToOpen = file.FileName;
                                // A file deleted between the dialog and this point is skipped
                                // silently, and the port is still closed below.
                                if (File.Exists(fileToOpen))
                                {
                                    try
                                    {
                                        StreamReader fileR = new StreamReader(fileToOpen);
                                        String fr = fileR.ReadToEnd();
                                        // The file's capacity is inferred from its text: the
                                        // marker "000406;" anywhere in the file marks it as
                                        // "1000", and any other file counts as "200".
                                        String capacity = "200";
                                        if (fr.Contains("000406;"))
                                            capacity = "1000";

                                        fileR.Close();

                                        BitArray ba = DeviceUtilities.TestConnection(sp_linkDevice);
                                        if (ba[2])
                                        {
                                            // The file must match the receiver family used in
                                            // exportToMem: a set first bit takes a "200" file, a
                                            // clear one takes a "1000" file. Example: a file
                                            // containing the marker sent to a receiver with the
                                            // first bit set is refused as incompatible.
                                            if ((ba[0] && capacity.Equals("200")) || (!ba[0] && capacity.Equals("1000")))
                                            {
                                                // The chosen file is sent unchanged, the same way
                                                // exportToMem sends its generated file.
                                                bool imported = DeviceUtilities.sendFileToReceiver(sp_linkDevice, fileToOpen);
                                                if (imported)
                                                {
                                                    stb_StatusRX.Text = All.getKeyValue("msg_Done");
                                                    stb_StatusRX.ForeColor = Color.Green;
                                                    MessageBox.Show(All.getKeyValue("msg_Done"), Text, MessageBoxButtons.OK,
                                                        MessageBoxIcon.Information);
                                                }
                                                else
                                                {
                                                    stb_StatusRX.Text = All.getKeyValue("msg_WritingFailed");
                                                    stb_StatusRX.ForeColor = Color.Red;
                                                    MessageBox.Show(All.getKeyValue("msg_somethingWentWrong"), Text, MessageBoxButtons.OK,
                                                        MessageBoxIcon.Warning);

                                                }
                                            }
                                            else
                                            {
                                                stb_StatusRX.Text = All.getKeyValue("msg_WritingFailed");
                                                stb_StatusRX.ForeColor = Color.Red;
                                                MessageBox.Show(All.getKeyValue("msg_UncompatibleMemory"), Text, MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning);
                                            }
                                        }
                                        else
                                        {
                                            stb_StatusRX.Text = All.getKeyValue("msg_WritingFailed");
                                            stb_StatusRX.ForeColor = Color.Red;
                                            MessageBox.Show(All.getKeyValue("msg_noMemory"), Text, MessageBoxButtons.OK,
                                                 MessageBoxIcon.Warning);

                                        }
                                    }
                                    catch (Exception exc)
                                    {
                                        stb_StatusRX.Text = All.getKeyValue("msg_WritingFailed");
                                        stb_StatusRX.ForeColor = Color.Red;
                                        MessageBox.Show(exc.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                                if (sp_linkDevice.IsOpen) sp_linkDevice.Close();
                            }
                            else
                            {
                                stb_StatusRX.Text = All.getKeyValue("msg_WritingFailed");
                                stb_StatusRX.ForeColor = Color.Red;
                                sp_linkDevice.Close();
                                MessageBox.Show(All.getKeyValue("msg_TimeoutException"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        catch (Exception exc)
                        {
                            stb_StatusRX.Text = All.getKeyValue("msg_WritingFailed");
                            stb_StatusRX.ForeColor = Color.Red;
                            sp_linkDevice.Close();
                            MessageBox.Show(exc.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }

            // read RX
            else if (btnReadRX.BackColor == SystemColors.AppWorkspace)
            {
                // Unlike the other serial branches, this read-receiver branch has no try/catch, so
                // an exception from the port reaches the caller of the click handler.
                if (!sp_linkDevice.IsOpen) sp_linkDevice.Open();
                
                DeviceUtilities.EstablishLink(sp_linkDevice);

                // The connection is tested after EstablishLink; a null result or a clear third bit
                // skips the read and picks the message at the end of this branch.
                BitArray ba = DeviceUtilities.TestConnection(sp_linkDevice);
                if (ba != null && ba[2])
                {
                    // The receiver's memory is dumped to newRX.dtc under the startup folder, then
                    // that file is parsed to fill the read-receiver panel.
                    string path = Application.StartupPath + "\\DTC_Files\\newRX.dtc";

                    if (DeviceUtilities.createFileFromReceiver(sp_linkDevice, path))
                    {
                        panCreateEditRX.Visible = true;
                        panRXRead.Visible = true;
                        readInstructions.Visible = false;
                        setOpBtns(0);
                        btnOK.Visible = true;
                        btnOK.ToolTipText = All.getKeyValue("btn_FileExport") + " .DTC";
                        // caller 4 makes btnSave_Click release the receiver and the serial link
                        // when the user saves.
                        caller = 4;

                        // analyze the file content to get the channel number
                        // open the conf file
                        StreamReader newRXfile = new StreamReader(path);
                        // Capacity stays 100 unless a branch below changes it: 200 when the first
                        // bit is set and the value for "3F8;" is FFFF, and always 1000 when the
                        // bit is clear.
                        int capacity = 100;
                        int rxType = 0;
                        String line = "";
                        String settingsWord = "";
                        String siteIdWord = "";
                        String idWordCount = "";
                        String modeWord = "";

                        // The first TestConnection bit selects which set of line markers to search
                        // for; the other set has each marker prefixed with "1".
                        if (ba[0])
                        {
                            // Each search reads forward from where the last one stopped, so the
                            // markers must appear in the file in the order searched; the value
                            // used is the field after the first ';'.
                            while (!line.Contains("3F0;"))
                                line = newRXfile.ReadLine();
                            settingsWord = line.Split(';')[1];
                            
                            while (!line.Contains("3F2;"))
                                line = newRXfile.ReadLine();
                            siteIdWord = line.Split(';')[1];

                            while (!line.Contains("3F8;"))
                                line = newRXfile.ReadLine();
                            // Here the whole remainder after the first ';' is compared, not just
                            // the second field, so it must be exactly "FFFF".
                            if (line.Substring(line.IndexOf(";") + 1).Equals("FFFF"))
                                capacity = 200;

                            while (!line.Contains("3F9;"))
                                line = newRXfile.ReadLine();
                            modeWord = line.Split(';')[1];

                            while (!line.Contains("3FE;"))
                                line = newRXfile.ReadLine();
                            idWordCount = line.Split(';')[1];
                        }
                        else
                        {
                            while (!line.Contains("13F0;"))
                                line = newRXfile.ReadLine();
                            settingsWord = line.Split(';')[1];
                            
                            while (!line.Contains("13F2;"))
                                line = newRXfile.ReadLine();
                            siteIdWord = line.Split(';')[1];

                            capacity = 1000;

                            while (!line.Contains("13F9;"))
                                line = newRXfile.ReadLine();
                            modeWord = line.Split(';')[1];

                            while (!line.Contains("13FE;"))
                                line = newRXfile.ReadLine();
                            idWordCount = line.Split(';')[1];
                        }

                        // check transmission mode
                        rxType = Int32.Parse(settingsWord.ToCharArray()[1].ToString(), System.Globalization.NumberStyles.HexNumber);

                        // dip?
                        if ((rxType % 2) == 1)
                        {
                            RXReadDIPSW.Checked = true;
                            RXReadDIPSW.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            RXReadDIPSW.Checked = false;
                            RXReadDIPSW.CheckState = CheckState.Unchecked;
                        }

                        // fix?
                        rxType /= 2;
                        // The second hex digit of settingsWord is read bit by bit, lowest first:
                        // DIP, then fixed, then rolling. Example: digit 5 (binary 101) checks DIP,
                        // 5 / 2 = 2 leaves fixed unchecked, and 2 / 2 = 1 checks rolling.
                        if ((rxType % 2) == 1)
                        {
                            RXReadFixed.Checked = true;
                            RXReadFixed.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            RXReadFixed.Checked = false;
                            RXReadFixed.CheckState = CheckState.Unchecked;
                        }

                        // roll?
                        rxType /= 2;
                        if ((rxType % 2) == 1)
                        {
                            RXReadRolling.Checked = true;
                            RXReadRolling.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            RXReadRolling.Checked = false;
                            RXReadRolling.CheckState = CheckState.Unchecked;
                        }

                        // standard or enclosed or pro?
                        switch (siteIdWord)
                        {
                            // siteIdWord picks the receiver kind: FFFF is standard with all mode
                            // checkboxes shown, 0000 shows only learning, and any other value is
                            // treated as pro and hides all four.
                            case "FFFF":
                                rbSTD.Checked = true;
                                RXReadLearning.Visible = true;
                                RXReadRolling.Visible = true;
                                RXReadFixed.Visible = true;
                                RXReadDIPSW.Visible = true;
                                break;
                            case "0000":
                                rbENC.Checked = true;
                                RXReadLearning.Visible = true;
                                RXReadRolling.Visible = false;
                                RXReadFixed.Visible = false;
                                RXReadDIPSW.Visible = false;
                                break;
                            default:
                                rbPRO.Checked = true;
                                RXReadLearning.Visible = false;
                                RXReadRolling.Visible = false;
                                RXReadFixed.Visible = false;
                                RXReadDIPSW.Visible = false;

                                // Only the pro case stores the site word and the RXMK settings;
                                // the other cases leave readSite and the RXMK fields as they were.
                                readSite = siteIdWord;

                                // The third hex digit of settingsWord is the RXMK counter, and 'F'
                                // means disabled with the counter 0. Example: '3' enables it with
                                // counter 3.
                                if (settingsWord.ToCharArray()[2] == 'F')
                                {
                                    RXMKEnable = false;
                                    RXMKCounter = 0;
                                }
                                else
                                {
                                    RXMKEnable = true;
                                    RXMKCounter = Int32.Parse(settingsWord.ToCharArray()[2].ToString(), System.Globalization.NumberStyles.HexNumber);
                                }

                                // The lock-on-site flag is the lowest bit of the fourth hex digit:
                                // odd digits set it, for example 'B' (11) gives true.
                                RXMKLockOnSite = Int32.Parse(settingsWord.ToCharArray()[3].ToString(), System.Globalization.NumberStyles.HexNumber) % 2 == 1;

                                break;
                        }

                        // learning?
                        if (Int32.Parse(modeWord.ToCharArray()[2].ToString(), System.Globalization.NumberStyles.HexNumber) > 7)
                        {
                            // Learning is checked when the third hex digit of modeWord is above 7,
                            // that is, when the highest bit of that digit is set; '8' through 'F'
                            // check it.
                            RXReadLearning.Checked = true;
                            RXReadLearning.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            RXReadLearning.Checked = false;
                            RXReadLearning.CheckState = CheckState.Unchecked;
                        }

                        // number of channels
                        int usedLoc = Int32.Parse(idWordCount, System.Globalization.NumberStyles.HexNumber) / 2;
                        // Used locations are the hex count halved, and the label shows free over
                        // total. Example: count "0064" is 100, so 50 used out of 200, shown as
                        // "150/200". The colours below use integer division: for 200 the label
                        // turns red from 180 used and orange from 100 used; otherwise it stays
                        // green.
                        RXReadLocations.Text = (capacity - usedLoc) + "/" + capacity;
                        
                        // colors
                        if (!(usedLoc < (capacity / 10 * 9)))
                            RXReadLocations.ForeColor = Color.Red;
                        else if (!(usedLoc < (capacity / 2)))
                            RXReadLocations.ForeColor = Color.Orange;
                        else
                            RXReadLocations.ForeColor = Color.Green;

                        RXReadLocations.Refresh();

                        //close dtc file
                        newRXfile.Close();

                        // The status turns green only after all fields were parsed, because a
                        // parse exception above leaves this branch before reaching it.
                        stb_StatusRX.Text = All.getKeyValue("msg_Done");
                        stb_StatusRX.ForeColor = Color.Green;
                    }
                    else
                    {
                        stb_StatusRX.Text = All.getKeyValue("msg_WritingFailed");
                        stb_StatusRX.ForeColor = Color.Red;
                    }

                    // CloseLink undoes the EstablishLink done at the start of this branch before
                    // the port is closed.
                    DeviceUtilities.CloseLink(sp_linkDevice);
                    if (sp_linkDevice.IsOpen) sp_linkDevice.Close();
                }
                else
                {
                    stb_StatusRX.Text = All.getKeyValue("msg_WritingFailed");
                    stb_StatusRX.ForeColor = Color.Red;
                    DeviceUtilities.CloseLink(sp_linkDevice);
                    sp_linkDevice.Close();
                    // The message tells the two failures apart: no answer (null) gives the timeout
                    // message, an answer with the third bit clear gives the no-memory message.
                    MessageBox.Show(All.getKeyValue(ba == null ? "msg_TimeoutException" : "msg_noMemory"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {

            // Only caller 3 selects every grid row; every other caller value does nothing.
            switch (caller)
            {
                case 3: //Export
                    dgvRadioControls.SelectAll();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Hides the create/edit panels, and for callers 2, 3 and 4 also returns the form to the
        /// selection view and releases the device. For other caller values only the panels are
        /// hidden.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            hideCreateEditRXPanels();

            switch (caller)
            {
                case 2: //Read
                case 3: //Export
                case 4: //RX Read
                    setOpBtns(1);
                    panTreeView.Visible = true;
                    setApplicationBar("sel");
                    // caller is reset before the device calls, so a later save does not repeat the
                    // release even if the calls below fail.
                    caller = 0;

                    // Disable, CloseLink and Close run in this order, and any failure in them
                    // shows the timeout message and still closes the port.
                    try
                    {
                        DeviceUtilities.DisableReceiver(sp_linkDevice);
                        DeviceUtilities.CloseLink(sp_linkDevice);
                        sp_linkDevice.Close();
                        stb_StatusRX.Text = All.getKeyValue("lb_DeviceReady");
                        stb_StatusRX.ForeColor = Color.Black;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(All.getKeyValue("msg_TimeoutException"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        sp_linkDevice.Close();
                    }
                    break;
            }
        }
    }
}
