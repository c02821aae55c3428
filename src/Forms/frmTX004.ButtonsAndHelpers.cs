/*
 * Builds, sends and reads back the ten-byte configuration frames for buttons 3 and 4 of a remote,
 * and holds the form's small helpers. saveBtn3Info and saveBtn4Info pack the group's controls into
 * Btn3 or Btn4, and may raise Priorita in dsPPC2.tRadiocomandi. writeBtn3Info and writeBtn4Info
 * then send that array over the spZAK serial port as header, data and close frames. If the
 * transfer succeeds they store it with saveBtnInDB; if not, they reject the pending dataset
 * changes. showBtn4Info is the reverse of the packing: it fills the button-4 controls and sets
 * FrMode4, Btn4Frequency and needToUpdate4, which saveBtn4Info reads on the next write. The
 * remaining helpers clear groups, reload lookup lists, switch the wait status, pick the two- or
 * four-button layout from Flash[4] and validate typed IDs.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZEN_Manager.Classes;
using System.IO.Ports;

namespace ZEN_Manager.Forms
{
    public partial class frmTX004 : Form
    {
        /// <summary>
        /// Packs the button-3 controls into Btn3 and returns whether they were valid; on false Btn3
        /// is left unchanged and a warning is shown when a reason is known. Byte 0 holds frame
        /// mode, priority and frame type; bytes 1-3 the button ID; bytes 4-5 the family ID; byte 6
        /// the frequency, operation mode and channel; bytes 7-9 are zeroed. writeBtn3Info sends
        /// whatever this left in Btn3, so it must run first and return true.
        /// </summary>
        private bool saveBtn3Info()
        {
            int FrType = 0;
            bool saveBtnOK = true;
            bool onlyCH = false;
            string MSG = "NoError";
            UInt16 FamilyID = 0;
            int ActPreActive = 0;

            // Being a form field, the value set on this call stays visible to the rest of the form
            // afterwards, on the failure paths too; it supplies the 8 added to the high nibble of
            // byte 0.
            FrMode3 = 0;      // inizialmente è 0 poi diventa 1 solo se esiste il replacing.
            switch (opMode3.SelectedIndex)
            {
                case 0:     // FIXED ID.
                case 1:     // MANUAL SET.
                    // Only fixed and manual IDs are range-checked. isInRange parses the text, so
                    // non-numeric text throws here instead of returning false. FrType 9 with
                    // ActPreActive 0 later gives 0x09 in byte 0.
                    saveBtnOK = isInRange(txID3.Text, opMode3.SelectedIndex);
                    FrType = 9;
                    ActPreActive = 0;
                    // famiyID = [2-bytes] - Ignored.
                    break;

                // Like original builds the same frame type as the fixed and manual modes but skips
                // the range check.
                case 2:     // LIKE ORIGINAL
                    FrType = 9;
                    ActPreActive = 0;
                    // famiyID = [2-bytes] - Ignored.
                    break;

                // Programming keeps FrType 0, so byte 0 becomes 0x00, and the family bytes stay
                // zero.
                case 3:     // PROGRAMMING
                    FrType = 0;     // Not Used!
                    ActPreActive = 0;
                    // famiyID = [2-bytes] - Ignored.
                    break;

                case 4:     // REPLACING
                    // With needToUpdate3 false the whole REPLACING branch is skipped: only the
                    // channel nibble of byte 6 is rewritten further down, and the rest of Btn3
                    // keeps its earlier content.
                    if (needToUpdate3)      // Si verifica solo se è necessario avere delle info, poichè può essere che in opzione REPLACING non si vogliono passare info.
                    {
                        if (famID3.SelectedValue != null)
                        {
                            FrMode3 = 1;

                            // The frame type nibble follows the list index: 0→3, 1→5, 2→6, 3→12
                            // (0x0C). With no type selected FrType stays 0 while FrMode3 is
                            // already 1.
                            switch (frType3.SelectedIndex)
                            {
                                case 0: // NORMAL_PRESET
                                    FrType = 3;   // Not Validated & Burned (Per permettere il REPLACING internamente all'IZA.)
                                    break;

                                case 1: // CFG_N_BURNED_NORMAL_ID
                                    if (txRnD3.SelectedValue != null)
                                    {
                                        FrType = 5;

                                        // The site chosen in famID3 gives its component, and that
                                        // component plus the typed radio code selects the
                                        // transmitter row; single quotes are doubled so the Select
                                        // filter stays valid. An empty result makes the [0] index
                                        // throw, which leaves this method by exception.
                                        DataRow[] dReplicabilitá = dsPPC2.tComponenti.Select("SiteID = '" + famID3.SelectedValue.ToString().Replace("'", "''") + "'");
                                        DataRow[] TXrow = dsPPC2.tRadiocomandi.Select("IdComponente = '" + dReplicabilitá[0]["IdComponente"] + "' AND CodiceRadio = '" + txID3.Text.Replace("'", "''") + "'");
                                        int priorityLevel = int.Parse(TXrow[0]["Priorita"].ToString());
                                        // Stored levels 0 to 6 can be used; 7 or more stops the
                                        // save with msg_UnreplaceableTX. Example: stored 2 and not
                                        // yet replaced gives ActPreActive 3, and Priorita becomes
                                        // 3; already replaced gives ActPreActive 2 and the row is
                                        // left alone.
                                        if (priorityLevel < 7)
                                        {
                                            // When isAlreadyReplaced returns true the stored level
                                            // is sent as it is and the row is not changed.
                                            if (isAlreadyReplaced(3, txID3.Text))
                                                ActPreActive = priorityLevel;
                                            else
                                            {
                                                ActPreActive = priorityLevel + 1;
                                                // The new priority goes to the database only after
                                                // the frame was written (saveBtnInDB).
                                                TXrow[0]["Priorita"] = ActPreActive;
                                            }
                                        }
                                        else
                                        {
                                            saveBtnOK = false;
                                            MSG = All.getKeyValue("msg_UnreplaceableTX");
                                        }
                                    }
                                    else
                                    {
                                        saveBtnOK = false;
                                        MSG = All.getKeyValue("msg_WrongConfiguration");
                                    }
                                    break;

                                case 2: // CFG_N_SELF_BURNED_NORMAL_ID
                                    if (txRnD3.SelectedValue != null)
                                    {
                                        // The self-burned type looks up the same rows as type 5,
                                        // but it always sends priority 0 and never changes
                                        // Priorita.
                                        FrType = 6;

                                        DataRow[] dReplicabilitá = dsPPC2.tComponenti.Select("SiteID = '" + famID3.SelectedValue.ToString().Replace("'", "''") + "'");
                                        DataRow[] TXrow = dsPPC2.tRadiocomandi.Select("IdComponente = '" + dReplicabilitá[0]["IdComponente"] + "' AND CodiceRadio = '" + txID3.Text.Replace("'", "''") + "'");
                                        ActPreActive = 0;   /* Si evita di bruciarlo. */
                                    }
                                    else
                                    {
                                        saveBtnOK = false;
                                        MSG = All.getKeyValue("msg_WrongConfiguration");
                                    }
                                    break;

                                case 3: // SERIAL_NUMBER_ID
                                    // The serial-number type needs no transmitter selection; below
                                    // it also forces the operation-mode bits to 3.
                                    FrType = 12;
                                    break;
                            }

                            // On this branch the family ID is derived from the selected site text
                            // for every frame type and packed into bytes 4-5; all other modes
                            // leave it 0.
                            FamilyID = DeviceUtilities.getFamilyIDPlainTxt(famID3.SelectedValue.ToString());
                        }
                        else
                        {
                            saveBtnOK = false;
                            MSG = All.getKeyValue("msg_WrongConfiguration");
                        }
                    }
                    else
                        onlyCH = true;
                    break;
            }

            if (saveBtnOK)
            {
                // Each channel index maps to a nibble with a single cleared bit: 0→14 (1110), 1→13
                // (1101), 2→11 (1011), 3→7 (0111). With no channel selected CH_DUTY stays 0.
                int CH_DUTY = 0;
                switch (chID3.SelectedIndex)
                {
                    case 3: CH_DUTY = 7; break;
                    case 2: CH_DUTY = 11; break;
                    case 1: CH_DUTY = 13; break;
                    case 0: CH_DUTY = 14; break;
                }

                if (!onlyCH)
                {
                    // Parameters byte: high nibble is FrMode3*8 + ActPreActive, low nibble is
                    // FrType. Example: FrMode3=1, ActPreActive=2, FrType=5 gives "A"+"5" = 0xA5.
                    // The high nibble fits in one hex digit only while ActPreActive stays at or
                    // below 7, which the priorityLevel < 7 check keeps for FrType 5.
                    Btn3[0] = byte.Parse((FrMode3 * 8 + ActPreActive).ToString("X") + FrType.ToString("X"), System.Globalization.NumberStyles.HexNumber); /* Parameters Byte */
                    // Manual set reads the text as a binary string; every other mode reads it as
                    // decimal. Example: manual "0000000101" gives 5, and fixed 12582912 is
                    // 0xC00000.
                    Int32 BTN_ID;
                    if (opMode3.SelectedIndex == 1)
                        BTN_ID = Convert.ToInt32(txID3.Text, 2);
                    else
                        BTN_ID = int.Parse(txID3.Text); /* BTN ID (get on Bin. Btn Freq) */

                    // The ID is written in hex, left-padded to six digits and split into three
                    // big-endian bytes. Example: 12582912 → "C00000" → C0, 00, 00; 5 → "000005" →
                    // 00, 00, 05.
                    string KeyID = BTN_ID.ToString("X"); /* BTN ID 3 bytes */
                    while (KeyID.Length < 6)
                    {
                        KeyID = '0' + KeyID;
                    }
                    Btn3[1] = byte.Parse(KeyID.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    Btn3[2] = byte.Parse(KeyID.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    Btn3[3] = byte.Parse(KeyID.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);

                    // The 16-bit family ID gets the same padding to four digits: 0x12 becomes
                    // "0012", giving 0x00 then 0x12.
                    string FamID = FamilyID.ToString("X"); /* Family ID 2 bytes */
                    while (FamID.Length < 4)
                    {
                        FamID = '0' + FamID;
                    }
                    Btn3[4] = byte.Parse(FamID.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    Btn3[5] = byte.Parse(FamID.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);

                    // OBIT maps the list index to mode bits: 0, 1 and 2 stay the same, programming
                    // 3 becomes 4 and replacing 4 becomes 5, which leaves value 3 for the
                    // serial-number case. showBtn4Info reverses this by subtracting 1 from values
                    // above 3.
                    int OBIT = opMode3.SelectedIndex;
                    if (OBIT > 2)
                        OBIT++;                     /* Add BIT for PROGRAMMING and REPLACING Operation Mode */
                    if (opMode3.SelectedIndex == 4 && frType3.SelectedIndex == 3) /* If CFG & BRN & NEW ID Personality */
                        OBIT = 3;                   /* SWCH byte make Programming */
                    // Frequency times 8 sets the top bit of the high nibble, above the three mode
                    // bits. Example: frequency 1, replacing (5), channel index 0 → "D" + "E" →
                    // 0xDE; frequency 0, programming (4), channel index 0 → 0x4E.
                    string OP_MODE = (Btn3Frequency * 8 + OBIT).ToString("X"); /* Operation Mode byte */
                    Btn3[6] = byte.Parse(OP_MODE + CH_DUTY.ToString("X"), System.Globalization.NumberStyles.HexNumber); /* Operation Mode + CH */

                    // Bytes 7-9 are cleared on every full rebuild; showBtn4Info reads byte 7 back
                    // as a pre-activation count.
                    Btn3[7] = Btn3[8] = Btn3[9] = 0x00;
                }
                else
                {
                    // On the channel-only path, byte 6 keeps its high nibble and takes the new
                    // channel nibble. ToString("X") drops leading zeros, hence the padding.
                    // Example: 0x57 with channel index 0 → "57" → "5" + "E" → 0x5E; 0x07 → "7" →
                    // "07" → 0x0E.
                    string CMD = ((Btn3[6]).ToString("X"));   /* Getting last used Operation Mode byte */
                    while (CMD.Length < 2)
                        CMD = '0' + CMD;    /* Completing to 2-bytes format */

                    string CH_ = CMD.Substring(0, 1) + CH_DUTY.ToString("X"); /* Last used Operation Mode + New CH. */
                    Btn3[6] = byte.Parse(CH_, System.Globalization.NumberStyles.HexNumber);
                }
            }
            else
            {
                // MSG is still "NoError" when the only failure was isInRange, so that case returns
                // false with no dialog from here. The shown text ends with the suffix " 2".
                if (MSG != "NoError")
                    MessageBox.Show(MSG + " 2", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return saveBtnOK;
        }

        /// <summary>
        /// Sends Btn3 over spZAK and, if every step succeeds, stores it through saveBtnInDB(3). On
        /// a failed status it rejects pending tRadiocomandi changes, which undoes any Priorita
        /// increase made by saveBtn3Info. Btn3 must already have been filled by saveBtn3Info.
        /// </summary>
        private void writeBtn3Info()
        {
            try
            {
                // An already open port is closed and opened again, so each transfer starts on a
                // freshly opened port.
                if (!spZAK.IsOpen)
                    spZAK.Open();
                else
                {
                    spZAK.Close();
                    spZAK.Open();
                }

                bool hasErrors = false;
                Int32 STATUS = 0;

                // Only a reply of 0x0F from channel selection lets the transfer go on; any other
                // value sets hasErrors and the error message.
                if (DeviceUtilities.WriteChannel3(spZAK) == DeviceUtilities.C_OK)
                {
                    /* Send Collaudo Header frame (opt = 0. Trasmissione collaudo) */
                    workStart();

                    // The header frame is ten bytes, all zero except byte 2, which holds the
                    // device address 30.
                    byte[] Collaudo = new byte[10];
                    for (int i = 0; i < Collaudo.Length; i++)   /* Frame Header cleaning */
                    {
                        Collaudo[i] = 0x00;
                    }

                    Collaudo[1] = 0x00; /* OPT */
                    Collaudo[2] = 30; /* Device Address */
                    // SendDataPacket takes the running STATUS and returns the next one. A result
                    // below 256 lets the sequence go on; 256 and 257 are the values mapped to the
                    // checksum and timeout texts below.
                    STATUS = DeviceUtilities.SendDataPacket(spZAK, Collaudo, STATUS, 50);
                    if (STATUS < 256)
                    {
                        /* Send Collaudo Dump Frame (Pages 0 to Last Address) */
                        STATUS = DeviceUtilities.SendDataPacket(spZAK, Btn3, STATUS, 50);
                        // The close frame reuses the header buffer, with only byte 9 changed to
                        // the low byte of the status returned after the data frame.
                        if (STATUS < 256)
                        {
                            /* Send Collaudo Close Frame (opt = 4) */
                            Collaudo[9] = (byte)STATUS;
                            /* Addr[2] as Checksum */
                            STATUS = DeviceUtilities.SendDataPacket(spZAK, Collaudo, STATUS, 50);
                        }
                    }
                }
                else
                    hasErrors = true;

                // The database is written only when channel selection succeeded and all three
                // frames returned below 256. A failed channel selection leaves STATUS at 0, so its
                // message carries only the generic text.
                if (!hasErrors && STATUS < 256)
                    saveBtnInDB(3);
                else
                {
                    dsPPC2.tRadiocomandi.RejectChanges();
                    string MSG = All.getKeyValue("msg_somethingWentWrong") + "\n\n";
                    switch (STATUS)
                    {
                        case 256: MSG += All.getKeyValue("msg_checksumNotEqual"); break;
                        case 257: MSG += All.getKeyValue("msg_TimeoutException"); break;
                    }
                    MessageBox.Show(MSG, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Status reset and port closing run on both outcomes. The catch repeats them, so
                // an exception from the port or from a frame also releases the port.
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
        /// Decodes Btn4, the button-4 frame, into the button-4 controls, reversing the packing in
        /// saveBtn4Info. It also sets Btn4Frequency, FrMode4 and needToUpdate4, which saveBtn4Info
        /// reads on the next write.
        /// </summary>
        private void showBtn4Info()
        {
            int CMD = Btn4[6];      //Channel & Duty Cycle

            int CH_DUTY = 0;
            // Each step takes the lowest bit with % 2 and shifts right with / 2; four steps yield
            // the low nibble of byte 6, the channel nibble.
            CH_DUTY += (CMD % 2);              // Bit0
            CMD /= 2;

            CH_DUTY += ((CMD % 2) * 2);    // Bit1
            CMD /= 2;

            CH_DUTY += ((CMD % 2) * 4);    // Bit2
            CMD /= 2;

            CH_DUTY += ((CMD % 2) * 8);    // Bit3
            CMD /= 2;

            // The four channel nibbles map back to list indexes; 0x0C and any other value leave
            // chID4 as it was. Example: byte 6 = 0xDE → nibble 0xE → index 0.
            switch (CH_DUTY)
            {
                case 0x07: chID4.SelectedIndex = 3; break;
                case 0x0B: chID4.SelectedIndex = 2; break;
                case 0x0D: chID4.SelectedIndex = 1; break;
                case 0x0E: chID4.SelectedIndex = 0; break;
                case 0x0C: break;
            }

            // The next three bits are the mode bits; after them CMD holds only bit 7.
            int OpMode = 0;
            OpMode += (CMD % 2);             // Bit0
            CMD /= 2;

            OpMode += ((CMD % 2) * 2);   // Bit1
            CMD /= 2;

            OpMode += ((CMD % 2) * 4);   // Bit2
            CMD /= 2;

            // Value 4 becomes index 3 and 5 becomes index 4, reversing the OBIT shift; value 3,
            // written for the serial-number replacing type, also shows as index 3. Example: 0xDE →
            // bits 4-6 = 5 → index 4, replacing.
            if (OpMode > 3)
                OpMode--;  // Poichè il bit 2 non è un BIT DI STATO! (OpMode3 - 1). In un byte diventa 0 al posto di 1.

            // In WinForms, setting SelectedIndex to a different value raises the combo box's
            // SelectedIndexChanged event before the next line runs.
            opMode4.SelectedIndex = OpMode;
            // Byte 6 is below 256, so seven halvings leave only 0 or 1 here. Example: 0xDE → 1.
            Btn4Frequency = CMD;    // Frequency (Bit4-7)	 

            // ID processing ==============================================================
            int DispID = (int)(Btn4[1] * Math.Pow(2.0, 16.0) + Btn4[2] * Math.Pow(2.0, 8.0) + Btn4[3]);     // *2^16 + *2^8 + *2^0
            // The three ID bytes are combined big-endian. Manual mode shows the value in binary
            // padded to ten digits (5 → "0000000101"); other modes format it with STDformat.
            if (opMode4.SelectedIndex == 1)
            {
                string Txt = Convert.ToString(DispID, 2);
                while (Txt.Length < 10)
                {
                    Txt = '0' + Txt;
                }
                txID4.Text = Txt;
            }
            else
                txID4.Text = DispID.ToString(STDformat);
            // ============================================================================

            if (opMode4.SelectedIndex == 4)
            {
                // Frame type =================================================================
                CMD = Btn4[0];
                // Only replacing frames decode byte 0, whose low nibble is the frame type. 0x03
                // and 0x0A both show as index 0, and any other type, such as 0x09, clears the
                // selection.
                Int32 FrTYPE = 0;
                FrTYPE += (CMD % 2);              // Bit0
                CMD /= 2;

                FrTYPE += ((CMD % 2) * 2);    // Bit1
                CMD /= 2;

                FrTYPE += ((CMD % 2) * 4);    // Bit2
                CMD /= 2;

                FrTYPE += ((CMD % 2) * 8);    // Bit3
                CMD /= 2;

                switch (FrTYPE)
                {
                    case 0x03:
                    case 0x0A: frType4.SelectedIndex = 0; break;   // CFG-N-NB
                    case 0x05: frType4.SelectedIndex = 1; break;   // CFG-N-BIC
                    case 0x06: frType4.SelectedIndex = 2; break;   // CFG-N-SBIC
                    case 0x0C: frType4.SelectedIndex = 3; break;   // CFG-N-BNC
                    default: frType4.SelectedIndex = -1; break;
                }
                // ============================================================================

                // Priority ===================================================================
                int Pri = CMD > 0x07 ? CMD - 0x08 : CMD;
                // After four halvings CMD is the high nibble of byte 0; removing the frame-mode
                // value 8 leaves the priority. Example: byte 0 = 0xA5 → type 5 (index 1), high
                // nibble 10 → priority 2, shown in Pri4 with the ID box narrowed to 130.
                if (Pri > 0)
                {
                    txID4.Width = 130;
                    lb_Pri4.Show();
                    Pri4.Show();
                    Pri4.Text = Pri.ToString();
                }
                else
                {
                    lb_Pri4.Hide();
                    Pri4.Hide();
                    txID4.Width = 253;
                }
                // ===========================================================================

                FrMode4 = 1;
                // Byte 7 is subtracted from 32; at 32 or more the full label is shown instead.
                // Example: byte 7 = 30 → "2 " followed by the lb_PreActAvailable text.
                int PreActVar = 32 - Btn4[7];
                if (PreActVar > 0)
                    lb_PreActRes4.Text = PreActVar + " " + All.getKeyValue("lb_PreActAvailable");
                else
                    lb_PreActRes4.Text = All.getKeyValue("lb_PreActFull");
                lb_PreActRes4.Refresh();

                // A replacing frame read back leaves the type, family and transmitter lists empty
                // and locked. needToUpdate4 false then makes saveBtn4Info keep this frame and
                // change only its channel.
                famID4.SelectedIndex = -1;
                txRnD4.SelectedIndex = -1;
                frType4.Enabled = famID4.Enabled = txRnD4.Enabled = false;
                famID4.BackColor = txRnD4.BackColor = SystemColors.Menu;

                needToUpdate4 = false;
            }
            else
            {
                // Non-replacing frames unlock those lists and set needToUpdate4, so picking
                // replacing later makes saveBtn4Info need a family and build a full frame.
                FrMode4 = 0;
                frType4.Enabled = famID4.Enabled = txRnD4.Enabled = true;
                famID4.BackColor = txRnD4.BackColor = SystemColors.Window;
                needToUpdate4 = true;

                lb_Pri4.Hide();
                Pri4.Hide();
                txID4.Width = 253;
            }
        }

        /// <summary>
        /// Click handler for writing button 4: saveBtn4Info packs and checks, then writeBtn4Info
        /// transfers. On every path setIdleView runs afterwards, which disables all button groups
        /// and redraws the layout.
        /// </summary>
        private void btn_write4_Click(object sender, EventArgs e)
        {
            try
            {
                // saveBtn4Info runs before writing and may raise Priorita in the dataset; it is
                // saved only if the write succeeds.
                workStart();
                // A false result adds msg_WriteButtonError to any specific warning saveBtn4Info
                // already showed. Exceptions from saveBtn4Info, such as ID text that does not
                // parse or a missing dataset row, reach the catch and its generic message.
                if (saveBtn4Info())
                    writeBtn4Info();
                else
                    MessageBox.Show(All.getKeyValue("msg_WriteButtonError"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                workEnd();
            }
            catch (Exception)
            {
                MessageBox.Show(All.getKeyValue("msg_somethingWentWrong"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                workEnd();
            }
            setIdleView();
        }

        /// <summary>
        /// Button-4 twin of saveBtn3Info: it fills Btn4 from the button-4 controls and FrMode4 with
        /// the same byte layout, and uses the message suffix " 3".
        /// </summary>
        private bool saveBtn4Info()
        {
            int FrType = 0;
            bool saveBtnOK = true;
            bool onlyCH = false;
            string MSG = "NoError";
            UInt16 FamilyID = 0;
            int ActPreActive = 0;

            // Reset on every call as for button 3; it adds 8 to the high nibble of byte 0 only on
            // the replacing path.
            FrMode4 = 0;      // inizialmente è 0 poi diventa 1 solo se esiste il replacing.
            switch (opMode4.SelectedIndex)
            {
                case 0:           // FIXED ID.
                case 1:           // MANUAL SET.
                    // isInRange throws on non-numeric text; the exception reaches the catch in
                    // btn_write4_Click.
                    saveBtnOK = isInRange(txID4.Text, opMode4.SelectedIndex);
                    FrType = 9;
                    ActPreActive = 0;
                    // famiyID = [2-bytes] - Ignored.
                    break;

                case 2:           // LIKE ORIGINAL
                    FrType = 9;
                    ActPreActive = 0;
                    // famiyID = [2-bytes] - Ignored.
                    break;

                case 3:           // PROGRAMMING
                    FrType = 0;       // Not Used!
                    ActPreActive = 0;
                    // famiyID = [2-bytes] - Ignored.
                    break;

                case 4:           // REPLACING
                    // showBtn4Info sets needToUpdate4 false after reading a replacing frame; then
                    // only the channel nibble of byte 6 changes.
                    if (needToUpdate4)      // Si verifica solo se è necessario avere delle info, poichè può essere che in opzione REPLACING non si vogliono passare info.
                    {
                        if (famID4.SelectedValue != null)
                        {
                            FrMode4 = 1;

                            // Type nibble by index: 0→3, 1→5, 2→6, 3→0x0C.
                            switch (frType4.SelectedIndex)
                            {
                                case 0: // NORMAL_PRESET
                                    FrType = 3;   // Not Validated & Burned (Per permettere il REPLACING internamente all'IZA.)
                                    break;

                                case 1: // CFG_N_BURNED_NORMAL_ID
                                    if (txRnD4.SelectedValue != null)
                                    {
                                        FrType = 5;

                                        DataRow[] dReplicabilitá = dsPPC2.tComponenti.Select("SiteID = '" + famID4.SelectedValue.ToString().Replace("'", "''") + "'");
                                        DataRow[] TXrow = dsPPC2.tRadiocomandi.Select("IdComponente = '" + dReplicabilitá[0]["IdComponente"] + "' AND CodiceRadio = '" + txID4.Text.Replace("'", "''") + "'");
                                        // Same limit as button 3: priorityLevel < 7 keeps ActPreActive at
                                        // 7 or below. If nothing matches in either Select, dReplicabilitá[0] or
                                        // TXrow[0] throws, and the caller's catch reports it.
                                        int priorityLevel = int.Parse(TXrow[0]["Priorita"].ToString());
                                        if (priorityLevel < 7)
                                        {
                                            // Example: Priorita 4 sends 5 and stores 5 in the row,
                                            // or sends 4 when isAlreadyReplaced returns true.
                                            // writeBtn4Info rejects the stored change if the
                                            // transfer fails.
                                            if (isAlreadyReplaced(4, txID4.Text))
                                                ActPreActive = priorityLevel;
                                            else
                                            {
                                                ActPreActive = priorityLevel + 1;
                                                TXrow[0]["Priorita"] = ActPreActive;
                                            }
                                        }
                                        else
                                        {
                                            saveBtnOK = false;
                                            MSG = All.getKeyValue("msg_UnreplaceableTX");
                                        }
                                    }
                                    else
                                    {
                                        saveBtnOK = false;
                                        MSG = All.getKeyValue("msg_WrongConfiguration");
                                    }
                                    break;

                                case 2: // CFG_N_SELF_BURNED_NORMAL_ID
                                    if (txRnD4.SelectedValue != null)
                                    {
                                        FrType = 6;

                                        DataRow[] dReplicabilitá = dsPPC2.tComponenti.Select("SiteID = '" + famID4.SelectedValue.ToString().Replace("'", "''") + "'");
                                        DataRow[] TXrow = dsPPC2.tRadiocomandi.Select("IdComponente = '" + dReplicabilitá[0]["IdComponente"] + "' AND CodiceRadio = '" + txID4.Text.Replace("'", "''") + "'");
                                        // Self-burned frames send priority 0 and leave Priorita as
                                        // it is.
                                        ActPreActive = 0;   /* Si evita di bruciarlo. */
                                    }
                                    else
                                    {
                                        saveBtnOK = false;
                                        MSG = All.getKeyValue("msg_WrongConfiguration");
                                    }
                                    break;

                                case 3: // SERIAL_NUMBER_ID
                                    FrType = 12;
                                    break;
                            }

                            // Packed into bytes 4-5 below; it stays zero for every non-replacing
                            // mode.
                            FamilyID = DeviceUtilities.getFamilyIDPlainTxt(famID4.SelectedValue.ToString());
                        }
                        else
                        {
                            saveBtnOK = false;
                            MSG = All.getKeyValue("msg_WrongConfiguration");
                        }
                    }
                    else
                        onlyCH = true;
                    break;
            }

            if (saveBtnOK)
            {
                int CH_DUTY = 0;
                // Same channel nibbles as button 3: one cleared bit per index, from 0→0xE down to
                // 3→0x7.
                switch (chID4.SelectedIndex)
                {
                    case 3: CH_DUTY = 7; break;
                    case 2: CH_DUTY = 11; break;
                    case 1: CH_DUTY = 13; break;
                    case 0: CH_DUTY = 14; break;
                }

                if (!onlyCH)
                {
                    // Example: FrMode4 0, priority 0, FrType 9 → "0" + "9" → 0x09; FrMode4 1,
                    // priority 5, FrType 5 → "D" + "5" → 0xD5.
                    Btn4[0] = byte.Parse((FrMode4 * 8 + ActPreActive).ToString("X") + FrType.ToString("X"), System.Globalization.NumberStyles.HexNumber); /* Parameters Byte */
                    Int32 BTN_ID;
                    if (opMode4.SelectedIndex == 1)
                        BTN_ID = Convert.ToInt32(txID4.Text, 2);
                    else
                        BTN_ID = int.Parse(txID4.Text); /* BTN ID (get on Bin. Btn Freq) */

                    // The ID becomes three big-endian bytes through six hex digits, e.g. 16777215
                    // → "FFFFFF" → FF, FF, FF.
                    string KeyID = BTN_ID.ToString("X"); /* BTN ID 3 bytes */
                    while (KeyID.Length < 6)
                    {
                        KeyID = '0' + KeyID;
                    }
                    Btn4[1] = byte.Parse(KeyID.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    Btn4[2] = byte.Parse(KeyID.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                    Btn4[3] = byte.Parse(KeyID.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);

                    string FamID = FamilyID.ToString("X"); /* Family ID 2 bytes */
                    while (FamID.Length < 4)
                    {
                        FamID = '0' + FamID;
                    }
                    Btn4[4] = byte.Parse(FamID.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                    Btn4[5] = byte.Parse(FamID.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);

                    // The mode bits match button 3, and showBtn4Info reverses them.
                    int OBIT = opMode4.SelectedIndex;
                    if (OBIT > 2)
                        OBIT++;                     /* Add BIT for PROGRAMMING and REPLACING Operation Mode */
                    if (opMode4.SelectedIndex == 4 && frType4.SelectedIndex == 3) /* If CFG & BRN & NEW ID Personality */
                        OBIT = 3;                   /* SWCH byte make Programming */
                    // Set by showBtn4Info, Btn4Frequency is 0 or 1, so the high nibble is at most
                    // 8 + 5 = 13. Example: frequency 0, manual set (1), channel index 2 → "1" +
                    // "B" → 0x1B.
                    string OP_MODE = (Btn4Frequency * 8 + OBIT).ToString("X"); /* Operation Mode byte */
                    Btn4[6] = byte.Parse(OP_MODE + CH_DUTY.ToString("X"), System.Globalization.NumberStyles.HexNumber); /* Operation Mode + CH */

                    Btn4[7] = Btn4[8] = Btn4[9] = 0x00;
                }
                else
                {
                    // A channel-only change keeps the frequency and mode nibble; e.g. 0xD7 with
                    // channel index 1 → 0xDD.
                    string CMD = ((Btn4[6]).ToString("X"));   /* Getting last used Operation Mode byte */
                    while (CMD.Length < 2)
                        CMD = '0' + CMD;    /* Completing to 2-bytes format */

                    string CH_ = CMD.Substring(0, 1) + CH_DUTY.ToString("X"); /* Last used Operation Mode + New CH. */
                    Btn4[6] = byte.Parse(CH_, System.Globalization.NumberStyles.HexNumber);
                }
            }
            else
            {
                // Warns only for reasons set above; an out-of-range ID just returns false, and the
                // caller then shows its own message.
                if (MSG != "NoError")
                    MessageBox.Show(MSG + " 3", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return saveBtnOK;
        }

        /// <summary>
        /// Button-4 twin of writeBtn3Info: same channel selection, three-frame transfer and outcome
        /// handling, using WriteChannel4, Btn4 and saveBtnInDB(4).
        /// </summary>
        private void writeBtn4Info()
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
                Int32 STATUS = 0;

                // Any result other than C_OK from channel selection skips the transfer and takes
                // the error branch with STATUS still 0.
                if (DeviceUtilities.WriteChannel4(spZAK) == DeviceUtilities.C_OK)
                {
                    /* Send Collaudo Header frame (opt = 0. Trasmissione collaudo) */
                    workStart();

                    byte[] Collaudo = new byte[10];
                    for (int i = 0; i < Collaudo.Length; i++)   /* Frame Header cleaning */
                    {
                        Collaudo[i] = 0x00;
                    }

                    Collaudo[1] = 0x00; /* OPT */
                    Collaudo[2] = 30; /* Device Address */
                    // Header, then Btn4, then the close frame; each call receives the previous
                    // STATUS, and only a result below 256 lets the next one run.
                    STATUS = DeviceUtilities.SendDataPacket(spZAK, Collaudo, STATUS, 50);
                    if (STATUS < 256)
                    {
                        /* Send Collaudo Dump Frame (Pages 0 to Last Address) */
                        STATUS = DeviceUtilities.SendDataPacket(spZAK, Btn4, STATUS, 50);
                        // The close frame carries the status returned after the data frame in byte
                        // 9.
                        if (STATUS < 256)
                        {
                            /* Send Collaudo Close Frame (opt = 4) */
                            Collaudo[9] = (byte)STATUS;
                            /* Addr[2] as Checksum */
                            STATUS = DeviceUtilities.SendDataPacket(spZAK, Collaudo, STATUS, 50);
                        }
                    }
                }
                else
                    hasErrors = true;

                // Success stores the frame and any raised Priorita. Failure rolls back
                // tRadiocomandi and adds the checksum text for 256 or the timeout text for 257.
                if (!hasErrors && STATUS < 256)
                    saveBtnInDB(4);
                else
                {
                    dsPPC2.tRadiocomandi.RejectChanges();
                    string MSG = All.getKeyValue("msg_somethingWentWrong") + "\n\n";
                    switch (STATUS)
                    {
                        case 256: MSG += All.getKeyValue("msg_checksumNotEqual"); break;
                        case 257: MSG += All.getKeyValue("msg_TimeoutException"); break;
                    }
                    MessageBox.Show(MSG, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                workEnd();
                spZAK.Close();
            }
            catch (Exception ex)
            {
                // The port is closed here as well, so an exception during the transfer does not
                // leave it open for the next write.
                workEnd();
                spZAK.Close();
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets all four button groups, including groups 3 and 4 while setIdleView keeps them
        /// hidden.
        /// </summary>
        private void clearAll()
        {
            clearBtn1();
            clearBtn2();
            clearBtn3();
            clearBtn4();
        }

        /// <summary>
        /// Reloads the list behind one combo box, chosen by its Name, and then puts its previous
        /// selection back. Components and transmitters are refilled first on every call. Admins get
        /// the full receiver lists; other users get lists filtered through FillBy with currentuser.
        /// A transmitter list reloads only while its family box has a selection, and is otherwise
        /// left as it was.
        /// </summary>
        private void refreshList(ComboBox cbX)
        {
            ta_Componenti.Fill(dsPPC2.tComponenti);             // Se fatto singolarmente le tabelle si bloccono, usare questo mettodo per evitare ciò
            ta_tRadiocomandi.Fill(dsPPC2.tRadiocomandi);        // per ogni riferimento a tabelle di join.
            // The selection is taken before the refill and set again afterwards only when there
            // was one.
            object selectedValue = cbX.SelectedValue;
            switch (cbX.Name)
            {
                case "famID1": if (All.IsAdmin(currentuser)) ta_vRXBtn1.Fill(dsListe.vRXBtn1); else ta_vRXBtn1.FillBy(dsListe.vRXBtn1, currentuser); break;
                case "famID2": if (All.IsAdmin(currentuser)) ta_vRXBtn2.Fill(dsListe.vRXBtn2); else ta_vRXBtn2.FillBy(dsListe.vRXBtn2, currentuser); break;
                case "famID3": if (All.IsAdmin(currentuser)) ta_vRXBtn3.Fill(dsListe.vRXBtn3); else ta_vRXBtn3.FillBy(dsListe.vRXBtn3, currentuser); break;
                case "famID4": if (All.IsAdmin(currentuser)) ta_vRXBtn4.Fill(dsListe.vRXBtn4); else ta_vRXBtn4.FillBy(dsListe.vRXBtn4, currentuser); break;
                case "txRnD1": if (famID1.SelectedValue != null) ta_vTXofSiteID1.Fill(dsListe.vTXofSiteID1, famID1.SelectedValue.ToString()); break;
                case "txRnD2": if (famID2.SelectedValue != null) ta_vTXofSiteID2.Fill(dsListe.vTXofSiteID2, famID2.SelectedValue.ToString()); break;
                case "txRnD3": if (famID3.SelectedValue != null) ta_vTXofSiteID3.Fill(dsListe.vTXofSiteID3, famID3.SelectedValue.ToString()); break;
                case "txRnD4": if (famID4.SelectedValue != null) ta_vTXofSiteID4.Fill(dsListe.vTXofSiteID4, famID4.SelectedValue.ToString()); break;
            }
            if (selectedValue != null) cbX.SelectedValue = selectedValue;
        }

        /// <summary>
        /// Clears every combo box and text box in group 1, matched by exact type name, so controls
        /// of other types keep their state. Setting SelectedIndex to -1 raises each combo box's
        /// change event. The pre-activation label is emptied as well.
        /// </summary>
        private void clearBtn1()
        {
            foreach (Control childs in gbBtn1.Controls)
            {
                switch (childs.GetType().Name.ToLower())
                {
                    case "combobox": ((ComboBox)childs).SelectedIndex = -1; break;
                    case "textbox": ((TextBox)childs).Text = ""; break;
                }
                lb_PreActRes1.Text = "";
                lb_PreActRes1.Refresh();
            }
        }

        /// <summary>
        /// Same reset for group 2; here text boxes are emptied with TextBox.Clear.
        /// </summary>
        private void clearBtn2()
        {
            foreach (Control childs in gbBtn2.Controls)
            {
                switch (childs.GetType().Name.ToLower())
                {
                    case "combobox": ((ComboBox)childs).SelectedIndex = -1; break;
                    case "textbox": ((TextBox)childs).Clear(); break;
                }
                lb_PreActRes2.Text = "";
                lb_PreActRes2.Refresh();
            }
        }

        /// <summary>
        /// Same reset for group 3 and its pre-activation label; text boxes are emptied through
        /// Control.Text.
        /// </summary>
        private void clearBtn3()
        {
            foreach (Control childs in gbBtn3.Controls)
            {
                switch (childs.GetType().Name.ToLower())
                {
                    case "combobox": ((ComboBox)childs).SelectedIndex = -1; break;
                    case "textbox": childs.Text = ""; break;
                }
                lb_PreActRes3.Text = "";
                lb_PreActRes3.Refresh();
            }
        }

        /// <summary>
        /// Same reset for group 4 and its pre-activation label.
        /// </summary>
        private void clearBtn4()
        {
            foreach (Control childs in gbBtn4.Controls)
            {
                switch (childs.GetType().Name.ToLower())
                {
                    case "combobox": ((ComboBox)childs).SelectedIndex = -1; break;
                    case "textbox": childs.Text = ""; break;
                }
                lb_PreActRes4.Text = "";
                lb_PreActRes4.Refresh();
            }
        }

        #region User Interface

        /// <summary>
        /// Shows the wait cursor and the working text in blue. Application.DoEvents lets the status
        /// bar repaint before the blocking serial transfer starts.
        /// </summary>
        private void workStart()
        {
            Cursor.Current = Cursors.WaitCursor;
            stb_Status.Text = deviceWorking;
            stb_Status.ForeColor = Color.Blue;
            Application.DoEvents();
        }

        /// <summary>
        /// Restores the arrow cursor and shows msg_Done in green, even after a failed transfer,
        /// where the warning dialog carries the outcome.
        /// </summary>
        private void workEnd()
        {
            Cursor.Current = Cursors.Arrow;
            stb_Status.Text = All.getKeyValue("msg_Done");
            stb_Status.ForeColor = Color.Green;
        }

        /// <summary>
        /// Picks the layout from Flash[4]: 0x03 and 0x05 give two buttons with the ZEN2 picture;
        /// any other value gives four buttons with ZEN4. TX4btn is set before fillPresets runs. All
        /// groups end disabled, groups 3 and 4 are visible only in the four-button layout, and
        /// every control is repainted at once.
        /// </summary>
        private void setIdleView()
        {
            if (Flash[4] == 0x03 || Flash[4] == 0x05)
            {
                TX4btn = false;
                fillPresets();
                pbRC.BackgroundImage = global::ZEN_Manager.Properties.Resources.ZEN2;
                lb1.Visible = lb2.Visible = true;
                lb3.Visible = lb4.Visible = false;
            }
            else
            {
                TX4btn = true;
                fillPresets();
                pbRC.BackgroundImage = global::ZEN_Manager.Properties.Resources.ZEN4;
                lb1.Visible = lb2.Visible = true;
                lb3.Visible = lb4.Visible = true;
            }

            gbBtn1.Enabled = gbBtn2.Enabled = gbBtn3.Enabled = gbBtn4.Enabled = false;

            if (TX4btn)
                gbBtn3.Visible = gbBtn4.Visible = true;
            else
                gbBtn3.Visible = gbBtn4.Visible = false;

            pbRC.Refresh();
            gbBtn1.Refresh();
            gbBtn2.Refresh();
            gbBtn3.Refresh();
            gbBtn4.Refresh();
        }

        /// <summary>
        /// Returns true only when the ID text fits its mode; modes other than 0 and 1 return false.
        /// The first Int64.Parse runs for every mode, so empty or non-numeric text throws
        /// FormatException instead of returning false.
        /// </summary>
        private bool isInRange(string tx_id, int opMode)
        {
            bool check = false;
            Int64 Value = Int64.Parse(tx_id);
            switch (opMode)
            {
                // The fixed range is 0xC00000 to 0xFFFFFF, i.e. IDs whose top two bits are both
                // set.
                case 0: Value = Int64.Parse(tx_id); check = (Value < 12582912 || Value > 16777215) ? false : true; break;     // Fixed ID from 12582912 to 16777215.
                // Example: eleven-digit "10000000000" gives 1024 and fails; "1111111111" gives
                // 1023 and passes.
                case 1: Value = Convert.ToInt32(tx_id, 2); check = (Value < 0 || Value > 1023) ? false : true; break;          // Set BIN ID from 0000000000 to 1111111111.
            }
            return check;
        }

        /// <summary>
        /// Checks one typed character of the ID for the mode; 0x30 to 0x39 are the codes of '0' to
        /// '9'.
        /// </summary>
        private bool isCharOfTXID(char character, int opMode)
        {
            bool check = true;
            if (opMode == 1)
                check = (character == '0' || character == '1') ? true : false;        // Accetta solo char {'0','1'}.
            else
                check = (character < 0x30 || character > 0x39) ? false : true;        // Accetta solo char {'0'...'9'}.

            return check;
        }
        #endregion
        /// <summary>
        /// Reacts to a new operation mode for button 1. It resets the preset label and hides the
        /// transmitter and priority controls, then sets the ID box and the replacing controls for
        /// the new mode.
        /// </summary>
        private void opMode1_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbPresetStatic.Text = "Preset: (*)";
            Application.DoEvents();

            lb_txRnD1.Visible = txRnD1.Visible = false;
            lb_Pri1.Hide();
            Pri1.Hide();
            txID1.Width = 253;

            // Like original, programming and replacing copy the factory ID into the box and lock
            // it.
            if (opMode1.SelectedIndex > 1)
            {
                txID1.Text = factID.Text;
                txID1.Enabled = false;
                radioGetID1.Visible = false;
            }
            else if (opMode1.Focused)
            {
                // Only while opMode1 has focus, i.e. when the user changed it, is the ID reset to
                // ten zeros and unlocked; a change made in code keeps the ID already shown.
                txID1.Text = "";
                txID1.Text = "0000000000";
                txID1.Enabled = true;
                radioGetID1.Visible = true;
            }

            // Replacing with needToUpdate1 shows the type and family controls with the first type
            // preselected; without it, showBtn1Info is called instead.
            if (opMode1.SelectedIndex == 4)
            {
                if (needToUpdate1)
                {
                    frType1.SelectedIndex = 0;
                    lb_PreActRes1.Visible = lb_frType1.Visible = frType1.Visible = lb_familyID1.Visible = famID1.Visible = true;
                }
                else
                {
                    showBtn1Info();
                }
            }
            else
            {
                // Any mode other than replacing hides the type, family and pre-activation
                // controls.
                lb_PreActRes1.Visible = lb_frType1.Visible = frType1.Visible = lb_familyID1.Visible = famID1.Visible = false;
            }
        }
    }
}
