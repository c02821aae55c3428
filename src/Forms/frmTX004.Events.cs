/*
 * Event handlers for a form with four numbered sets of transmitter controls: a mode combo, an ID
 * text box, a channel, a frame type, a family and a list of codes. Each set is called a slot here.
 * Edits to a slot filter and colour its ID text and set the preset label to "Preset: (*)". A radio
 * read starts when a slot's read link opens the serial port spZAK, enables the receiver and stores
 * the slot number in caller. It then starts tmr_CheckRead, whose ticks call readTX. readTX decodes
 * a 24-bit value from the shared buff array. In "radio" mode it appends a row to the read grid. In
 * "manuale" mode it writes the value into the calling slot and closes the port. The cancel
 * handlers stop the timer and close the port.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZEN_Manager.Classes;

namespace ZEN_Manager.Forms
{
    public partial class frmTX004
    {
        /// <summary>
        /// Sets up slot 2 after its mode changes. Indexes above 1 lock the ID to factID's text and
        /// hide the read link. For indexes 0, 1 or -1, the ID is reset to ten zeros only when the
        /// combo has focus, so a change made by code keeps the current ID. Index 4 also drives the
        /// frame and family controls.
        /// </summary>
        private void opMode2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // DoEvents pumps pending messages so the label repaints before the rest runs. It can
            // also run other queued handlers at this point.
            lbPresetStatic.Text = "Preset: (*)"; Application.DoEvents();
            lb_txRnD2.Visible = txRnD2.Visible = false;
            lb_Pri2.Hide();
            Pri2.Hide();
            txID2.Width = 253;
            // Indexes 2, 3 and 4 all take this branch. -1 (no selection) falls to the else branch
            // like 0 and 1.
            if (opMode2.SelectedIndex > 1)
            {
                txID2.Text = factID.Text;
                txID2.Enabled = false;
                radioGetID2.Visible = false;
            }
            else
            {
                if (opMode2.Focused)
                {
                    // Clearing the box first makes the next assignment a real change even if the
                    // box already held ten zeros. TextChanged then runs and re-checks the zeros
                    // against the new mode.
                    txID2.Text = "";
                    txID2.Text = "0000000000";
                    txID2.Enabled = true;
                    radioGetID2.Visible = true;
                }
            }
            // Only index 4 shows the frame and family controls; every other index hides them.
            if (opMode2.SelectedIndex == 4)
            {
                if (needToUpdate2)
                {
                    // Moving frType2 to 0 raises its handler when the index really changes. That
                    // handler hides txRnD2 and copies factID into txID2 before the controls are
                    // shown.
                    frType2.SelectedIndex = 0;
                    lb_PreActRes2.Visible = lb_frType2.Visible = frType2.Visible = lb_familyID2.Visible = famID2.Visible = true;
                }
                else
                {
                    // When needToUpdate2 is false, showBtn2Info decides what is shown instead.
                    showBtn2Info();
                }
            }
            else
            {
                lb_PreActRes2.Visible = lb_frType2.Visible = frType2.Visible = lb_familyID2.Visible = famID2.Visible = false;
            }
        }

        /// <summary>
        /// Same steps as the slot 2 handler, applied to slot 3's controls and needToUpdate3.
        /// </summary>
        private void opMode3_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbPresetStatic.Text = "Preset: (*)"; Application.DoEvents();
            lb_txRnD3.Visible = txRnD3.Visible = false;
            lb_Pri3.Hide();
            Pri3.Hide();
            txID3.Width = 253;
            if (opMode3.SelectedIndex > 1)
            {
                txID3.Text = factID.Text;
                txID3.Enabled = false;
                radioGetID3.Visible = false;
            }
            else
            {
                if (opMode3.Focused)
                {
                    txID3.Text = "";
                    txID3.Text = "0000000000";
                    txID3.Enabled = true;
                    radioGetID3.Visible = true;
                }
            }
            if (opMode3.SelectedIndex == 4)
            {
                if (needToUpdate3)
                {
                    frType3.SelectedIndex = 0;
                    lb_PreActRes3.Visible = lb_frType3.Visible = frType3.Visible = lb_familyID3.Visible = famID3.Visible = true;
                }
                else
                {
                    showBtn3Info();
                }
            }
            else
            {
                lb_PreActRes3.Visible = lb_frType3.Visible = frType3.Visible = lb_familyID3.Visible = famID3.Visible = false;
            }
        }

        /// <summary>
        /// Same steps as the slot 2 handler, applied to slot 4's controls and needToUpdate4.
        /// </summary>
        private void opMode4_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbPresetStatic.Text = "Preset: (*)"; Application.DoEvents();
            lb_txRnD4.Visible = txRnD4.Visible = false;
            lb_Pri4.Hide();
            Pri4.Hide();
            txID4.Width = 253;
            if (opMode4.SelectedIndex > 1)
            {
                txID4.Text = factID.Text;
                txID4.Enabled = false;
                radioGetID4.Visible = false;
            }
            else
            {
                if (opMode4.Focused)
                {
                    txID4.Text = "";
                    txID4.Text = "0000000000";
                    txID4.Enabled = true;
                    radioGetID4.Visible = true;
                }
            }
            if (opMode4.SelectedIndex == 4)
            {
                if (needToUpdate4)
                {
                    frType4.SelectedIndex = 0;
                    lb_PreActRes4.Visible = lb_frType4.Visible = frType4.Visible = lb_familyID4.Visible = famID4.Visible = true;
                }
                else
                {
                    showBtn4Info();
                }
            }
            else
            {
                lb_PreActRes4.Visible = lb_frType4.Visible = frType4.Visible = lb_familyID4.Visible = famID4.Visible = false;
            }
        }

        /// <summary>
        /// Keeps only the characters isCharOfTXID accepts for slot 1's current mode. For example,
        /// "12x" becomes "12" if 'x' is rejected. Writing the filtered text back raises TextChanged
        /// once more. That second pass finds nothing to remove, and assigning an equal string
        /// raises no further event, so the recursion stops after one level.
        /// </summary>
        private void txID1_TextChanged(object sender, EventArgs e)
        {
            lbPresetStatic.Text = "Preset: (*)"; Application.DoEvents();
            string s = "";
            for (int i = 0; i < txID1.Text.Length; i++)
            {
                if (isCharOfTXID(txID1.Text[i], opMode1.SelectedIndex)) s += txID1.Text[i];
            }

            txID1.Text = s;
            // Empty text keeps whatever colour the box had before. Otherwise the text is black
            // when isInRange accepts it for the mode and red when it does not.
            if (txID1.Text.Length > 0)
            {
                if (isInRange(txID1.Text, opMode1.SelectedIndex)) txID1.ForeColor = Color.Black;
                else txID1.ForeColor = Color.Red;
            }
            // Rewriting Text moves the caret to the start, so it is put back at the end. Focus
            // runs on every change, including changes made by code, so focus moves into this box.
            txID1.Focus();
            txID1.SelectionStart = txID1.Text.Length;
        }

        /// <summary>
        /// Same filtering and range colouring as the slot 1 handler, using opMode3's index.
        /// </summary>
        private void txID3_TextChanged(object sender, EventArgs e)
        {
            lbPresetStatic.Text = "Preset: (*)"; Application.DoEvents();
            string s = "";
            for (int i = 0; i < txID3.Text.Length; i++)
            {
                if (isCharOfTXID(txID3.Text[i], opMode3.SelectedIndex)) s += txID3.Text[i];
            }

            txID3.Text = s;
            if (txID3.Text.Length > 0)
            {
                if (isInRange(txID3.Text, opMode3.SelectedIndex)) txID3.ForeColor = Color.Black;
                else txID3.ForeColor = Color.Red;
            }
            txID3.Focus();
            txID3.SelectionStart = txID3.Text.Length;
        }

        /// <summary>
        /// Same filtering and range colouring as the slot 1 handler, using opMode4's index.
        /// </summary>
        private void txID4_TextChanged(object sender, EventArgs e)
        {
            lbPresetStatic.Text = "Preset: (*)"; Application.DoEvents();
            string s = "";
            for (int i = 0; i < txID4.Text.Length; i++)
            {
                if (isCharOfTXID(txID4.Text[i], opMode4.SelectedIndex)) s += txID4.Text[i];
            }

            txID4.Text = s;
            if (txID4.Text.Length > 0)
            {
                if (isInRange(txID4.Text, opMode4.SelectedIndex)) txID4.ForeColor = Color.Black;
                else txID4.ForeColor = Color.Red;
            }
            txID4.Focus();
            txID4.SelectionStart = txID4.Text.Length;
        }

        /// <summary>
        /// Same filtering and range colouring as the slot 1 handler, using opMode2's index.
        /// </summary>
        private void txID2_TextChanged(object sender, EventArgs e)
        {
            lbPresetStatic.Text = "Preset: (*)"; Application.DoEvents();
            string s = "";
            for (int i = 0; i < txID2.Text.Length; i++)
            {
                if (isCharOfTXID(txID2.Text[i], opMode2.SelectedIndex)) s += txID2.Text[i];
            }

            txID2.Text = s;
            if (txID2.Text.Length > 0)
            {
                if (isInRange(txID2.Text, opMode2.SelectedIndex)) txID2.ForeColor = Color.Black;
                else txID2.ForeColor = Color.Red;
            }
            txID2.Focus();
            txID2.SelectionStart = txID2.Text.Length;
        }

        /// <summary>
        /// A channel change only marks the preset as modified; the other three channel handlers
        /// below do the same for their slots.
        /// </summary>
        private void chID1_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbPresetStatic.Text = "Preset: (*)"; Application.DoEvents();
        }

        private void chID3_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbPresetStatic.Text = "Preset: (*)"; Application.DoEvents();
        }

        private void chID4_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbPresetStatic.Text = "Preset: (*)"; Application.DoEvents();
        }

        private void chID2_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbPresetStatic.Text = "Preset: (*)"; Application.DoEvents();
        }

        /// <summary>
        /// Frame types 1 and 2 take slot 1's ID from the selected txRnD1 entry. A null selection
        /// leaves the ID unchanged. Every other index, including -1, hides that list and restores
        /// factID's text. Either assignment passes through txID1_TextChanged for filtering.
        /// </summary>
        private void frType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (frType1.SelectedIndex == 1 || frType1.SelectedIndex == 2)
            {
                lb_txRnD1.Visible = txRnD1.Visible = true;
                if (txRnD1.SelectedValue != null) txID1.Text = txRnD1.SelectedValue.ToString();
            }
            else
            {
                lb_txRnD1.Visible = txRnD1.Visible = false;
                txID1.Text = factID.Text;
            }
        }

        /// <summary>
        /// Same as the slot 1 frame handler, for slot 2.
        /// </summary>
        private void frType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (frType2.SelectedIndex == 1 || frType2.SelectedIndex == 2)
            {
                lb_txRnD2.Visible = txRnD2.Visible = true;
                if (txRnD2.SelectedValue != null) txID2.Text = txRnD2.SelectedValue.ToString();
            }
            else
            {
                lb_txRnD2.Visible = txRnD2.Visible = false;
                txID2.Text = factID.Text;
            }
        }

        /// <summary>
        /// Same as the slot 1 frame handler, for slot 3.
        /// </summary>
        private void frType3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (frType3.SelectedIndex == 1 || frType3.SelectedIndex == 2)
            {
                lb_txRnD3.Visible = txRnD3.Visible = true;
                if (txRnD3.SelectedValue != null) txID3.Text = txRnD3.SelectedValue.ToString();
            }
            else
            {
                lb_txRnD3.Visible = txRnD3.Visible = false;
                txID3.Text = factID.Text;
            }
        }

        /// <summary>
        /// Same as the slot 1 frame handler, for slot 4.
        /// </summary>
        private void frType4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (frType4.SelectedIndex == 1 || frType4.SelectedIndex == 2)
            {
                lb_txRnD4.Visible = txRnD4.Visible = true;
                if (txRnD4.SelectedValue != null) txID4.Text = txRnD4.SelectedValue.ToString();
            }
            else
            {
                lb_txRnD4.Visible = txRnD4.Visible = false;
                txID4.Text = factID.Text;
            }
        }

        /// <summary>
        /// Calls refreshList on the family combo each time it gets focus; the next three handlers
        /// do the same for slots 2 to 4.
        /// </summary>
        private void famID1_Enter(object sender, EventArgs e)
        {
            refreshList(famID1);
        }

        private void famID2_Enter(object sender, EventArgs e)
        {
            refreshList(famID2);
        }

        private void famID3_Enter(object sender, EventArgs e)
        {
            refreshList(famID3);
        }

        private void famID4_Enter(object sender, EventArgs e)
        {
            refreshList(famID4);
        }

        /// <summary>
        /// Fills dsListe.vTXofSiteID1 through the table adapter, using the selected family value as
        /// the parameter. A null selection disables txRnD1 and skips the fill. The frame-type check
        /// runs last, so for types other than 1 and 2 it overrides any code just copied from the
        /// list.
        /// </summary>
        private void famID1_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbPresetStatic.Text = "Preset: (*)"; Application.DoEvents();
            if (famID1.SelectedValue != null)
            {
                txRnD1.Enabled = true;
                ta_vTXofSiteID1.Fill(dsListe.vTXofSiteID1, famID1.SelectedValue.ToString());
                if (txRnD1.Items.Count > 0)
                {
                    // Going through -1 makes the move to 0 a real index change even if 0 was
                    // already selected. txRnD1_SelectedIndexChanged then copies the first entry
                    // into txID1. At -1 SelectedValue is null, so that intermediate step leaves
                    // the ID alone.
                    txRnD1.SelectedIndex = -1;
                    txRnD1.SelectedIndex = 0;
                }
            }
            else
            {
                txRnD1.Enabled = false;
            }
            if (frType1.SelectedIndex != 1 && frType1.SelectedIndex != 2) txID1.Text = factID.Text; 
        }

        /// <summary>
        /// Same as the slot 1 family handler, using ta_vTXofSiteID2 and txRnD2.
        /// </summary>
        private void famID2_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbPresetStatic.Text = "Preset: (*)"; Application.DoEvents();
            if (famID2.SelectedValue != null)
            {
                txRnD2.Enabled = true;
                ta_vTXofSiteID2.Fill(dsListe.vTXofSiteID2, famID2.SelectedValue.ToString());
                if (txRnD2.Items.Count > 0)
                {
                    txRnD2.SelectedIndex = -1;
                    txRnD2.SelectedIndex = 0;
                }
            }
            else
            {
                txRnD2.Enabled = false;
            }
            if (frType2.SelectedIndex != 1 && frType2.SelectedIndex != 2) txID2.Text = factID.Text;
        }

        /// <summary>
        /// Same as the slot 1 family handler, using ta_vTXofSiteID3 and txRnD3.
        /// </summary>
        private void famID3_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbPresetStatic.Text = "Preset: (*)"; Application.DoEvents();
            if (famID3.SelectedValue != null)
            {
                txRnD3.Enabled = true;
                ta_vTXofSiteID3.Fill(dsListe.vTXofSiteID3, famID3.SelectedValue.ToString());
                if (txRnD3.Items.Count > 0)
                {
                    txRnD3.SelectedIndex = -1;
                    txRnD3.SelectedIndex = 0;
                }
            }
            else
            {
                txRnD3.Enabled = false;
            }
            if (frType3.SelectedIndex != 1 && frType3.SelectedIndex != 2) txID3.Text = factID.Text;
        }

        /// <summary>
        /// Same as the slot 1 family handler, using ta_vTXofSiteID4 and txRnD4.
        /// </summary>
        private void famID4_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbPresetStatic.Text = "Preset: (*)"; Application.DoEvents();
            if (famID4.SelectedValue != null)
            {
                txRnD4.Enabled = true;
                ta_vTXofSiteID4.Fill(dsListe.vTXofSiteID4, famID4.SelectedValue.ToString());
                if (txRnD4.Items.Count > 0)
                {
                    txRnD4.SelectedIndex = -1;
                    txRnD4.SelectedIndex = 0;
                }
            }
            else
            {
                txRnD4.Enabled = false;
            }
            if (frType4.SelectedIndex != 1 && frType4.SelectedIndex != 2) txID4.Text = factID.Text;
        }

        /// <summary>
        /// Calls refreshList on the code list each time it gets focus; the next three handlers do
        /// the same for slots 2 to 4.
        /// </summary>
        private void txRnD1_Enter(object sender, EventArgs e)
        {
            refreshList(txRnD1);
        }

        private void txRnD2_Enter(object sender, EventArgs e)
        {
            refreshList(txRnD2);
        }

        private void txRnD3_Enter(object sender, EventArgs e)
        {
            refreshList(txRnD3);
        }

        private void txRnD4_Enter(object sender, EventArgs e)
        {
            refreshList(txRnD4);
        }

        /// <summary>
        /// Copies the chosen code into the slot's ID box. A null value, as at index -1, changes
        /// nothing.
        /// </summary>
        private void txRnD1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txRnD1.SelectedValue != null) txID1.Text = txRnD1.SelectedValue.ToString();
        }

        private void txRnD2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txRnD2.SelectedValue != null) txID2.Text = txRnD2.SelectedValue.ToString();
        }

        private void txRnD3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txRnD3.SelectedValue != null) txID3.Text = txRnD3.SelectedValue.ToString();
        }

        private void txRnD4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txRnD4.SelectedValue != null) txID4.Text = txRnD4.SelectedValue.ToString();
        }

        /// <summary>
        /// Runs one polling step for the slot stored in caller. modo is "radio" (append to the
        /// grid) or "manuale" (fill the slot). The step checks DSR, reads and decodes a packet,
        /// then waits for the receiver to be re-enabled. It ends by re-arming or stopping the
        /// timer.
        /// </summary>
        private void readTX(string modo)
        {
            // The timer is stopped first because the DoEvents calls below pump messages. A tick
            // arriving during them would otherwise start readTX again inside itself.
            tmr_CheckRead.Enabled = false;
            try
            {
                System.Collections.BitArray status;
                bool upgradeForm = false;
                int modeIndex = 0;
                string hardDec = "";

                // modeIndex is the calling slot's mode. A caller outside 1 to 4 leaves it at 0.
                switch (caller)
                {
                    case 1: modeIndex = opMode1.SelectedIndex;
                        break;
                    case 2: modeIndex = opMode2.SelectedIndex;
                        break;
                    case 3: modeIndex = opMode3.SelectedIndex;
                        break;
                    case 4: modeIndex = opMode4.SelectedIndex;
                        break;
                }
                status = DeviceUtilities.TestConnection(spZAK);
                
                // The packet is read only when TestConnection returns a bit set with DSR on.
                // Otherwise upgradeForm stays false and the timer is re-armed while the port is
                // open, so polling continues.
                if (status != null && status.Get((int)SerialControlByte.DSR))
                {
                    // The receiver is disabled before ReadReceivedData. The packet is read only
                    // when ReadReceivedData returns C_OK.
                    DeviceUtilities.DisableReceiver(spZAK);
                    int num = DeviceUtilities.ReadReceivedData(spZAK);
                    if (num == DeviceUtilities.C_OK)
                    {
                        // buff and checksum are fields; updateGridReader later reads buff[0] and
                        // buff[5] from this same buffer. Each ReadDataPacket call receives the
                        // checksum returned by the previous call.
                        buff = new byte[10];
                        checksum = 0;
                        checksum = DeviceUtilities.ReadDataPacket(spZAK, buff, checksum, 50);
                        checksum = DeviceUtilities.ReadDataPacket(spZAK, buff, checksum, 50);
                        // Bytes 1 to 3 form a big-endian 24-bit value, 0 to 16777215. For example,
                        // 0x12, 0x34, 0x56 gives 18·65536 + 52·256 + 86 = 1193046.
                        int value = (int)(buff[1] * Math.Pow(256, 2) + buff[2] * 256 + buff[3]);
                        int rng = 1;
                        // Values below 1024 are shown as a string of binary digits. In "manuale"
                        // mode this happens only when the slot's mode index is 1, and then the
                        // slot is filled. Other mode indexes leave hardDec empty and nothing is
                        // written.
                        if (value < 1024)
                        {
                            if (modo == "radio")
                            {
                                hardDec = getDipSwitchConfig(value);
                            }
                            else  //modo manuale 
                            {
                                if (modeIndex == 1)
                                {
                                    hardDec = getDipSwitchConfig(value);
                                    upgradeForm = true;
                                }
                            }

                        }
                        else
                        {
                            if (modo == "radio")
                            {
                                hardDec = value.ToString(STDformat);
                                // rng stays 1 for values below 1024. Larger values get 3 below
                                // 12582912 and 2 from there up. For example, 5000000 gives 3 and
                                // 13000000 gives 2. showRange maps this number to the mode text.
                                rng = value < 12582912 ? 3 : 2;
                            }
                            else  //modo manuale 
                            {
                                hardDec = value.ToString(STDformat);
                                // This is true only when value ≥ 12582912 and modeIndex is 0. For
                                // example, 13000000 with modeIndex 0 fills the slot, but the same
                                // value with modeIndex 1 does not.
                                upgradeForm = !(value < 12582912 || modeIndex != 0);
                            }
                        }
                        if (modo == "radio")
                        {
                            updateGridReader(hardDec, rng);
                        }
                        // One more packet is read after decoding, again passing the running
                        // checksum.
                        checksum = DeviceUtilities.ReadDataPacket(spZAK, buff, checksum, 50);
                    }
                    // This blocks the UI thread until the receiver answers 15 again, pumping
                    // messages so the status text repaints. If the device does not answer in 10
                    // tries, the catch below reports it and the timer stays off.
                    int tries = 0;
                    while (DeviceUtilities.EnableRadioReceiver(spZAK) != DeviceUtilities.C_OK)
                    {
                        if (++tries == 10) throw new TimeoutException(All.getKeyValue("msg_TimeoutException"));
                        stb_Status.Text = All.getKeyValue("msg_ReconnectingToZENPad");
                        stb_Status.ForeColor = Color.Red;
                        Application.DoEvents();
                    }
                    // The status text is restored only after the receiver has answered C_OK.
                    stb_Status.Text = deviceReady;
                    stb_Status.ForeColor = Color.Black;
                    Application.DoEvents();
                }
                // A successful manual read writes the code into the slot and ends the session. The
                // timer stays off, the receiver is disabled and the port is closed, so the user
                // has to click the read link again to read another code.
                if (upgradeForm && modo == "manuale")
                {
                    upgradeTXForm(hardDec);
                    tmr_CheckRead.Enabled = false;
                    DeviceUtilities.DisableReceiver(spZAK);
                    if (spZAK.IsOpen) spZAK.Close();
                }
                else
                {
                    // A cancel or Back clicked during the DoEvents above closed the port: no more
                    // reads then.
                    tmr_CheckRead.Enabled = spZAK.IsOpen;
                }
            }
            catch (Exception exc)
            {
                // Any exception, including the timeout above, lands here after the timer was
                // already stopped at the start. Polling therefore stops and the port stays as it
                // was until a cancel click.
                MessageBox.Show(exc.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the binary digits of rcID as a decimal number: a set bit at position k adds 10^k.
        /// For example, 5 (binary 101) gives 1 + 100 = 101, and 0 gives 0. readTX passes only
        /// values below 1024, so the largest sum is 1111111111, which still fits in an int.
        /// </summary>
        private string getDipSwitchConfig(int rcID)
        {
            int num = rcID;
            int sum = 0;
            int dipSw = 0;
            while (num > 0)
            {
                if ((num % 2) != 0)
                    sum += (int)Math.Pow(10, dipSw);
                dipSw++;
                num = num / 2;
            }
            return sum.ToString(STDformat);
        }

        /// <summary>
        /// Shows one decoded read in the radio fields and appends a grid row. buff[0] is split into
        /// nibbles: bits 0 to 3 give pos and bits 4 to 7 give index. For example, 0x25 gives pos 5
        /// and index 2. That index is neither 0 nor above 7, so the mode shows as undefined.
        /// </summary>
        private void updateGridReader(string rcCode, int range)
        {
            byte[] arr = new byte[1] { buff[0] };
            System.Collections.BitArray info = new System.Collections.BitArray(arr);
            txIDRadio.Text = rcCode;
            txIDRadio.Refresh();
            // Log2 plus 1 maps a single set bit to its 1-based position, e.g. buff[5]=8 gives 4.
            // If buff[5] is 0 no channel is set, shown as 0.
            int channel = buff[5] == 0 ? 0 : (int)(Math.Log(buff[5], 2)) + 1;
            // With several bits set, the floor picks the highest one. For example, 12 gives log2 ≈
            // 3.58, which becomes 3 + 1 = 4.
            chIDRadio.Text = channel.ToString();
            chIDRadio.Refresh();

            int index = 0;
            int pos = 0;
            for (int i = 0; i < info.Length; i++)
            {
                if (i < 4)
                {
                    if (info[i]) pos += (int)Math.Pow(2, i);
                }
                else
                {
                    if (info[i]) index += (int)Math.Pow(2, i - 4);
                }
            }
            // index comes from four bits, so values 8 to 15 land here, and pos is compared against
            // EncoderFormat members cast to int. BISERIAL24_B16K4E4, 11 and unmatched values leave
            // OpModeRadio's text from the previous read, and that text goes into the row.
            if (index > 7)
            {
                switch (pos)
                {
                    case (int)EncoderFormat.BISERIAL24_B8K2E6CE6P:
                    case (int)EncoderFormat.BISERIAL24_B8K2E6P:
                    case (int)EncoderFormat.BISERIAL24_B8K2P:
                    case (int)EncoderFormat.TRISERIAL30_B8LK6E6CE6P:
                    case (int)EncoderFormat.TRISERIAL30_B8LK6E6P:
                        OpModeRadio.Text = All.getKeyValue("cbi_opMode4");
                        break;
                    case (int)EncoderFormat.BISERIAL24_B16K4E4:
                    case 11:
                        break;
                    default:
                        break;
                }
            }
            else if (index == 0)
            {
                // With index 0, only two encodings change the mode text. TRISERIAL30_B12E12P takes
                // its text from the rng value computed in readTX.
                switch (pos)
                {
                    case (int)EncoderFormat.BISERIAL24_B12E12P:
                        OpModeRadio.Text = All.getKeyValue("cbi_opMode3");
                        break;
                    case (int)EncoderFormat.TRISERIAL30_B12E12P:
                        showRange(range);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Indexes 1 to 7 always show the undefined text.
                OpModeRadio.Text = All.getKeyValue("undefined");
            }
            // Each row carries a running count, the mode text, the ID and the channel. The grid
            // then scrolls so the new last row is visible; RowCount is at least 1 after the add.
            radioReadCounter++;
            string[] rws = new string[] { radioReadCounter.ToString(), OpModeRadio.Text, txIDRadio.Text, chIDRadio.Text };
            dgvTXRadioRead.Rows.Add(rws);
            dgvTXRadioRead.FirstDisplayedScrollingRowIndex = dgvTXRadioRead.RowCount - 1;
        }

        /// <summary>
        /// Writes a manual read into the slot named by caller; the assignment passes through that
        /// slot's TextChanged filtering. The slot's read link returns to its idle blue underlined
        /// look and its cancel link is hidden. Other slots' links reappear only where their mode
        /// index is 1 or lower, the same rule the mode handlers use. A caller outside 1 to 4
        /// changes nothing.
        /// </summary>
        private void upgradeTXForm(string rcCode)
        {
            switch (caller)
            {
                case 1:
                    txID1.Text = rcCode;
                    txID1.Refresh();
                    radioGetID1.Text = All.getKeyValue("clickRadioRead");
                    radioGetID1.ForeColor = Color.Blue;
                    radioGetID1.Font = new Font(radioGetID1.Font.Name, radioGetID1.Font.SizeInPoints, FontStyle.Underline);
                    radioGetID2.Visible = opMode2.SelectedIndex <= 1;
                    radioGetID3.Visible = opMode3.SelectedIndex <= 1;
                    radioGetID4.Visible = opMode4.SelectedIndex <= 1;
                    cancelGetID1.Visible = false;
                    break;
                case 2:
                    txID2.Text = rcCode;
                    txID2.Refresh();
                    radioGetID2.Text = All.getKeyValue("clickRadioRead");
                    radioGetID2.ForeColor = Color.Blue;
                    radioGetID2.Font = new Font(radioGetID2.Font.Name, radioGetID2.Font.SizeInPoints, FontStyle.Underline);
                    radioGetID1.Visible = opMode1.SelectedIndex <= 1;
                    radioGetID3.Visible = opMode3.SelectedIndex <= 1;
                    radioGetID4.Visible = opMode4.SelectedIndex <= 1;
                    cancelGetID2.Visible = false;
                    break;
                case 3:
                    txID3.Text = rcCode;
                    txID3.Refresh();
                    radioGetID3.Text = All.getKeyValue("clickRadioRead");
                    radioGetID3.ForeColor = Color.Blue;
                    radioGetID3.Font = new Font(radioGetID3.Font.Name, radioGetID3.Font.SizeInPoints, FontStyle.Underline);
                    radioGetID2.Visible = opMode2.SelectedIndex <= 1;
                    radioGetID1.Visible = opMode1.SelectedIndex <= 1;
                    radioGetID4.Visible = opMode4.SelectedIndex <= 1;
                    cancelGetID3.Visible = false;
                    break;
                case 4:
                    txID4.Text = rcCode;
                    txID4.Refresh();
                    radioGetID4.Text = All.getKeyValue("clickRadioRead");
                    radioGetID4.ForeColor = Color.Blue;
                    radioGetID4.Font = new Font(radioGetID4.Font.Name, radioGetID4.Font.SizeInPoints, FontStyle.Underline);
                    radioGetID2.Visible = opMode2.SelectedIndex <= 1;
                    radioGetID3.Visible = opMode3.SelectedIndex <= 1;
                    radioGetID1.Visible = opMode1.SelectedIndex <= 1;
                    cancelGetID4.Visible = false;
                    break;
            }
        }
        #region Radio Events
        /// <summary>
        /// btnRRadio's back colour works as the mode flag: AppWorkspace means "radio" and any other
        /// colour means "manuale".
        /// </summary>
        private void tmr_CheckRead_Tick(object sender, EventArgs e)
        {
            string modo = btnRRadio.BackColor == SystemColors.AppWorkspace ? "radio" : "manuale";
            readTX(modo);
        }

        /// <summary>
        /// The port is opened lazily; a port that cannot be opened is reported. Reading starts only
        /// if the receiver acknowledges with 15, and otherwise the port stays open. The other
        /// slots' read links are hidden so caller cannot change mid-read.
        /// </summary>
        private void radioGetID1_Click(object sender, EventArgs e)
        {
            try
            {
                if (!spZAK.IsOpen) spZAK.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(All.getKeyValue("msg_somethingWentWrong") + "\n\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (DeviceUtilities.EnableRadioReceiver(spZAK) == DeviceUtilities.C_OK)
            {
                // caller is set before the timer starts because readTX and upgradeTXForm choose
                // the slot from it.
                caller = 1;
                radioGetID2.Visible = radioGetID3.Visible = radioGetID4.Visible = false;
                radioGetID1.Text = All.getKeyValue("trasmRadioRead");
                radioGetID1.ForeColor = Color.Green;
                radioGetID1.Font = new Font(radioGetID1.Font.Name, radioGetID1.Font.SizeInPoints, FontStyle.Regular);
                cancelGetID1.Visible = true;
                tmr_CheckRead.Enabled = true;
            }
        }

        /// <summary>
        /// Same as radioGetID1_Click, for slot 2.
        /// </summary>
        private void radioGetID2_Click(object sender, EventArgs e)
        {
            try
            {
                if (!spZAK.IsOpen) spZAK.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(All.getKeyValue("msg_somethingWentWrong") + "\n\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (DeviceUtilities.EnableRadioReceiver(spZAK) == DeviceUtilities.C_OK)
            {
                caller = 2;
                radioGetID1.Visible = radioGetID3.Visible = radioGetID4.Visible = false;
                radioGetID2.Text = All.getKeyValue("trasmRadioRead");
                radioGetID2.ForeColor = Color.Green;
                radioGetID2.Font = new Font(radioGetID2.Font.Name, radioGetID2.Font.SizeInPoints, FontStyle.Regular);
                cancelGetID2.Visible = true;
                tmr_CheckRead.Enabled = true;
            }
        }

        /// <summary>
        /// Same as radioGetID1_Click, for slot 3.
        /// </summary>
        private void radioGetID3_Click(object sender, EventArgs e)
        {
            try
            {
                if (!spZAK.IsOpen) spZAK.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(All.getKeyValue("msg_somethingWentWrong") + "\n\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (DeviceUtilities.EnableRadioReceiver(spZAK) == DeviceUtilities.C_OK)
            {
                caller = 3;
                radioGetID2.Visible = radioGetID1.Visible = radioGetID4.Visible = false;
                radioGetID3.Text = All.getKeyValue("trasmRadioRead");
                radioGetID3.ForeColor = Color.Green;
                radioGetID3.Font = new Font(radioGetID3.Font.Name, radioGetID3.Font.SizeInPoints, FontStyle.Regular);
                cancelGetID3.Visible = true;
                tmr_CheckRead.Enabled = true;
            }
        }

        /// <summary>
        /// Same as radioGetID1_Click, for slot 4.
        /// </summary>
        private void radioGetID4_Click(object sender, EventArgs e)
        {
            try
            {
                if (!spZAK.IsOpen) spZAK.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(All.getKeyValue("msg_somethingWentWrong") + "\n\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (DeviceUtilities.EnableRadioReceiver(spZAK) == DeviceUtilities.C_OK)
            {
                caller = 4;
                radioGetID2.Visible = radioGetID3.Visible = radioGetID1.Visible = false;
                radioGetID4.Text = All.getKeyValue("trasmRadioRead");
                radioGetID4.ForeColor = Color.Green;
                radioGetID4.Font = new Font(radioGetID4.Font.Name, radioGetID4.Font.SizeInPoints, FontStyle.Regular);
                cancelGetID4.Visible = true;
                tmr_CheckRead.Enabled = true;
            }
        }

        /// <summary>
        /// Stops polling before touching the port, so no tick runs while the port closes. The
        /// receiver is disabled only if the port is open, so a second call does nothing.
        /// </summary>
        private void endGetID()
        {
            tmr_CheckRead.Enabled = false;
            if (spZAK.IsOpen)
            {
                DeviceUtilities.DisableReceiver(spZAK);
                spZAK.Close();
            }
        }
        /// <summary>
        /// Ends the session and returns slot 1's link to its idle look. Other slots' links reappear
        /// only where their mode index is 1 or lower.
        /// </summary>
        private void cancelGetID1_Click(object sender, EventArgs e)
        {
            endGetID();
            radioGetID1.Text = All.getKeyValue("clickRadioRead");
            radioGetID1.ForeColor = Color.Blue;
            radioGetID1.Font = new Font(radioGetID1.Font.Name, radioGetID1.Font.SizeInPoints, FontStyle.Underline);
            radioGetID2.Visible = opMode2.SelectedIndex <= 1;
            radioGetID3.Visible = opMode3.SelectedIndex <= 1;
            radioGetID4.Visible = opMode4.SelectedIndex <= 1;
            cancelGetID1.Visible = false;
        }

        /// <summary>
        /// Same as the slot 1 cancel, for slot 2.
        /// </summary>
        private void cancelGetID2_Click(object sender, EventArgs e)
        {
            endGetID();
            radioGetID2.Text = All.getKeyValue("clickRadioRead");
            radioGetID2.ForeColor = Color.Blue;
            radioGetID2.Font = new Font(radioGetID2.Font.Name, radioGetID2.Font.SizeInPoints, FontStyle.Underline);
            radioGetID1.Visible = opMode1.SelectedIndex <= 1;
            radioGetID3.Visible = opMode3.SelectedIndex <= 1;
            radioGetID4.Visible = opMode4.SelectedIndex <= 1;
            cancelGetID2.Visible = false;
        }

        /// <summary>
        /// Same as the slot 1 cancel, for slot 3.
        /// </summary>
        private void cancelGetID3_Click(object sender, EventArgs e)
        {
            endGetID();
            radioGetID3.Text = All.getKeyValue("clickRadioRead");
            radioGetID3.ForeColor = Color.Blue;
            radioGetID3.Font = new Font(radioGetID3.Font.Name, radioGetID3.Font.SizeInPoints, FontStyle.Underline);
            radioGetID2.Visible = opMode2.SelectedIndex <= 1;
            radioGetID1.Visible = opMode1.SelectedIndex <= 1;
            radioGetID4.Visible = opMode4.SelectedIndex <= 1;
            cancelGetID3.Visible = false;
        }

        /// <summary>
        /// Same as the slot 1 cancel, for slot 4.
        /// </summary>
        private void cancelGetID4_Click(object sender, EventArgs e)
        {
            endGetID();
            radioGetID4.Text = All.getKeyValue("clickRadioRead");
            radioGetID4.ForeColor = Color.Blue;
            radioGetID4.Font = new Font(radioGetID4.Font.Name, radioGetID4.Font.SizeInPoints, FontStyle.Underline);
            radioGetID2.Visible = opMode2.SelectedIndex <= 1;
            radioGetID3.Visible = opMode3.SelectedIndex <= 1;
            radioGetID1.Visible = opMode1.SelectedIndex <= 1;
            cancelGetID4.Visible = false;
        }

        /// <summary>
        /// Maps rng from readTX to a mode text: 1 gives cbi_opMode1, 2 gives cbi_opMode0 and 3
        /// gives cbi_opMode2. Any other value, including the default 0, keeps the current text but
        /// still repaints the label.
        /// </summary>
        private void showRange(int codeType = 0)
        {
            switch (codeType)
            {
                case 1:
                    OpModeRadio.Text = All.getKeyValue("cbi_opMode1");
                    break;
                case 2:
                    OpModeRadio.Text = All.getKeyValue("cbi_opMode0");
                    break;
                case 3:
                    OpModeRadio.Text = All.getKeyValue("cbi_opMode2");
                    break;
                default:
                    break;
            }
            OpModeRadio.Refresh();
        }
        #endregion
    }
}
