/*
 * Moves the current receiver's radio-control list between the form's grid, .dtc text files and a
 * receiver on the serial port sp_linkDevice. importFromMem dumps the receiver memory into a .dtc
 * file under the startup folder and reads the site ID and operating mode from marker lines. It
 * checks them against the form's mode buttons through checkMemSiteID and then hands the file to
 * importFromFile. exportToFile walks the grid rows in radio-code order and writes a .dtc image
 * line by line: a header, the ID, channel/progressive-ID and roll areas (each padded with FFFF
 * words up to an end marker), then settings, site ID, counters and a trailer whose last word
 * carries a running byte checksum. The other handlers edit the selected grid rows (channels,
 * model, progressive IDs, deletion) or open the merge dialog and the memory-export buttons.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.IO.Ports;
using ZEN_Manager.Classes;
using ZEN_Manager.Data;
using ZEN_Manager.Data.dsPPC2TableAdapters;

namespace ZEN_Manager.Forms
{
    public partial class frmComponenti : Form
    {

        //Metodi Form
        #region Feature di Importazione ed Esportazione dei Radiocomandi
        private bool importFromMem()
        {
            // sr is declared outside the try so the catch can close the reader if parsing throws
            // partway through.
            StreamReader sr = null;
            try
            {
                // The port is opened here if needed and closed again on every exit path below:
                // success, refusal or exception.
                if (!sp_linkDevice.IsOpen)
                    sp_linkDevice.Open();

                DeviceUtilities.DisableReceiver(this.sp_linkDevice);
                // The test result is used only by index: bit 2 must be set for anything to be
                // read, and bit 0 picks the 100/200 layout over the 1000 layout.
                BitArray testRes = DeviceUtilities.TestConnection(sp_linkDevice);
                if (testRes[2])
                {
                    stb_StatusRX.Text = this.deviceWorking;
                    stb_StatusRX.ForeColor = Color.Blue;
                    // DoEvents lets the status bar repaint before the serial read blocks the UI
                    // thread.
                    Application.DoEvents();
                    bool creaFile = false;
                    // These defaults describe the 100/200 layout; the 1000 branch overwrites
                    // memType and both end markers.
                    string memType = "100";
                    string filePath = "";
                    string oldSiteID = "";
                    // -1 matches no OperatingModes value, so an unrecognised mode digit leaves it
                    // here and checkMemSiteID then returns false.
                    int memOpMode = -1;
                    string codesEnd = DeviceUtilities.codesEnd200_100;
                    string chanAndIDEnd = DeviceUtilities.chanAndIDEnd200_100;
                    if (testRes[0]) //memoria tipizzata 100 o 200
                    {
                        filePath = Application.StartupPath + @"\DTC_Files\import_100_200.dtc";
                        // The 100/200 and 1000 dumps go to two separate fixed files under
                        // DTC_Files, which are then scanned below; creaFile only counts again in
                        // the compatibility test at the end.
                        creaFile = DeviceUtilities.createFileFromReceiver(sp_linkDevice, filePath);

                        sr = new StreamReader(filePath);
                        string line = "";
                        // Lines are skipped forward until one contains the marker, so the markers
                        // must appear in this order in the file: 3F2, then 3F8, then 3F9.
                        while (!(line.Contains("3F2;")))
                            line = sr.ReadLine();
                        // The site ID is the text after the first semicolon of the marker line,
                        // e.g. "0003F2;01A2" gives "01A2".
                        oldSiteID = line.Split(';')[1];
                        while (!(line.Contains("3F8;")))
                            line = sr.ReadLine();
                        // The word after the semicolon decides between 100 and 200: FFFF or 0190
                        // means 200, and anything else keeps the 100 default.
                        if (line.Substring(line.IndexOf(';') + 1).Equals("FFFF") || line.Substring(line.IndexOf(';') + 1).Equals("0190")) //se la memoria è una 200 allora...
                            memType = "200";
                        while (!(line.Contains("3F9;")))
                            line = sr.ReadLine();
                        // Only the first character of the mode word counts. '1', '7' and 'D' map
                        // to the three operating modes; these are the same digits exportToFile
                        // puts first in its mode word.
                        switch (line.Split(';')[1].ToCharArray()[0])
                        {
                            case '1': //modalità STANDARD
                                memOpMode = (int)DeviceUtilities.OperatingModes.STANDARD;
                                break;
                            case '7': //modalità ENCRYPTED
                                memOpMode = (int)DeviceUtilities.OperatingModes.ENCRYPTED;
                                break;
                            case 'D': //modalità PROTECTED
                                memOpMode = (int)DeviceUtilities.OperatingModes.PROTECTED;
                                break;
                        }
                        sr.Close();
                    }
                    else //meomria 1000
                    {
                        filePath = Application.StartupPath + @"\DTC_Files\import_1000.dtc";
                        creaFile = DeviceUtilities.createFileFromReceiver(sp_linkDevice, filePath);
                        sr = new StreamReader(filePath);
                        string line = "";
                        // The 1000 layout uses the same markers with a leading 1 and has no
                        // 100/200 size check; memType becomes "1000" and the 1000 end markers
                        // replace the defaults.
                        while (!(line.Contains("13F2;")))
                            line = sr.ReadLine();
                        oldSiteID = line.Split(';')[1];
                        while (!(line.Contains("13F9;")))
                            line = sr.ReadLine();
                        switch (line.Split(';')[1].ToCharArray()[0])
                        {
                            case '1': //modalità STANDARD
                                memOpMode = (int)DeviceUtilities.OperatingModes.STANDARD;
                                break;
                            case '7': //modalità ENCRYPTED
                                memOpMode = (int)DeviceUtilities.OperatingModes.ENCRYPTED;
                                break;
                            case 'D': //modalità PROTECTED
                                memOpMode = (int)DeviceUtilities.OperatingModes.PROTECTED;
                                break;
                        }
                        sr.Close();
                        memType = "1000";
                        codesEnd = DeviceUtilities.codesEnd1000;
                        chanAndIDEnd = DeviceUtilities.chanAndIDEnd1000;
                    }

                    // Because of short-circuit evaluation, checkMemSiteID runs only when the file
                    // was created; the file is imported only when both checks hold.
                    bool isCompatibleFile = creaFile && checkMemSiteID(oldSiteID, memOpMode);
                    if (isCompatibleFile)
                    {
                        importFromFile(filePath, memType, codesEnd, chanAndIDEnd);
                        MessageBox.Show(All.getKeyValue("msg_CheckProgIDs"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        stb_StatusRX.Text = All.getKeyValue("msg_Done");
                        stb_StatusRX.ForeColor = Color.Green;
                        Application.DoEvents();
                    }
                    // The return value tells the caller whether an import took place; an
                    // incompatible file returns false with no message from this method.
                    if (sp_linkDevice.IsOpen)
                        sp_linkDevice.Close();
                    return isCompatibleFile;
                }
                else
                {
                    if (sp_linkDevice.IsOpen)
                        sp_linkDevice.Close();
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the port, the dump or the parsing is shown to the user, and
                // the method returns false after closing the reader and the port.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (sr != null)
                    sr.Close();
                if (sp_linkDevice.IsOpen)
                    sp_linkDevice.Close();
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the mode read from memory matches the checked mode button.
        /// Standard and encrypted need nothing more, while protected also needs the site ID to
        /// match. Any other combination, memOpMode -1 included, gives false.
        /// </summary>
        private bool checkMemSiteID(string memSiteID, int memOpMode)
        {
            bool ris = false;
            if ((opStd.Checked && memOpMode == (int)DeviceUtilities.OperatingModes.STANDARD) ||
                    (opEnc.Checked && memOpMode == (int)DeviceUtilities.OperatingModes.ENCRYPTED))
                ris = true;
            else if (opPro.Checked && memOpMode == (int)DeviceUtilities.OperatingModes.PROTECTED)
            {
                string pcSiteID = "";
                // The form's site ID goes through getFamilyID and becomes upper-case hex
                // left-padded to four digits, e.g. 0x1A2 becomes "01A2", to line up with the
                // four-character word read from the memory file.
                pcSiteID = DeviceUtilities.getFamilyID(SiteID.Text).ToString("X");
                while (pcSiteID.Length < 4)
                    pcSiteID = "0" + pcSiteID;
                // An exact string comparison of the two four-digit words.
                ris = memSiteID == pcSiteID;
            }
            return ris;
        }

        /// <summary>
        /// Encodes the checked mode as "0" for standard, "1" for encrypted and "2" for protected,
        /// then opens the merge dialog modally for this receiver, memory type and user.
        /// </summary>
        private void btnMergeImport_Click(object sender, EventArgs e) //merge importazione
        {
            string modeinfo = "0";
            if(opEnc.Checked)
                modeinfo = "1";
            else if(opPro.Checked)
                modeinfo = "2";
            frmMergeRiceventi f = new frmMergeRiceventi(this.idRX, this.TipoMemoria.Text, this.currentuser, modeinfo);
            f.ShowDialog(this);
        }

        private void btn_SetChannels_Click(object sender, EventArgs e)
        {
            // This call passes no received channel and no current channels. With no box ticked the
            // result is "- - - -"; otherwise each ticked box gives its own text, e.g. with A and C
            // ticked the slots are cbA.Text, "-", cbC.Text, "-".
            string chanels = setRcChannels(0, "");
            // The same string goes to every selected row, and all of them are saved together
            // afterwards.
            foreach (DataGridViewRow row in dgvRadioControls.SelectedRows)
            {
                row.Cells["gc_configCanali"].Value = chanels;
            }
            saveEditedRows();
        }

        /// <summary>
        /// Builds a four-slot channel string in which each slot is either a checkbox text or "-",
        /// joined by single spaces. When any box is ticked, only the ticked boxes count. When none
        /// is ticked, the slots come from activeChannels plus rcReceivedChannel (1 to 4), so
        /// channels already in use stay on and the received one is added.
        /// </summary>
        private string setRcChannels(int rcReceivedChannel, string activeChannels)
        {
            // The starting digits are overwritten with "-" just below, so every slot starts out
            // empty.
            string a = "1";
            string b = "2";
            string c = "3";
            string d = "4";
            const string cNon = "-";
            d = cNon;
            c = cNon;
            b = cNon;
            a = cNon;
            if (!cbA.Checked && !cbB.Checked && !cbC.Checked && !cbD.Checked)
            {
                // An empty current string is read as four empty slots.
                if (activeChannels.Equals(""))
                    activeChannels = "- - - -";
                string[] currentRc_channels = activeChannels.Split(new char[] { ' ' });
                for (int i = 0; i < currentRc_channels.Length; i++)
                {
                    // Example: activeChannels "A - - -" with rcReceivedChannel 3 keeps slot 1 and
                    // turns on slot 3, giving cbA.Text - cbC.Text -. Only indexes 0 to 3 are
                    // handled, so extra parts are ignored and missing ones stay "-";
                    // rcReceivedChannel 0 matches no slot.
                    bool isChannelInUse = ((!(currentRc_channels[i].Equals(cNon))) || (rcReceivedChannel == (i + 1)));
                    switch (i)
                    {
                        case 0:
                            if (cbA.Checked || isChannelInUse)
                            {
                                a = cbA.Text;
                            }
                            break;
                        case 1:
                            if (cbB.Checked || isChannelInUse)
                            {
                                b = cbB.Text;
                            }
                            break;
                        case 2:
                            if (cbC.Checked || isChannelInUse)
                            {
                                c = cbC.Text;
                            }
                            break;
                        case 3:
                            if (cbD.Checked || isChannelInUse)
                            {
                                d = cbD.Text;
                            }
                            break;
                    }
                }
            }
            else
            {
                if (cbA.Checked)
                    a = cbA.Text;
                if (cbB.Checked)
                    b = cbB.Text;
                if (cbC.Checked)
                    c = cbC.Text;
                if (cbD.Checked)
                    d = cbD.Text;
            }
            // The result always has four slots separated by spaces, which is the form exportToFile
            // splits on to build the channel mask.
            return a + " " + b + " " + c + " " + d;
        }

        private void btn_SetModel_Click(object sender, EventArgs e)
        {
            // Copies the chosen model's catalog id and text into each selected row; nothing is
            // saved by this handler.
            foreach (DataGridViewRow row in dgvRadioControls.SelectedRows)
            {
                row.Cells["gc_idCatalogo"].Value = this.ModelloTX.SelectedValue;
                row.Cells["gc_ModelloComponente"].Value = this.ModelloTX.Text;
            }
        }

        private void btn_ReassignProgressiveIDs_Click(object sender, EventArgs e) //ripristina id progressivi
        {
            DialogResult dia = MessageBox.Show(All.getKeyValue("msg_confirmReassignIDs"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (dia == DialogResult.OK)
            {
                int count = 1;
                // The loop numbers rows in their displayed order, so sorting by radio code first
                // makes the numbering follow code order.
                bsRadio.Sort = "CodiceRadio";
                foreach (DataGridViewRow row in dgvRadioControls.Rows)
                {
                    // Example: three rows receive 1, 2 and 3.
                    row.Cells["gc_idProgressivo"].Value = count;
                    count++;
                }
            }
        }

        private void btn_DelRadioControls_Click(object sender, EventArgs e)
        {
            DialogResult dia = MessageBox.Show(All.getKeyValue("msg_deleteSelected"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (dia == DialogResult.OK)
            {
                foreach (DataGridViewRow row in dgvRadioControls.SelectedRows)
                {
                    // A row with catalog id "913" also lowers the current receiver's MKCounter by
                    // one, and that change is written to the database at once through
                    // ta_Componenti, before the row's data row is deleted.
                    if (row.Cells["gc_idCatalogo"].Value.ToString() == "913")
                    {
                        DataRow[] rows = this.dsPPC2.tComponenti.Select("IdComponente = " + this.idRX);
                        rows[0]["MKCounter"] = int.Parse(rows[0]["MKCounter"].ToString()) - 1;
                        ta_Componenti.Update(this.dsPPC2.tComponenti);
                    }
                    ((DataRowView)row.DataBoundItem).Row.Delete();
                }
                // After the loop, the deletions are saved and the lists, free memory count and
                // tree nodes for this receiver are refreshed.
                saveEditedRows();
                AggiornaElenchi();
                CalcolaLocazioniMemFree();
                fillRadioNodes("IdComponente=" + this.idRX);
            }
        }

        private void btn_FileExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog d = new SaveFileDialog();
            try
            {
                d.Filter = "Files .DTC|*.dtc";
                if (d.ShowDialog() == DialogResult.OK)
                {
                    string selectedPath = d.FileName;
                    // The done message appears only if exportToFile returns normally; any error it
                    // rethrows ends in the catch below.
                    exportToFile(selectedPath);
                    MessageBox.Show(All.getKeyValue("msg_Done"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the grid's radio controls as a .dtc memory image for the current memory type
        /// (100, 200 or 1000). Addresses start at 000000 and rise by one for each line built here.
        /// checkSum starts from a per-layout constant, adds both bytes of each summed word and is
        /// reduced modulo 256 between areas. Rows are first turned into four parallel arrays of hex
        /// words, then written area by area.
        /// </summary>
        private void exportToFile(string filePath)
        {
            StreamWriter sw = null;
            try
            {
                // These are the 100/200 header, end markers and checksum seed; only memory type
                // "1000" switches all four.
                string memInfo = DeviceUtilities.header200_100;
                string codesEnd = DeviceUtilities.codesEnd200_100;
                string chanAndIDEnd = DeviceUtilities.chanAndIDEnd200_100;
                string rollEnd = DeviceUtilities.rollEnd200_100;
                int checkSum = 163;
                if (TipoMemoria.Text.Equals("1000"))
                {
                    memInfo = DeviceUtilities.header1000;
                    codesEnd = DeviceUtilities.codesEnd1000;
                    chanAndIDEnd = DeviceUtilities.chanAndIDEnd1000;
                    rollEnd = DeviceUtilities.rollEnd1000;
                    checkSum = 18 + 174;
                }

                // Only memory 100 can carry stored private areas from the component record, which
                // are read further down.
                bool isMem100 = TipoMemoria.Text.Equals("100");

                sw = new StreamWriter(filePath);
                sw.WriteLine(memInfo);
                sw.Flush();
                // Each array has one entry per memory slot, so the grid must not hold more rows
                // than the memory type number; an extra row makes the index throw, and the catch
                // passes the error on.
                string[] newIDs = new string[int.Parse(TipoMemoria.Text)];
                string[] newChannels = new string[int.Parse(TipoMemoria.Text)];
                string[] newProgIDs = new string[int.Parse(TipoMemoria.Text)];
                string[] newRollValues = new string[int.Parse(TipoMemoria.Text)];
                string memCodeArea = "";
                string memIdArea = "";
                string memRollArea = "";
                int rcCounter = 0;
                int maxProgId = 0;
                // The user's sort is saved here and restored after the file is closed, while the
                // rows are written in ascending radio-code order.
                string bsRadioSort = bsRadio.Sort;
                bsRadio.Sort = "CodiceRadio ASC";
                foreach (DataGridViewRow currentRow in dgvRadioControls.Rows)
                {
                    string codiceRadio = currentRow.Cells["gc_codiceRadio"].Value.ToString();
                    int TXidentifier = 0;
                    // The transmitter number is the decimal text before the first colon, or else
                    // the first ten characters; e.g. "123:..." gives 123, written as the six hex
                    // digits "00007B".
                    if (codiceRadio.Contains(':'))
                        TXidentifier = int.Parse(codiceRadio.Substring(0, codiceRadio.IndexOf(':')));
                    else
                        TXidentifier = int.Parse(codiceRadio.Substring(0, 10));
                    newIDs[rcCounter] = TXidentifier.ToString("X");
                    while (newIDs[rcCounter].Length < 6)
                        newIDs[rcCounter] = "0" + newIDs[rcCounter];
                    // Protected mode adds a two-digit prefix: with priority p it is (8 + p) in hex
                    // followed by "A", e.g. p = 3 gives "BA00007B", and with no priority it is
                    // "00". The other modes always add "00", which gives eight digits that are
                    // written later as two words.
                    if (opPro.Checked)
                    {
                        string priorityFlag = "0";
                        int priority = 0;
                        int protMagicNumber = 0;
                        if ((currentRow.Cells["gc_priorita"].Value != System.DBNull.Value) && (currentRow.Cells["gc_priorita"].Value != null))
                        {
                            priority = int.Parse(currentRow.Cells["gc_priorita"].Value.ToString());
                            protMagicNumber = 8;
                            priorityFlag = "A";
                        }
                        newIDs[rcCounter] = (protMagicNumber + priority).ToString("X") + priorityFlag + newIDs[rcCounter];
                    }
                    else
                    {
                        newIDs[rcCounter] = "00" + newIDs[rcCounter];
                    }
                    // Each slot that is not "-" sets bit i of the mask, e.g. "A - C -" gives 1 + 4
                    // = 5, stored as "0005".
                    string[] rcChannels = currentRow.Cells["gc_configCanali"].Value.ToString().Split(new char[] { ' ' });
                    int rcMask = 0;
                    for (int i = 0; i < rcChannels.Length; i++)
                    {
                        if (!(rcChannels[i].Equals("-")))
                            rcMask += (int)Math.Pow(2, i);
                    }
                    newChannels[rcCounter] = "000" + rcMask.ToString("X");
                    // The highest progressive ID is kept for the max-ID word near the end;
                    // progressive IDs and roll values become four-digit hex words, e.g. 10 gives
                    // "000A".
                    int rcProgId = int.Parse(currentRow.Cells["gc_idProgressivo"].Value.ToString());
                    if (rcProgId > maxProgId)
                        maxProgId = rcProgId;
                    newProgIDs[rcCounter] = rcProgId.ToString("X");
                    while (newProgIDs[rcCounter].Length < 4)
                        newProgIDs[rcCounter] = "0" + newProgIDs[rcCounter];
                    int rollValue = int.Parse(currentRow.Cells["gc_valoreRoll"].Value.ToString());
                    newRollValues[rcCounter] = rollValue.ToString("X");
                    while (newRollValues[rcCounter].Length < 4)
                        newRollValues[rcCounter] = "0" + newRollValues[rcCounter];
                    rcCounter++;
                }
                // For memory 100, the stored code, ID and roll areas of this receiver are fetched.
                // A DBNull column leaves that area empty, and an empty area is padded with FFFF
                // words instead.
                if (isMem100)
                {
                    DataRow[] temp = this.dsPPC2.tComponenti.Select("IdComponente = '" + this.idRX + "'");
                    memCodeArea = temp[0]["CodeArea100"] != DBNull.Value ? temp[0]["CodeArea100"].ToString() : "";
                    memIdArea = temp[0]["IdArea100"] != DBNull.Value ? temp[0]["IdArea100"].ToString() : "";
                    memRollArea = temp[0]["RollArea100"] != DBNull.Value ? temp[0]["RollArea100"].ToString() : "";
                }

                string newAddress = "000000";
                int addrByteCounter = 0;
                int j = 0;
                string newByteHex = "";
                string newTwoBytesHex = "";

                #region ID RADIOCOMANDI
                // Each ID takes two consecutive addresses, holding its first four hex digits and
                // then its last four. All four bytes are added to the checksum, e.g. "0000007B"
                // adds 0 + 0 + 0 + 123.
                for (j = 0; j < rcCounter; j++)
                {
                    newByteHex = newAddress + ";" + newIDs[j].Substring(0, 4);
                    addrByteCounter++;
                    newAddress = addrByteCounter.ToString("X");
                    while (newAddress.Length < 6)
                        newAddress = "0" + newAddress;
                    checkSum += int.Parse(newIDs[j].Substring(0, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(newIDs[j].Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    newTwoBytesHex = newAddress + ";" + newIDs[j].Substring(4);
                    addrByteCounter++;
                    newAddress = addrByteCounter.ToString("X");
                    while (newAddress.Length < 6)
                        newAddress = "0" + newAddress;
                    checkSum += int.Parse(newIDs[j].Substring(4, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(newIDs[j].Substring(6, 2), System.Globalization.NumberStyles.HexNumber);
                    sw.WriteLine(newByteHex);
                    sw.WriteLine(newTwoBytesHex);
                    sw.Flush();
                }
                #endregion
                #region MASCHERATURA CANALI

                #region MASCHERATURA CANALI PRIVATE AREA
                // With a stored code area, FFFF padding runs up to codesReserved100 and the stored
                // text is then written as it is. Each piece of that text split on '\n' moves the
                // address on by one, and each non-empty line adds both bytes of its word to the
                // checksum.
                if (isMem100 && memCodeArea != "")
                {
                    if (!((addrByteCounter - 1).ToString("X").EndsWith(DeviceUtilities.codesReserved100)))
                    {
                        newTwoBytesHex = "FFFF";
                        while (!((newAddress + ";").EndsWith(DeviceUtilities.codesReserved100)))
                        {
                            newByteHex = newAddress + ";";
                            sw.WriteLine(newByteHex + "FFFF");
                            addrByteCounter++;
                            newAddress = addrByteCounter.ToString("X");
                            while (newAddress.Length < 6)
                                newAddress = "0" + newAddress;
                            checkSum += 255 + 255;
                        }
                        newByteHex = newAddress + ";";
                        sw.WriteLine(newByteHex + newTwoBytesHex);
                    }
                    sw.Write(memCodeArea);
                    foreach (string s1 in memCodeArea.Split(new char[] { '\n' }))
                    {
                        string s2 = "";
                        if (s1 != "")
                        {
                            s2 = s1.Split(new char[] { ';' })[1];
                            checkSum += int.Parse(s2.Substring(0, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(s2.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                        }
                        addrByteCounter++;
                        newAddress = addrByteCounter.ToString("X");
                        while (newAddress.Length < 6)
                            newAddress = "0" + newAddress;
                    }
                }
                else
                {
                    // Without a stored area, FFFF words are written until the address in the form
                    // "AAAAAA;" ends with codesEnd, plus one more at that address, each adding 255
                    // + 255. If the last written address already ends with codesEnd, nothing is
                    // padded.
                    if (!(((addrByteCounter - 1).ToString("X6") + ";").EndsWith(codesEnd)))
                    {
                        newByteHex = "FFFF";
                        while (!((newAddress + ";").EndsWith(codesEnd)))
                        {
                            newByteHex = newAddress + ";";
                            sw.WriteLine(newByteHex + "FFFF");
                            addrByteCounter++;
                            newAddress = addrByteCounter.ToString("X");
                            while (newAddress.Length < 6)
                                newAddress = "0" + newAddress;
                            checkSum += 255 + 255;
                        }
                        newByteHex = newAddress + ";";
                        sw.WriteLine(newByteHex + "FFFF");
                        addrByteCounter++;
                        newAddress = addrByteCounter.ToString("X");
                        while (newAddress.Length < 6)
                            newAddress = "0" + newAddress;
                        checkSum += 255 + 255;
                    }
                }
                #endregion

                sw.Flush();
                // Reducing modulo 256 here and after each later area keeps the running sum small;
                // only its low byte is written at the end.
                checkSum %= 256;
                // Each row's channel mask and progressive ID are written as a pair of consecutive
                // words, in the same row order as the IDs above.
                for (j = 0; j < rcCounter; j++)
                {
                    newByteHex = newAddress + ";" + newChannels[j];
                    addrByteCounter++;
                    newAddress = addrByteCounter.ToString("X");
                    while (newAddress.Length < 6)
                        newAddress = "0" + newAddress;
                    checkSum += int.Parse(newChannels[j].Substring(0, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(newChannels[j].Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    newTwoBytesHex = newAddress + ";" + newProgIDs[j];
                    addrByteCounter++;
                    newAddress = addrByteCounter.ToString("X");
                    while (newAddress.Length < 6)
                        newAddress = "0" + newAddress;
                    checkSum += int.Parse(newProgIDs[j].Substring(0, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(newProgIDs[j].Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    sw.WriteLine(newByteHex);
                    sw.WriteLine(newTwoBytesHex);
                    sw.Flush();
                }
                #endregion

                #region MEMID FREE
                // Uses the same scheme as the code area: for memory 100, the stored ID area goes
                // in after padding up to chanAndIDReserved100; otherwise FFFF padding runs up to
                // chanAndIDEnd.
                if (isMem100 && memIdArea != "")
                {
                    if (!((addrByteCounter - 1).ToString("X").EndsWith(DeviceUtilities.chanAndIDReserved100)))
                    {
                        newTwoBytesHex = "FFFF";
                        while (!((newAddress + ";").EndsWith(DeviceUtilities.chanAndIDReserved100)))
                        {
                            newByteHex = newAddress + ";";
                            sw.WriteLine(newByteHex + "FFFF");
                            addrByteCounter++;
                            newAddress = addrByteCounter.ToString("X");
                            while (newAddress.Length < 6)
                                newAddress = "0" + newAddress;
                            checkSum += 255 + 255;
                        }
                        newByteHex = newAddress + ";";
                        sw.WriteLine(newByteHex + newTwoBytesHex);
                    }
                    sw.Write(memIdArea);
                    foreach (string s1 in memIdArea.Split(new char[] { '\n' }))
                    {
                        string s2 = "";
                        if (s1 != "")
                        {
                            s2 = s1.Split(new char[] { ';' })[1];
                            checkSum += int.Parse(s2.Substring(0, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(s2.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                        }
                        addrByteCounter++;
                        newAddress = addrByteCounter.ToString("X");
                        while (newAddress.Length < 6)
                            newAddress = "0" + newAddress;
                    }
                }
                else
                {
                    if (!(((addrByteCounter - 1).ToString("X6") + ";").EndsWith(chanAndIDEnd)))
                    {
                        newByteHex = "FFFF";
                        while (!((newAddress + ";").EndsWith(chanAndIDEnd)))
                        {
                            newByteHex = newAddress + ";";
                            sw.WriteLine(newByteHex + "FFFF");
                            addrByteCounter++;
                            newAddress = addrByteCounter.ToString("X");
                            while (newAddress.Length < 6)
                                newAddress = "0" + newAddress;
                            checkSum += 255 + 255;
                        }
                        newByteHex = newAddress + ";";
                        sw.WriteLine(newByteHex + "FFFF");
                        addrByteCounter++;
                        newAddress = addrByteCounter.ToString("X");
                        while (newAddress.Length < 6)
                            newAddress = "0" + newAddress;
                        checkSum += 255 + 255;
                    }
                }
                #endregion

                sw.Flush();
                checkSum %= 256;
                // Roll values take one word per row, again in radio-code order.
                for (j = 0; j < rcCounter; j++)
                {
                    newByteHex = newAddress + ";" + newRollValues[j];
                    addrByteCounter++;
                    newAddress = addrByteCounter.ToString("X");
                    while (newAddress.Length < 6)
                        newAddress = "0" + newAddress;
                    checkSum += int.Parse(newRollValues[j].Substring(0, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(newRollValues[j].Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    sw.WriteLine(newByteHex);
                    sw.Flush();
                }
                #region  MEMROLL FREE
                // The roll area follows the same scheme, using rollReserved100 or rollEnd as the
                // marker.
                if (isMem100 && memRollArea != "")
                {
                    if (!((addrByteCounter - 1).ToString("X").EndsWith(DeviceUtilities.rollReserved100)))
                    {
                        newTwoBytesHex = "FFFF";
                        while (!((newAddress + ";").EndsWith(DeviceUtilities.rollReserved100)))
                        {
                            newByteHex = newAddress + ";";
                            sw.WriteLine(newByteHex + "FFFF");
                            addrByteCounter++;
                            newAddress = addrByteCounter.ToString("X");
                            while (newAddress.Length < 6)
                                newAddress = "0" + newAddress;
                            checkSum += 255 + 255;
                        }
                        newByteHex = newAddress + ";";
                        sw.WriteLine(newByteHex + newTwoBytesHex);
                    }
                    sw.Write(memRollArea);
                    foreach (string s1 in memRollArea.Split(new char[] { '\n' }))
                    {
                        string s2 = "";
                        if (s1 != "")
                        {
                            s2 = s1.Split(new char[] { ';' })[1];
                            checkSum += int.Parse(s2.Substring(0, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(s2.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                        }
                        addrByteCounter++;
                        newAddress = addrByteCounter.ToString("X");
                        while (newAddress.Length < 6)
                            newAddress = "0" + newAddress;
                    }
                }
                else
                {
                    if (!(((addrByteCounter - 1).ToString("X6") + ";").EndsWith(rollEnd)))
                    {
                        newByteHex = "FFFF";
                        while (!((newAddress + ";").EndsWith(rollEnd)))
                        {
                            newByteHex = newAddress + ";";
                            sw.WriteLine(newByteHex + "FFFF");
                            addrByteCounter++;
                            newAddress = addrByteCounter.ToString("X");
                            while (newAddress.Length < 6)
                                newAddress = "0" + newAddress;
                            checkSum += 255 + 255;
                        }
                        newByteHex = newAddress + ";";
                        sw.WriteLine(newByteHex + "FFFF");
                        addrByteCounter++;
                        newAddress = addrByteCounter.ToString("X");
                        while (newAddress.Length < 6)
                            newAddress = "0" + newAddress;
                        checkSum += 255 + 255;
                    }
                }
                #endregion

                sw.Flush();
                checkSum %= 256;
                // The settings word is 8, plus 4 for Rolling, 2 for Fixed and 1 for DIPsw, written
                // as "F" + digit + "FF"; e.g. Rolling with DIPsw gives 13, "FDFF". Protected mode
                // with MKEnable writes "FF", MKCounter in hex and "F" or "E" for MKLockOnSite
                // instead, e.g. counter 3, locked, gives "FF3F".
                int radioControlsSettings = 8;
                if (Rolling.Checked)
                    radioControlsSettings += 4;
                if (Fixed.Checked)
                    radioControlsSettings += 2;
                if (DIPsw.Checked)
                    radioControlsSettings += 1;
                if (opPro.Checked && MKEnable.Checked)
                {
                    DataRowView currentComponent = (DataRowView)this.bsComp.Current;
                    string mkCounter = ((int)currentComponent["MKCounter"]).ToString("X");
                    string mkLocking = MKLockOnSite.Checked ? "F" : "E";
                    newByteHex = "FF" + mkCounter + mkLocking;
                }
                else
                    newByteHex = "F" + radioControlsSettings.ToString("X") + "FF";

                // The settings word is written twice at consecutive addresses and summed both
                // times.
                newTwoBytesHex = newAddress + ";";
                checkSum += int.Parse(newByteHex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(newByteHex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                sw.WriteLine(newTwoBytesHex + newByteHex);
                addrByteCounter++;
                newAddress = addrByteCounter.ToString("X");
                while (newAddress.Length < 6)
                    newAddress = "0" + newAddress;
                newTwoBytesHex = newAddress + ";";
                checkSum += int.Parse(newByteHex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(newByteHex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                sw.WriteLine(newTwoBytesHex + newByteHex);
                addrByteCounter++;
                newAddress = addrByteCounter.ToString("X");
                while (newAddress.Length < 6)
                    newAddress = "0" + newAddress;

                #region SITEID
                // For the site ID word, protected mode writes getFamilyID of SiteID.Text as four
                // hex digits (the value checkMemSiteID compares on import), encrypted writes 0000
                // and standard writes FFFF. This word is also written twice.
                if (opPro.Checked)
                {
                    ushort vSiteID = DeviceUtilities.getFamilyID(SiteID.Text);
                    newByteHex = vSiteID.ToString("X");
                    while (newByteHex.Length < 4)
                        newByteHex = "0" + newByteHex;
                }
                else
                {
                    if (opEnc.Checked)
                        newByteHex = "0000";
                    else
                        newByteHex = "FFFF";
                }
                newTwoBytesHex = newAddress + ";";
                checkSum += int.Parse(newByteHex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(newByteHex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                sw.WriteLine(newTwoBytesHex + newByteHex);
                addrByteCounter++;
                newAddress = addrByteCounter.ToString("X");
                while (newAddress.Length < 6)
                    newAddress = "0" + newAddress;
                newTwoBytesHex = newAddress + ";";
                checkSum += int.Parse(newByteHex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(newByteHex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                sw.WriteLine(newTwoBytesHex + newByteHex);
                addrByteCounter++;
                newAddress = addrByteCounter.ToString("X");
                while (newAddress.Length < 6)
                    newAddress = "0" + newAddress;
                #endregion
                #region DATA PADDING
                // Four FFFF words follow, each adding 255 + 255.
                newTwoBytesHex = newAddress + ";";
                newByteHex = "FFFF";
                for (int i = 0; i < 4; i++)
                {
                    checkSum += 255 + 255;
                    sw.WriteLine(newTwoBytesHex + newByteHex);
                    addrByteCounter++;
                    newAddress = addrByteCounter.ToString("X");
                    while (newAddress.Length < 6)
                        newAddress = "0" + newAddress;
                    newTwoBytesHex = newAddress + ";";
                }
                #endregion
                #region NUM CHANNEL, NUM RCs, N3(MAX ID), (N1+N2), SISTEM
                newTwoBytesHex = newAddress + ";";
                // Memory 100 writes the fixed word 00C8 here; 200 and 1000 write FFFF.
                if (TipoMemoria.Text.Equals("100"))
                    newByteHex = "00C8";
                else
                    newByteHex = "FFFF";
                checkSum += int.Parse(newByteHex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(newByteHex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                sw.WriteLine(newTwoBytesHex + newByteHex);
                addrByteCounter++;
                newAddress = addrByteCounter.ToString("X");
                while (newAddress.Length < 6)
                    newAddress = "0" + newAddress;

                // The mode word's first digit is D, 7 or 1 for protected, encrypted or standard,
                // followed by 89D with RemoteLearning or 81D without, e.g. encrypted with remote
                // learning gives "789D". It is written twice.
                newTwoBytesHex = newAddress + ";";
                newByteHex = "";
                if (opPro.Checked)
                    newByteHex += "D";
                else if (opEnc.Checked)
                    newByteHex += "7";
                else
                    newByteHex += "1";
                if (RemoteLearning.Checked)
                    newByteHex += "89D";
                else
                    newByteHex += "81D";
                checkSum += int.Parse(newByteHex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(newByteHex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                sw.WriteLine(newTwoBytesHex + newByteHex);
                addrByteCounter++;
                newAddress = addrByteCounter.ToString("X");
                while (newAddress.Length < 6)
                    newAddress = "0" + newAddress;
                newTwoBytesHex = newAddress + ";";
                checkSum += int.Parse(newByteHex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(newByteHex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                sw.WriteLine(newTwoBytesHex + newByteHex);
                addrByteCounter++;
                newAddress = addrByteCounter.ToString("X");
                while (newAddress.Length < 6)
                    newAddress = "0" + newAddress;
                newTwoBytesHex = newAddress + ";";
                // The fixed word AA09 is summed; the 0000 word after it is written without being
                // added, which leaves the sum unchanged anyway.
                newByteHex = "AA09";
                checkSum += int.Parse(newByteHex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(newByteHex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                sw.WriteLine(newTwoBytesHex + newByteHex);
                addrByteCounter++;
                newAddress = addrByteCounter.ToString("X");
                while (newAddress.Length < 6)
                    newAddress = "0" + newAddress;

                newTwoBytesHex = newAddress + ";";
                newByteHex = "0000";
                sw.WriteLine(newTwoBytesHex + newByteHex);
                addrByteCounter++;
                newAddress = addrByteCounter.ToString("X");
                while (newAddress.Length < 6)
                    newAddress = "0" + newAddress;

                newTwoBytesHex = newAddress + ";";
                // The highest progressive ID found in the rows, e.g. 12 gives "000C".
                newByteHex = maxProgId.ToString("X");
                while (newByteHex.Length < 4)
                    newByteHex = "0" + newByteHex;
                checkSum += int.Parse(newByteHex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(newByteHex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                sw.WriteLine(newTwoBytesHex + newByteHex);
                addrByteCounter++;
                newAddress = addrByteCounter.ToString("X");
                while (newAddress.Length < 6)
                    newAddress = "0" + newAddress;

                newTwoBytesHex = newAddress + ";";
                // Twice the number of exported rows, e.g. 3 rows give "0006".
                newByteHex = (rcCounter * 2).ToString("X");
                while (newByteHex.Length < 4)
                    newByteHex = "0" + newByteHex;
                checkSum += int.Parse(newByteHex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(newByteHex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                sw.WriteLine(newTwoBytesHex + newByteHex);
                addrByteCounter++;
                newAddress = addrByteCounter.ToString("X");
                while (newAddress.Length < 6)
                    newAddress = "0" + newAddress;

                newTwoBytesHex = newAddress + ";";
                newByteHex = "0000";
                checkSum += int.Parse(newByteHex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(newByteHex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                sw.WriteLine(newTwoBytesHex + newByteHex);
                addrByteCounter++;
                newAddress = addrByteCounter.ToString("X");
                while (newAddress.Length < 6)
                    newAddress = "0" + newAddress;
                #endregion

                sw.Flush();
                checkSum %= 256;
                // Memory 100 and 200 get one extra FFFF word before the trailer; 1000 does not.
                if (!TipoMemoria.Text.Equals("1000"))
                {
                    newTwoBytesHex = newAddress + ";";
                    newByteHex = "FFFF";
                    checkSum += int.Parse(newByteHex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber) + int.Parse(newByteHex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    sw.WriteLine(newTwoBytesHex + newByteHex);
                    addrByteCounter++;
                    newAddress = addrByteCounter.ToString("X");
                    while (newAddress.Length < 6)
                        newAddress = "0" + newAddress;
                    sw.Flush();
                    checkSum %= 256;
                }
                #region ZEN MANAGERMAGIC
                // The trailer has five words: four of 0000, then "00" plus the checksum. checkSum
                // is already below 256 at this point, so X2 always gives exactly two digits, e.g.
                // 0x4E gives "004E".
                for (j = 0; j < 5; j++)
                {
                    newTwoBytesHex = newAddress + ";";
                    newByteHex = "00";
                    if(j == 4)
                        newByteHex += checkSum.ToString("X2");
                    else 
                        newByteHex += "00";
                    sw.WriteLine(newTwoBytesHex + newByteHex);
                    addrByteCounter++;
                    newAddress = addrByteCounter.ToString("X");
                    while (newAddress.Length < 6)
                        newAddress = "0" + newAddress;
                }
                #endregion

                sw.Close();
                bsRadio.Sort = bsRadioSort;
            }
            catch (Exception)
            {
                // The file is closed and the error goes to the caller, which shows it instead of
                // reporting the export as done.
                if (sw != null) sw.Close();
                throw;
            }
        }

        /// <summary>
        /// Only calls these three form helpers, in this order, and does not touch the grid, the
        /// file or the port itself.
        /// </summary>
        private void btn_MemExport_Click(object sender, System.EventArgs e)
        {
            lockExportBtns();
            setOpBtns(0);
            setImpExpOpBtns();
        }
        #endregion
    }
}
