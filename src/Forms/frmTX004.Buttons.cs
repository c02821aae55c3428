/*
 * Builds, sends and reads back the 10-byte configuration packets Btn1, Btn2 and Btn3 used for the
 * form's buttons. The saveBtnNInfo methods encode a button's combo boxes and ID text into its
 * packet. In op mode 4 they can also raise the Priorita column of the matching tRadiocomandi row.
 * The writeBtnNInfo methods open spZAK, send a header, the packet and a trailer, and then either
 * call saveBtnInDB or undo the dataset changes with RejectChanges. The showBtnNInfo methods
 * reverse the encoding and set the FrModeN, BtnNFrequency and needToUpdateN fields that the next
 * save reads, while the click handlers run save, then write, then setIdleView.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZEN_Manager.Data;
using System.IO.Ports;
using ZEN_Manager.Classes;


namespace ZEN_Manager.Forms
{
    public partial class frmTX004 : Form
    {
        /// <summary>
        /// Fills Btn1 from the first button's controls and returns whether it may be written. Byte
        /// 0 holds FrMode1*8+Priorita over the button mode, bytes 1-3 the ID, bytes 4-5 the family
        /// ID, and byte 6 the frequency and op mode over the light mode. When it returns false, a
        /// specific message appears only if resultMessage was changed from "NoError".
        /// </summary>
        private bool saveBtn1Info()
        {
            // Low nibble of byte 0: 9 for op modes 0 to 2, 0 for op mode 3, and 3, 5, 6 or 12 for
            // the four types of op mode 4.
            int btnMode = 0;
            bool resultOK = true;
            string resultMessage = "NoError";
            ushort familyID = 0;
            // Priority packed into byte 0. It stays 0 except in the frType 1 case, where it ends
            // between 1 and 7.
            int Priorita = 0;
            

            // Reset on each call, so FrMode1 ends at 1 only in op mode 4 with a family selected.
            // It becomes bit 3 of byte 0, adding 8 to the high nibble.
            FrMode1 = 0;
            // Set when op mode 4 was read from the device (needToUpdate1 false). The full encoding
            // is then skipped: only the light bits of byte 6 change, and the rest of Btn1 stays as
            // read.
            bool isSSID = false;

            switch (opMode1.SelectedIndex)
            {
                case 0:
                case 1:
                    // Op modes 0 and 1 check the ID text through isInRange; index 1 holds the ID
                    // in binary. A failed check leaves resultMessage at "NoError", so no message
                    // is shown here.
                    resultOK = isInRange(txID1.Text, opMode1.SelectedIndex);
                    btnMode = 9;
                    
                    break;
                case 2:
                    btnMode = 9;
                    break;
                case 3:
                    btnMode = 0;
                    break;
                case 4:
                    // needToUpdate1 false means the packet came from the device already in op mode
                    // 4 with its lists locked, as showBtn2Info does for button 2.
                    if (needToUpdate1)
                    {
                        if (famID1.SelectedValue != null)
                        {
                            FrMode1 = 1;
                            // frType1 picks the button mode: index 0 gives 3, index 1 gives 5,
                            // index 2 gives 6 and index 3 gives 12. Index 3 also forces device op
                            // mode 3 in byte 6.
                            switch (frType1.SelectedIndex)
                            {
                                case 0:
                                    btnMode = 3;
                                    break;
                                case 1:
                                    if (txRnD1.SelectedValue != null)
                                    {
                                        btnMode = 5;
                                        //verifica se è replicabile
                                        DataRow[] dReplicabilitá = dsPPC2.tComponenti.Select("SiteID = '" + famID1.SelectedValue + "'");
                                        // Finds the component of the selected family, then the TX
                                        // row with that component and the typed radio code. Quotes
                                        // in the code are doubled for the filter. Element 0 of
                                        // both results is read directly, so each lookup expects at
                                        // least one match.
                                        DataRow[] TXrow = dsPPC2.tRadiocomandi.Select("IdComponente = '" + dReplicabilitá[0]["IdComponente"]
                                            + "' AND CodiceRadio = '" + txID1.Text.Replace("'", "''") + "'");
                                        int priorityLevel = int.Parse(TXrow[0]["Priorita"].ToString());
                                        // Priority is capped at 7 because it shares the high
                                        // nibble of byte 0 with FrMode1*8. Example: stored level 2
                                        // becomes 3, giving the nibble 1*8+3 = 0xB.
                                        if (priorityLevel < 7)
                                        {
                                            Priorita = priorityLevel + 1;
                                            TXrow[0]["Priorita"] = Priorita;
                                            // The dataset row is raised here; saveBtnInDB saves it
                                            // after the device write, a failed write drops it.
                                        }
                                        else
                                        {
                                            // A TX already at level 7 cannot take a higher one, so
                                            // the save stops with the unreplaceable message.
                                            resultOK = false;
                                            resultMessage = All.getKeyValue("msg_UnreplaceableTX");
                                        }
                                    }
                                    else
                                    {
                                        resultOK = false;
                                        resultMessage = All.getKeyValue("msg_WrongConfiguration");
                                    }
                                    break;
                                case 2:
                                    if (txRnD1.SelectedValue != null)
                                    {
                                        btnMode = 6;
                                        DataRow[] dReplicabilitá = dsPPC2.tComponenti.Select("SiteID = '" + famID1.SelectedValue.ToString() + "'");
                                        DataRow[] TXrow = dsPPC2.tRadiocomandi.Select("IdComponente = '" + dReplicabilitá[0]["IdComponente"]
                                            + "' AND CodiceRadio = '" + txID1.Text.Replace("'", "''") + "'");
                                        // This type writes priority 0 and leaves the dataset row
                                        // unchanged.
                                        Priorita = 0;
                                    }
                                    else
                                    {
                                        resultOK = false;
                                        resultMessage = All.getKeyValue("msg_WrongConfiguration");
                                    }
                                    break;
                                case 3:
                                    // Type 3 needs no TX lookup; byte 6 later carries device op
                                    // mode 3 for it.
                                    btnMode = 12;
                                    break;
                            }
                            //Mi serve per compattare il familyID da 32 a 16 bit
                            familyID = DeviceUtilities.getFamilyIDPlainTxt(famID1.SelectedValue.ToString());
                        }
                        else
                        {
                            // Op mode 4 cannot be encoded without a family, because bytes 4-5 come
                            // from it.
                            resultOK = false;
                            resultMessage = All.getKeyValue("msg_WrongConfiguration");
                        }
                    }
                    else
                    {
                        isSSID = true;
                    }
                    break;
            }

            if (resultOK)
            {
                //luci di cortesia
                int lightMode = 0;
                // Maps chID1 index 0 to 3 onto 14, 13, 11 and 7, which are 1110, 1101, 1011 and
                // 0111 in binary, each with one clear bit. Any other index leaves 0. showBtn2Info
                // maps these four values back to the same indexes.
                switch (chID1.SelectedIndex)
                {
                    case 3:
                        lightMode = 7;
                        break;
                    case 2:
                        lightMode = 11;
                        break;
                    case 1:
                        lightMode = 13;
                        break;
                    case 0:
                        lightMode = 14;
                        break;
                }
                if (!isSSID)
                {
                    // Example: FrMode1 1, Priorita 3 and btnMode 5 give "B" + "5" = 0xB5. Outside
                    // op mode 4 it is "0" + "9" = 0x09.
                    string byte0Hex = (FrMode1 * 8 + Priorita).ToString("X") + btnMode.ToString("X");
                    Btn1[0] = (byte)int.Parse(byte0Hex, System.Globalization.NumberStyles.HexNumber);
                    int IDint;
                    // Binary text for op mode 1, decimal otherwise. Example: decimal 1000 is
                    // 0x3E8, padded to "0003E8", so bytes 1 to 3 become 0x00, 0x03, 0xE8.
                    if (opMode1.SelectedIndex == 1) IDint = Convert.ToInt32(txID1.Text, 2); else IDint = int.Parse(txID1.Text);
                    string IDhex = IDint.ToString("X");
                    while (IDhex.Length < 6) IDhex = "0" + IDhex;
                    // Bytes 1-3 hold the ID with the high byte first, matching showBtn2Info, which
                    // rebuilds it as Btn[1]*65536 + Btn[2]*256 + Btn[3].
                    Btn1[1] = (byte)int.Parse(IDhex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    Btn1[2] = (byte)int.Parse(IDhex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    Btn1[3] = (byte)int.Parse(IDhex.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
                    // familyID stays 0 unless op mode 4 set it, so bytes 4-5 are zero in the other
                    // modes. Padding to four digits keeps the high byte in byte 4.
                    string fID = familyID.ToString("X");//Converto low common ID 
                    while (fID.Length < 4) fID = "0" + fID;
                    Btn1[4] = (byte)int.Parse(fID.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    Btn1[5] = (byte)int.Parse(fID.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    int deviceOpMode = opMode1.SelectedIndex;
                    // Op mode indexes above 2 are shifted up by one on the device, so index 3 is
                    // sent as 4 and index 4 as 5. The value 3 is used only for REPLACING with
                    // frType 3. The show methods undo the shift with "if (OpMode > 3) OpMode--".
                    if (deviceOpMode > 2) deviceOpMode++;
                    if (opMode1.SelectedIndex == 4 && frType1.SelectedIndex == 3) deviceOpMode = 3;
                    // Byte 6 packs Btn1Frequency * 8 + deviceOpMode into the high nibble and lightMode into
                    // the low nibble. For example, frequency 1, op mode 4 (deviceOpMode = 5) and lightMode 13
                    // give "D" + "D" = 0xDD. showBtn2Info/showBtn3Info undo this split, so the two
                    // layouts must change together.
                    string byte6Hex = (Btn1Frequency * 8 + deviceOpMode).ToString("X") + lightMode.ToString("X");
                    Btn1[6] = (byte)int.Parse(byte6Hex, System.Globalization.NumberStyles.HexNumber);// radio frequency and luci di cortesia
                    // Cleared on every full encode. showBtn2Info reads byte 7 as a count that it
                    // subtracts from 32.
                    Btn1[7] = Btn1[8] = Btn1[9] = 0;
                }
                else
                {
                    //aggiorno i bit giusti per il ssID
                    string oldByte6Hex = Btn1[6].ToString("X");
                    while (oldByte6Hex.Length < 2) oldByte6Hex = "0" + oldByte6Hex;
                    // Keeps the high nibble (frequency and op mode) and replaces the low nibble.
                    // Example: 0x5E with chID1 index 1 becomes "5" + "D" = 0x5D. The padding above
                    // makes 0x0E read as "0E", so a zero high nibble is kept.
                    string newByte6Hex = oldByte6Hex.Substring(0, 1) + lightMode.ToString("X");
                    Btn1[6] = (byte)int.Parse(newByte6Hex, System.Globalization.NumberStyles.HexNumber);
                }
            }
            else
            {
                // The button number is appended so the user knows which button failed.
                if (resultMessage != "NoError") MessageBox.Show(resultMessage + " 1", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return resultOK;
        }

        /// <summary>
        /// Sends Btn1 in three packets: a header, the packet and a trailer. The value returned by
        /// each SendDataPacket is passed into the next, and 256 or more stops the sequence. On
        /// success saveBtnInDB(1) stores the change; otherwise the dataset change from saveBtn1Info
        /// is dropped.
        /// </summary>
        private void writeBtn1Info()
        {
            try
            {
                // An already open port is closed and reopened, so every write starts from a fresh
                // open.
                if (!spZAK.IsOpen)
                    spZAK.Open();
                else
                {
                    spZAK.Close();
                    spZAK.Open();
                }
                bool hasErrors = false;
                int deviceOp = 0;
                // If the channel select does not return C_OK, nothing is sent. deviceOp then stays
                // 0, so only the generic error text is shown.
                if (DeviceUtilities.WriteChannel1(spZAK) == DeviceUtilities.C_OK)
                {
                    workStart();
                    // The header is all zeros except byte 2 = 30 (0x1E, the same value
                    // writeBtn2Info uses).
                    byte[] buffer = new byte[10];
                    for (int i = 0; i < buffer.Length; i++)
                        buffer[i] = 0;
                    buffer[1] = 0;
                    buffer[2] = 30;
                    deviceOp = DeviceUtilities.SendDataPacket(spZAK, buffer, deviceOp, 50);
                    if (deviceOp < 256)
                    {
                        deviceOp = DeviceUtilities.SendDataPacket(spZAK, Btn1, deviceOp, 50);
                        if (deviceOp < 256)
                        {
                            // The trailer reuses the header buffer with byte 9 set to the value
                            // returned after sending Btn1. That value is below 256 here, so the
                            // byte cast loses nothing.
                            buffer[9] = (byte)deviceOp;
                            deviceOp = DeviceUtilities.SendDataPacket(spZAK, buffer, deviceOp, 50);
                        }
                    }
                }
                else hasErrors = true;
                // Success needs a C_OK channel select and a final value below 256, which includes
                // the trailer send.
                if (!hasErrors && deviceOp < 256)
                {
                    saveBtnInDB(1);
                }
                else
                {
                    // Rolls back all uncommitted changes in tRadiocomandi, including the Priorita
                    // raised by saveBtn1Info.
                    dsPPC2.tRadiocomandi.RejectChanges();
                    string errObject = All.getKeyValue("msg_somethingWentWrong") + "\n\n";
                    // 256 and 257 add the checksum and timeout texts. Any other value, such as 0
                    // after a failed channel select, adds nothing.
                    switch (deviceOp)
                    {
                        case 256: errObject += All.getKeyValue("msg_checksumNotEqual"); break;
                        case 257: errObject += All.getKeyValue("msg_TimeoutException"); break;
                        default: break;
                    }
                    MessageBox.Show(errObject, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                workEnd();
                spZAK.Close();
            }
            catch (Exception ex)
            {
                // Releases the busy state and the port when an exception escapes the send
                // sequence.
                workEnd();
                spZAK.Close();
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true when a lower-numbered button's current controls show op mode 4, frType
        /// index 1 and the same ID text. For btn 2 it checks button 1, for 3 buttons 1-2, for 4
        /// buttons 1-3; any other value gives false. saveBtn2Info uses it to reuse the stored
        /// priority instead of raising it a second time.
        /// </summary>
        private bool isAlreadyReplaced(int btn, string txID)
        {
            bool isAlReady = false;
            switch (btn)
            {
                case 2:
                    isAlReady = opMode1.SelectedIndex == 4 &&
                    frType1.SelectedIndex == 1 && txID == txID1.Text;
                    break;
                case 3:
                    isAlReady = (opMode1.SelectedIndex == 4 &&
                    frType1.SelectedIndex == 1 && txID == txID1.Text) ||
                    (opMode2.SelectedIndex == 4
                    && frType2.SelectedIndex == 1 && txID == txID2.Text);
                    break;
                case 4:
                    isAlReady = (opMode1.SelectedIndex == 4 &&
                    frType1.SelectedIndex == 1 && txID == txID1.Text) ||
                    (opMode2.SelectedIndex == 4 &&
                    frType2.SelectedIndex == 1 && txID == txID2.Text) ||
                    (opMode3.SelectedIndex == 4 &&
                    frType3.SelectedIndex == 1 && txID == txID3.Text);
                    break;
            }
            return isAlReady;
        }

        /// <summary>
        /// Unpacks Btn2 into the second button's controls, reversing saveBtn2Info. Byte 6 is split
        /// bit by bit: the low four bits are the light mode, the next three the device op mode, and
        /// what remains the frequency. Example: 0xDD (221) gives light 13 (chID2 index 1), op bits
        /// 5 shown as index 4, and frequency 1.
        /// </summary>
        private void showBtn2Info()
        {
            int b2 = Btn2[6];
            int lightMode = 0; //default disabled
            lightMode += b2 % 2;
            b2 /= 2; lightMode += (b2 % 2) * 2;
            b2 /= 2; lightMode += (b2 % 2) * 4;
            b2 /= 2; lightMode += (b2 % 2) * 8;
            b2 /= 2;
            // Light values other than 7, 11, 13 and 14 leave chID2 as it was.
            switch (lightMode)
            {
                case 7:
                    chID2.SelectedIndex = 3;
                    break;
                case 11:
                    chID2.SelectedIndex = 2;
                    break;
                case 13:
                    chID2.SelectedIndex = 1;
                    break;
                case 14:
                    chID2.SelectedIndex = 0;
                    break;
            }

            int OpMode = 0;
            OpMode += b2 % 2; b2 /= 2;
            OpMode += (b2 % 2) * 2; b2 /= 2;
            OpMode += (b2 % 2) * 4; b2 /= 2;
            // Undoes the +1 shift of saveBtn2Info, so 4 and 5 become indexes 3 and 4. A device
            // value of 3 stays 3.
            if (OpMode > 3) OpMode--;
            opMode2.SelectedIndex = OpMode;
            // Stored so the next full saveBtn2Info writes the same frequency back into byte 6.
            Btn2Frequency = b2;

            // Rebuilds the 24-bit ID from bytes 1-3. Op mode 1 shows it in binary padded to at
            // least 10 digits; other modes use STDformat.
            int IDint = (int)(Btn2[1] * Math.Pow(256, 2) + Btn2[2] * 256 + Btn2[3]);
            if (opMode2.SelectedIndex == 1)
            {
                string ID = Convert.ToString(IDint, 2);
                while (ID.Length < 10)
                    ID = "0" + ID;
                txID2.Text = ID;
            }
            else
                txID2.Text = IDint.ToString(STDformat);

            // Op mode 4 read from the device: shows the type and priority from byte 0, locks the
            // family, TX and type lists, and clears needToUpdate2, so the next save only changes
            // the light bits.
            if (opMode2.SelectedIndex == 4)
            {
                // Reads byte 0 the same way. The low nibble is the button mode written by
                // saveBtn2Info: 3 or 10 map to 0, 5 to 1, 6 to 2 and 12 to 3. Whatever remains in
                // fType is the high nibble.
                int fType = Btn2[0];
                int btnMode = 0;
                btnMode += fType % 2;
                fType /= 2; btnMode += (fType % 2) * 2;
                fType /= 2; btnMode += (fType % 2) * 4;
                fType /= 2; btnMode += (fType % 2) * 8;
                fType /= 2;
                switch (btnMode)
                {
                    case 3:
                    case 10:
                        frType2.SelectedIndex = 0;
                        break;
                    case 5:
                        frType2.SelectedIndex = 1;
                        break;
                    case 6:
                        frType2.SelectedIndex = 2;
                        break;
                    case 12:
                        frType2.SelectedIndex = 3;
                        break;
                    default:
                        frType2.SelectedIndex = -1;
                        break;
                }
                // Removes bit 3 (the FrMode flag) to leave a priority from 0 to 7. Example: byte 0
                // = 0xB5 leaves fType 11, so the priority is 3 and frType2 is index 1.
                int priv = fType > 7 ? fType - 8 : fType;
                // A non-zero priority is shown beside a narrower ID box; zero hides it and
                // restores the full width.
                if (priv > 0)
                {
                    txID2.Width = 130;
                    lb_Pri2.Show();
                    Pri2.Show();
                    Pri2.Text = priv.ToString();
                }
                else
                {
                    lb_Pri2.Hide();
                    Pri2.Hide();
                    txID2.Width = 253;
                }
                // saveBtn2Info resets this to 0 on its next call before deciding the mode again.
                FrMode2 = 1;
                //preattivazioni
                int preActAvail = 32 - Btn2[7];
                if (preActAvail > 0)
                    lb_PreActRes2.Text = preActAvail + " " + All.getKeyValue("lb_PreActAvailable");
                else
                    lb_PreActRes2.Text = All.getKeyValue("lb_PreActFull");
                lb_PreActRes2.Refresh();
                // Clears the family and TX selections. saveBtn2Info does not read them while
                // needToUpdate2 is false.
                famID2.SelectedIndex = -1;
                txRnD2.SelectedIndex = -1;
                famID2.Enabled = txRnD2.Enabled = frType2.Enabled = false;
                famID2.BackColor = txRnD2.BackColor = System.Drawing.SystemColors.Menu;
                needToUpdate2 = false;
            }
            else
            {
                // Any other op mode unlocks the lists and sets needToUpdate2, so a later save in
                // op mode 4 does a full encode from the chosen family and TX.
                FrMode2 = 0;
                famID2.Enabled = txRnD2.Enabled = frType2.Enabled = true;
                famID2.BackColor = txRnD2.BackColor = System.Drawing.SystemColors.Window;
                needToUpdate2 = true;
                lb_Pri2.Hide();
                Pri2.Hide();
                txID2.Width = 253;
            }
        }
        /// <summary>
        /// Saves, then writes button 2. workStart and workEnd bracket the step, and setIdleView
        /// runs afterwards on every path.
        /// </summary>
        private void btn_write2_Click(object sender, EventArgs e)
        {
            //eseguire il salvataggio delle informazioni
            try
            {
                workStart();
                //invia pacchetto
                if (saveBtn2Info())
                {
                    //scrivi
                    writeBtn2Info();
                }
                else
                    MessageBox.Show(All.getKeyValue("msg_WriteButtonError"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                workEnd();
            }
            catch (Exception)
            {
                // Exceptions escaping saveBtn2Info end here, such as int.Parse on an ID that is
                // not a number. writeBtn2Info handles its own exceptions.
                MessageBox.Show(All.getKeyValue("msg_somethingWentWrong"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                workEnd();
            }
            setIdleView();
        }
        /// <summary>
        /// Encodes Btn2 the same way saveBtn1Info encodes Btn1, using the second set of controls.
        /// The frType 1 case also asks isAlreadyReplaced whether button 1 already replaces the same
        /// TX.
        /// </summary>
        private bool saveBtn2Info()
        {
            int btnMode = 0;
            bool resultOK = true;
            bool isSSID = false;
            string resultMessage = "NoError";
            // Message suffix: " 4" when TX4btn is set, otherwise " 2".
            string btnNumb = TX4btn ? " 4" : " 2";
            ushort familyID = 0;
            int Priorita = 0;
            FrMode2 = 0;

            switch (opMode2.SelectedIndex)
            {
                case 0:
                case 1:
                    resultOK = isInRange(txID2.Text, opMode2.SelectedIndex);
                    btnMode = 9;
                    Priorita = 0;
                    break;
                case 2:
                    btnMode = 9;
                    break;
                case 3:
                    btnMode = 0;
                    break;
                case 4:
                    if (needToUpdate2)
                    {
                        if (famID2.SelectedValue != null)
                        {
                            FrMode2 = 1;
                            switch (frType2.SelectedIndex)
                            {
                                case 0:
                                    btnMode = 3;
                                    break;
                                case 1:
                                    if (txRnD2.SelectedValue != null)
                                    {
                                        btnMode = 5;
                                        //verifica se è replicabile
                                        DataRow[] dReplicabilitá = dsPPC2.tComponenti.Select("SiteID = '" + famID2.SelectedValue.ToString() + "'");
                                        DataRow[] TXrow = dsPPC2.tRadiocomandi.Select("IdComponente = '" + dReplicabilitá[0]["IdComponente"]
                                            + "' AND CodiceRadio = '" + txID2.Text.Replace("'", "''") + "'");
                                        int priorityLevel = int.Parse(TXrow[0]["Priorita"].ToString());
                                        if (priorityLevel < 7)
                                        {
                                            // When button 1 already replaces this TX, the stored
                                            // level is reused and the row is left unchanged, so
                                            // both buttons carry the same priority.
                                            if (isAlreadyReplaced(2, txID2.Text))
                                            {
                                                Priorita = priorityLevel;
                                            }
                                            else
                                            {
                                                Priorita = priorityLevel + 1;
                                                TXrow[0]["Priorita"] = Priorita;
                                            }
                                        }
                                        else
                                        {
                                            resultOK = false;
                                            resultMessage = All.getKeyValue("msg_UnreplaceableTX");
                                        }
                                    }
                                    else
                                    {
                                        resultOK = false;
                                        resultMessage = All.getKeyValue("msg_WrongConfiguration");
                                    }
                                    break;
                                case 2:
                                    if (txRnD2.SelectedValue != null)
                                    {
                                        btnMode = 6;
                                        DataRow[] dReplicabilitá = dsPPC2.tComponenti.Select("SiteID = '" + famID2.SelectedValue.ToString() + "'");
                                        DataRow[] TXrow = dsPPC2.tRadiocomandi.Select("IdComponente = '" + dReplicabilitá[0]["IdComponente"]
                                            + "' AND CodiceRadio = '" + txID2.Text.Replace("'", "''") + "'");
                                        Priorita = 0;
                                    }
                                    else
                                    {
                                        resultOK = false;
                                        resultMessage = All.getKeyValue("msg_WrongConfiguration");
                                    }
                                    break;
                                case 3:
                                    btnMode = 12;
                                    break;
                            }
                            //Mi serve per compattare il familyID da 32 a 16 bit
                            familyID = DeviceUtilities.getFamilyIDPlainTxt(famID2.SelectedValue.ToString());
                        }
                        else
                        {
                            resultOK = false;
                            resultMessage = All.getKeyValue("msg_WrongConfiguration");
                        }
                    }
                    else
                    {
                        isSSID = true;
                    }
                    break;
            }

            if (resultOK)
            {
                //luci di cortesia
                int lightMode = 0;
                switch (chID2.SelectedIndex)
                {
                    case 3:
                        lightMode = 7;
                        break;
                    case 2:
                        lightMode = 11;
                        break;
                    case 1:
                        lightMode = 13;
                        break;
                    case 0:
                        lightMode = 14;
                        break;
                }
                if (!isSSID)
                {
                    // Same layout as Btn1: byte 0 is (FrMode2*8+Priorita) over btnMode, and byte 6
                    // is (Btn2Frequency*8 + device op mode) over the light mode.
                    string byte0Hex = (FrMode2 * 8 + Priorita).ToString("X") + btnMode.ToString("X");
                    Btn2[0] = (byte)int.Parse(byte0Hex, System.Globalization.NumberStyles.HexNumber);
                    int IDint;
                    if (opMode2.SelectedIndex == 1) IDint = Convert.ToInt32(txID2.Text, 2); else IDint = int.Parse(txID2.Text);
                    string IDhex = IDint.ToString("X");
                    while (IDhex.Length < 6) IDhex = "0" + IDhex;
                    Btn2[1] = (byte)int.Parse(IDhex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    Btn2[2] = (byte)int.Parse(IDhex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    Btn2[3] = (byte)int.Parse(IDhex.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
                    string fID = familyID.ToString("X");//Converto low common ID 
                    while (fID.Length < 4) fID = "0" + fID;
                    Btn2[4] = (byte)int.Parse(fID.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    Btn2[5] = (byte)int.Parse(fID.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    int deviceOpMode = opMode2.SelectedIndex;
                    // Same shift as button 1: indexes 3 and 4 become 4 and 5, and device value 3
                    // marks op mode 4 with frType index 3.
                    if (deviceOpMode > 2) deviceOpMode++;
                    if (opMode2.SelectedIndex == 4 && frType2.SelectedIndex == 3) deviceOpMode = 3;
                    string byte6Hex = (Btn2Frequency * 8 + deviceOpMode).ToString("X") + lightMode.ToString("X");
                    Btn2[6] = (byte)int.Parse(byte6Hex, System.Globalization.NumberStyles.HexNumber);// radio frequency and luci di cortesia
                    Btn2[7] = Btn2[8] = Btn2[9] = 0;
                }
                else
                {
                    //aggiorno i bit giusti per il ssID
                    string oldByte6Hex = Btn2[6].ToString("X");
                    while (oldByte6Hex.Length < 2) oldByte6Hex = "0" + oldByte6Hex;
                    // Keeps the high nibble read from the device and writes in the new light mode.
                    string newByte6Hex = oldByte6Hex.Substring(0, 1) + lightMode.ToString("X");
                    Btn2[6] = (byte)int.Parse(newByte6Hex, System.Globalization.NumberStyles.HexNumber);
                }
            }
            else
            {
                if (resultMessage != "NoError") MessageBox.Show(resultMessage + btnNumb, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return resultOK;
        }
        /// <summary>
        /// Same three-packet send as writeBtn1Info, but it selects channel 2 and commits with
        /// saveBtnInDB(2).
        /// </summary>
        private void writeBtn2Info()
        {
            try
            {
                if (!spZAK.IsOpen)
                    spZAK.Open();
                else
                {
                    spZAK.Close();
                    spZAK.Open();
                }
                bool hasErrors = false;
                int deviceOperativity = 0;
                if (DeviceUtilities.WriteChannel2(spZAK) == DeviceUtilities.C_OK)
                {
                    workStart();
                    byte[] buffer = new byte[10];
                    for (int i = 0; i < buffer.Length; i++)
                        buffer[i] = 0;
                    buffer[1] = 0;
                    // 0x1E equals the 30 used for button 1, so both headers are identical.
                    buffer[2] = 0x1E;
                    deviceOperativity = DeviceUtilities.SendDataPacket(spZAK, buffer, deviceOperativity, 50);
                    if (deviceOperativity < 256)
                    {
                        deviceOperativity = DeviceUtilities.SendDataPacket(spZAK, Btn2, deviceOperativity, 50);
                        if (deviceOperativity < 256)
                        {
                            buffer[9] = (byte)deviceOperativity; //checksum
                            deviceOperativity = DeviceUtilities.SendDataPacket(spZAK, buffer, deviceOperativity, 50);
                        }
                    }
                }
                else hasErrors = true;
                if (!hasErrors && deviceOperativity < 256)
                    saveBtnInDB(2);
                else
                {
                    // Drops the Priorita change made by saveBtn2Info before the error is reported.
                    dsPPC2.tRadiocomandi.RejectChanges();
                    string errObject = All.getKeyValue("msg_somethingWentWrong") + "\n\n";
                    switch (deviceOperativity)
                    {
                        case 256: errObject += All.getKeyValue("msg_checksumNotEqual"); break;
                        case 257: errObject += All.getKeyValue("msg_TimeoutException"); break;
                        default: break;
                    }
                    MessageBox.Show(errObject, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                workEnd();
                spZAK.Close();
            }
            catch (Exception ex)
            {
                workEnd();
                spZAK.Close();
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unpacks Btn3 the same way showBtn2Info unpacks Btn2. It drives the third button's
        /// controls and sets FrMode3, Btn3Frequency and needToUpdate3.
        /// </summary>
        private void showBtn3Info()
        {
            int b3 = Btn3[6];
            int lightMode = 0; //default disabled
            lightMode += b3 % 2;
            b3 /= 2; lightMode += (b3 % 2) * 2;
            b3 /= 2; lightMode += (b3 % 2) * 4;
            b3 /= 2; lightMode += (b3 % 2) * 8;
            b3 /= 2;
            switch (lightMode)
            {
                case 7: chID3.SelectedIndex = 3; break;
                case 11: chID3.SelectedIndex = 2; break;
                case 13: chID3.SelectedIndex = 1; break;
                case 14: chID3.SelectedIndex = 0; break;
                default: break;
            }

            int OpMode = 0;
            OpMode += b3 % 2; b3 /= 2;
            OpMode += (b3 % 2) * 2; b3 /= 2;
            OpMode += (b3 % 2) * 4; b3 /= 2;
            // Device op modes 4 and 5 map back to indexes 3 and 4.
            if (OpMode > 3) OpMode--;
            opMode3.SelectedIndex = OpMode;
            Btn3Frequency = b3;

            int IDint = (int)(Btn3[1] * Math.Pow(256, 2) + Btn3[2] * 256 + Btn3[3]);
            if (opMode3.SelectedIndex == 1)
            {
                string ID = Convert.ToString(IDint, 2);
                while (ID.Length < 10)
                    ID = "0" + ID;
                txID3.Text = ID;
            }
            else
                txID3.Text = IDint.ToString(STDformat);

            // Reads byte 0 as showBtn2Info does: the low nibble picks frType3, and the high nibble
            // without bit 3 is the priority.
            if (opMode3.SelectedIndex == 4)
            {
                int fType = Btn3[0];
                int btnMode = 0;
                btnMode += fType % 2;
                fType /= 2; btnMode += (fType % 2) * 2;
                fType /= 2; btnMode += (fType % 2) * 4;
                fType /= 2; btnMode += (fType % 2) * 8;
                fType /= 2;
                switch (btnMode)
                {
                    case 3:
                    case 10:
                        frType3.SelectedIndex = 0;
                        break;
                    case 5:
                        frType3.SelectedIndex = 1;
                        break;
                    case 6:
                        frType3.SelectedIndex = 2;
                        break;
                    case 12:
                        frType3.SelectedIndex = 3;
                        break;
                    default:
                        frType3.SelectedIndex = -1;
                        break;
                }
                int priv = fType > 7 ? fType - 8 : fType;
                if (priv > 0)
                {
                    txID3.Width = 130;
                    lb_Pri3.Show();
                    Pri3.Show();
                    Pri3.Text = priv.ToString();
                }
                else
                {
                    lb_Pri3.Hide();
                    Pri3.Hide();
                    txID3.Width = 253;
                }
                FrMode3 = 1;
                //preattivazioni
                int preActAvail = 32 - Btn3[7];
                // 32 minus byte 7 pre-activations remain; 0 or fewer shows the full message.
                if (preActAvail > 0)
                    lb_PreActRes3.Text = preActAvail + " " + All.getKeyValue("lb_PreActAvailable");
                else
                    lb_PreActRes3.Text = All.getKeyValue("lb_PreActFull");
                lb_PreActRes3.Refresh();
                famID3.SelectedIndex = -1;
                txRnD3.SelectedIndex = -1;
                famID3.Enabled = txRnD3.Enabled = frType3.Enabled = false;
                famID3.BackColor = txRnD3.BackColor = System.Drawing.SystemColors.Menu;
                needToUpdate3 = false;
            }
            else
            {
                FrMode3 = 0;
                famID3.Enabled = txRnD3.Enabled = frType3.Enabled = true;
                famID3.BackColor = txRnD3.BackColor = System.Drawing.SystemColors.Window;
                needToUpdate3 = true;
                lb_Pri3.Hide();
                Pri3.Hide();
                txID3.Width = 253;
            }
        }

        /// <summary>
        /// Same flow as btn_write2_Click for the third button, through saveBtn3Info and
        /// writeBtn3Info.
        /// </summary>
        private void btn_write3_Click(object sender, EventArgs e)
        {
            //eseguire il salvataggio delle informazioni
            try
            {
                workStart();
                //invia pacchetto
                if (saveBtn3Info())
                {
                    //scrivi
                    writeBtn3Info();
                }
                else
                    MessageBox.Show(All.getKeyValue("msg_WriteButtonError"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                workEnd();
            }
            catch (Exception)
            {
                MessageBox.Show(All.getKeyValue("msg_somethingWentWrong"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                workEnd();
            }
            // Runs after success, failure or a caught exception alike.
            setIdleView();
        }
    }
}
