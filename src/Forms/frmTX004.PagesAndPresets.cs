/*
 * Drives the page flow of a transmitter configuration form. Main-menu buttons pick a mode:
 * lockMainBtns marks the chosen button with the AppWorkspace back color, setPages shows its
 * instruction panel, and switchOpBtns then sets the Back, Edit and Clone buttons from those colors
 * and panel visibilities. btnEdit_Click and btnBack_Click step forward and back through the read,
 * edit, write, clone and convert states, which are held in writingEnabled, cloningActive and panel
 * visibility. Presets are saved, overwritten, deleted and listed through bsPresets, ta_tPresets
 * and dsPPC2.tPresets, and openPreset copies a stored row back into the per-button controls.
 * Entering a mode stops the parent form's status polling, and returning to the menu restarts it.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZEN_Manager.Classes;

namespace ZEN_Manager.Forms
{
    public partial class frmTX004 : Form
    {
        /// <summary>
        /// Shows the page for route 1 (read), 2 (radio read), 3 (factory reset) or 4 (conversion).
        /// Any other value, such as the 0 passed by Back, returns to the main menu by clearing the
        /// button marks.
        /// </summary>
        private void setPages(int route) { /* Checks which instruction page is showed */
            // Every page is hidden first, so only the panels of the chosen route stay visible
            // afterwards.
            pnInstr.Visible = panConfigTX.Visible = panTXRadioRead.Visible = panReset.Visible = false;
            pbReset.Visible = false;
            
            switch (route)
            {
                case 1:
                    pnInstr.Visible = true;
                    pnInstr.BackgroundImage = Properties.Resources._1Place2ReadTXsmall;
                    break;
                case 2:
                    panTXRadioRead.Visible = pnInstr.Visible = true;
                    pnInstr.BackgroundImage = Properties.Resources.RadioReadInstr;
                    break;
                case 3:
                    rtbReset.Text = All.getKeyValue("msg_TXFactoryReset");
                    panReset.Visible = pbReset.Visible = pnInstr.Visible = true;
                    pnInstr.BackgroundImage = Properties.Resources.ResetInstr;
                    break;
                case 4:
                    rtbReset.Text = All.getKeyValue("msg_TXDataReset");
                    pnInstr.Visible = true;
                    // The picture follows which conversion button lockMainBtns marked.
                    // btnConvertEncRol_Click also passes route 4, but btnConvertRolEnc is then not
                    // AppWorkspace, so ConvertToRoll is shown.
                    if (btnConvertRolEnc.BackColor == System.Drawing.SystemColors.AppWorkspace)
                        pnInstr.BackgroundImage = Properties.Resources.ConvertToEnc;
                    else
                        pnInstr.BackgroundImage = Properties.Resources.ConvertToRoll;
                    break;
                default:
                    // Unlocking clears every AppWorkspace mark, so switchOpBtns below falls to its
                    // main-menu branch.
                    unlockMainBtns();
                    break;
            }
            // The status text and color are reset on every page change, replacing whatever status
            // was shown before.
            stb_Status.Text = deviceReady;
            stb_Status.ForeColor = Color.Black;
            // DoEvents lets the new page paint before switchOpBtns. That call must come last
            // because it reads the visibilities and colors set above.
            Application.DoEvents();
            switchOpBtns();
        }

        /// <summary>
        /// Back unwinds one state at a time, checking from the deepest state outward: cloning, then
        /// writing, then a configuration shown over the read instructions, then any other page.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (panConfigTX.Visible) /* If I press back from either edit or writing state instructions */
            {
                if (cloningActive) /* If I press back from CloneTX instructions */
                {
                    cloneCnt = 0; /* I abort, setting cloneCnt and cloningActive to False */
                    cloningActive = false;
                    // Clearing writingEnabled as well means the next Edit press starts editing
                    // again instead of writing.
                    writingEnabled = false;
                    btnEdit.Image = Properties.Resources.Edit48;
                    ttIcons.SetToolTip(btnEdit, All.getKeyValue("btn_TXEdit"));
                    btnClone.Visible = true;
                    pnInstr.Visible = false;
                    gbCloneInfo.Visible = false;
                    stb_Status.Text = deviceReady;
                    stb_Status.ForeColor = Color.Black;
                    CloneID.Text = "";
                    Application.DoEvents();
                }
                else
                    if (writingEnabled)/* If I press back from Writing state abort changes */
                    {
                        // Aborting a write reverses what the first Edit press set up: battery
                        // save, presets and the button groups are locked again, the icon returns
                        // to edit, and showBtn1Info to showBtn4Info redraw the groups.
                        cbBatterySave.Enabled = false;
                        writingEnabled = false;
                        btnClone.Visible = true;
                        panPresets.Visible = false;
                        tsPreset.Visible = false;
                        btnPresets.BackColor = System.Drawing.SystemColors.Control;
                        pnInstr.Visible = false;
                        gbBtn1.Enabled = gbBtn2.Enabled = gbBtn3.Enabled = gbBtn4.Enabled = false;
                        btnEdit.Image = Properties.Resources.Edit48;
                        ttIcons.SetToolTip(btnEdit,All.getKeyValue("btn_TXEdit"));
                        showBtn1Info();
                        showBtn2Info();
                        showBtn3Info();
                        showBtn4Info();
                        lbPresetStatic.Visible = stb_CurrPreset.Visible = false;
                        endGetID();
                        // Radio-read links return to their clickable style. They are shown only on
                        // buttons whose mode index is 0 or 1, the same modes whose TXID a preset
                        // stores.
                        radioGetID1.Text = radioGetID2.Text = radioGetID3.Text = radioGetID4.Text = All.getKeyValue("clickRadioRead");
                        radioGetID1.ForeColor = radioGetID2.ForeColor = radioGetID3.ForeColor = radioGetID4.ForeColor = Color.Blue;
                        radioGetID1.Font = radioGetID2.Font = radioGetID3.Font = radioGetID4.Font = new Font(radioGetID1.Font.Name, radioGetID1.Font.SizeInPoints, FontStyle.Underline);
                        radioGetID1.Visible = opMode1.SelectedIndex <= 1;
                        radioGetID2.Visible = opMode2.SelectedIndex <= 1;
                        radioGetID3.Visible = opMode3.SelectedIndex <= 1;
                        radioGetID4.Visible = opMode4.SelectedIndex <= 1;                           
                        cancelGetID1.Visible = cancelGetID2.Visible = cancelGetID3.Visible = cancelGetID4.Visible = false;                         
                    }
                    else
                    {
                        // With both buttons visible, a configuration read from the device is on
                        // screen. Back hides it and returns to the read instructions while staying
                        // in read mode, so Edit reads again.
                        if (btnEdit.Visible && btnClone.Visible) /* If I press back from Read config Instructions */
                        {
                            lbPresetStatic.Text = "Preset:";
                            stb_CurrPreset.Text = ""; 
                            lbPresetStatic.Visible = stb_CurrPreset.Visible = false;
                            panConfigTX.Visible = false;
                            pnInstr.Visible = true;
                            pnInstr.BackgroundImage = Properties.Resources._1Place2ReadTXsmall;
                            switchOpBtns();
                        }
                        else           /* If I press back after a device readings/radioread I just go back to the main menu */
                            setPages(0);
                    }
            }
            else
            {
                if (panTXRadioRead.Visible)
                {
                    // Leaving radio read stops tmr_CheckRead before the receiver is disabled and
                    // spZAK closed, then resets the range display.
                    tmr_CheckRead.Enabled = false;
                    DeviceUtilities.DisableReceiver(spZAK);
                    if (spZAK.IsOpen) spZAK.Close();
                    showRange(0);
                }
                ttIcons.SetToolTip(btnEdit, All.getKeyValue("btn_TXRead"));
                setPages(0);
            }          
        }

        /// <summary>
        /// Edit's meaning depends on the mode. In read mode it reads the device, and in either
        /// conversion mode it rewrites the button modes. Otherwise the first press enables editing
        /// and the second press writes.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            stb_Status.Text = All.getKeyValue("lb_DeviceReady");
            stb_Status.ForeColor = Color.Black;
            if (btnRZEN.BackColor == System.Drawing.SystemColors.AppWorkspace && !panConfigTX.Visible) 
            {         /* If btn is to read ZEN_Pad make it write readings on panel */
                // The configuration panel appears only if readAll reports success; otherwise the
                // read instructions stay up for another try.
                if (readAll())
                {
                    pnInstr.Visible = false;
                    panConfigTX.Visible = true;
                    switchOpBtns();
                }
            }
            else
            {
                if (btnConvertRolEnc.BackColor == System.Drawing.SystemColors.AppWorkspace)
                {
                   DialogResult result = System.Windows.Forms.MessageBox.Show(All.getKeyValue("msg_TXFactoryReset"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                   if (result == DialogResult.OK)
                   {
                       // Conversion writes only after a successful readFlash; if the read fails,
                       // writeAll is not called.
                       if (readFlash())
                       {
                           // Setting index 0 first makes the assignment of 3 a real change, so any
                           // SelectedIndexChanged handler runs even when 3 was already selected.
                           // Buttons 1 and 2 get channel indexes 0 and 1.
                           opMode1.SelectedIndex = opMode2.SelectedIndex = 0;
                           opMode1.SelectedIndex = opMode2.SelectedIndex = 3;
                           chID1.SelectedIndex = 0;
                           chID2.SelectedIndex = 1;
                           if (this.TX4btn)
                           {
                               opMode3.SelectedIndex = opMode4.SelectedIndex = 0;
                               opMode3.SelectedIndex = opMode4.SelectedIndex = 3;
                               chID3.SelectedIndex = 1;
                               chID4.SelectedIndex = 2;
                               // With four buttons, button 2 is reassigned here, so the channel
                               // indexes end as 0, 3, 1, 2 for buttons 1 to 4.
                               chID2.SelectedIndex = 3;
                           }
                           writeAll();
                       }
                   }                   
                }
                else
                    if (btnConvertEncRol.BackColor == System.Drawing.SystemColors.AppWorkspace)
                    {
                        DialogResult result = System.Windows.Forms.MessageBox.Show(All.getKeyValue("msg_TXFactoryReset"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (result == DialogResult.OK)
                        {
                            if (readFlash())
                            {
                                opMode1.SelectedIndex = opMode2.SelectedIndex = 0;
                                // Same sequence as the other conversion, with mode index 2 in
                                // place of 3.
                                opMode1.SelectedIndex = opMode2.SelectedIndex = 2;
                                chID1.SelectedIndex = 0;
                                chID2.SelectedIndex = 1;
                                if (this.TX4btn)
                                {
                                    opMode3.SelectedIndex = opMode4.SelectedIndex = 0;
                                    opMode3.SelectedIndex = opMode4.SelectedIndex = 2;
                                    chID3.SelectedIndex = 1;
                                    chID4.SelectedIndex = 2;
                                    chID2.SelectedIndex = 3;
                                }
                                writeAll();
                            }
                        }
                    }
                    else
                    {
                        if (!writingEnabled) /* Else make it check for dupIDs and write buttons configurations */
                        {
                            // On the first press no device I/O happens. It unlocks the button
                            // groups and battery save, shows the preset panel and the write
                            // instructions, and switches Edit to the write icon.
                            cbBatterySave.Enabled = true;
                            writingEnabled = true;
                            btnClone.Visible = false;
                            panPresets.Visible = true;
                            pnInstr.Visible = true;
                            pnInstr.BackgroundImage = Properties.Resources.EditPlaceWrite;
                            gbBtn1.Enabled = gbBtn2.Enabled = gbBtn3.Enabled = gbBtn4.Enabled = true;
                            btnEdit.Image = Properties.Resources.WriteTX48;
                            ttIcons.SetToolTip(btnEdit, All.getKeyValue("btn_TXWrite"));
                        }
                        else
                        {
                            // While cloning, write mode stays on after writeAll. Each further
                            // press writes the same configuration to the next device until Back
                            // ends cloning.
                            writeAll();
                            if (!cloningActive)
                            {
                                cbBatterySave.Enabled = false;
                                writingEnabled = false;
                                btnClone.Visible = true;
                                panPresets.Visible = false;
                                pnInstr.Visible = false;
                                gbBtn1.Enabled = gbBtn2.Enabled = gbBtn3.Enabled = gbBtn4.Enabled = false;
                                btnEdit.Image = Properties.Resources.Edit48;
                                ttIcons.SetToolTip(btnEdit, All.getKeyValue("btn_TXEdit"));
                            }
                        }
                    }             
            }
        }

        /// <summary>
        /// Cloning goes straight to write mode with the button groups disabled, so the
        /// configuration on screen is written unchanged by each later Edit press.
        /// </summary>
        private void btnClone_Click(object sender, EventArgs e)
        {
            stb_Status.Text = All.getKeyValue("lb_DeviceReady");
            stb_Status.ForeColor = Color.Black;
            writingEnabled = true;
            cloningActive = true;
            gbBtn1.Enabled = gbBtn2.Enabled = gbBtn3.Enabled = gbBtn4.Enabled = false;
            btnEdit.Image = Properties.Resources.WriteTX48;
            ttIcons.SetToolTip(btnEdit, All.getKeyValue("btn_TXWrite"));
            pnInstr.Visible = true;
            pnInstr.BackgroundImage = Properties.Resources.RemovePlaceWrite;
            btnClone.Visible = false;
            gbCloneInfo.Visible = true;
        }

        private void btnSaveConf_Click(object sender, EventArgs e)
        {
            // Saving is refused when any button's frType index is 1 or 2. All four combos are
            // checked, even for a two-button device.
            if (frType1.SelectedIndex != 1 && frType1.SelectedIndex != 2 &&
                frType2.SelectedIndex != 1 && frType2.SelectedIndex != 2 &&
                frType3.SelectedIndex != 1 && frType3.SelectedIndex != 2 &&
                frType4.SelectedIndex != 1 && frType4.SelectedIndex != 2)
            {
                // InputBox returns an empty string when cancelled, and the empty check below
                // treats that as no save.
                string PresetName = Microsoft.VisualBasic.Interaction.InputBox(All.getKeyValue("writePresetName"), All.getKeyValue("presetName"), stb_CurrPreset.Text);
                PresetName = PresetName.Trim();
                // A name longer than 100 characters is cut to 100 and the box is shown again with
                // it, so the user confirms or edits the shortened name. For example, a
                // 120-character entry reappears as its first 100 characters.
                while (PresetName.Length > 100)
                {
                    PresetName = PresetName.Substring(0, 100);
                    PresetName = Microsoft.VisualBasic.Interaction.InputBox(All.getKeyValue("writePresetName"), All.getKeyValue("presetName"), PresetName);
                    PresetName = PresetName.Trim();                
                }

                // After the loop the length is at most 100, so only an empty name, whether
                // cancelled or blank, stops the save.
                if (PresetName != "" && PresetName.Length <= 100)
                {
                    bool AlreadyExists = false;
                    // Admins check against every preset, other users only against their own. The
                    // match is exact and case-sensitive, so "Home" and "home" count as different
                    // names.
                    DataTable tPresets = All.IsAdmin(currentuser) ? ta_tPresets.GetData() : ta_tPresets.GetDataBy(currentuser);
                    foreach (DataRow row in tPresets.Rows)
                    {
                        if (row["Nome"].ToString() == PresetName)
                            AlreadyExists = true;
                    }
                    if (!AlreadyExists)
                    {
                        // AddNew appends a row to bsPresets; moving Position to it makes Current
                        // the new row that is filled in below.
                        bsPresets.Position = bsPresets.IndexOf(bsPresets.AddNew());
                        DataRowView currentRow = (DataRowView)bsPresets.Current;
                        // MAX over an empty table gives DBNull, whose text is empty, so the first
                        // preset gets id 0; with a highest id of 7 the new row gets 8. This id is
                        // only the row's key in memory: the database gives the saved row its own.
                        string max = dsPPC2.tPresets.Compute("MAX(IdPreset)", "").ToString();
                        currentRow["IdPreset"] = (max != "" && max != null) ? int.Parse(max) + 1 : 0;
                        currentRow["IdUtente"] = currentuser;
                        currentRow["Nome"] = PresetName;
                        currentRow["Quadricanale"] = TX4btn;
                        currentRow["BatterySave"] = cbBatterySave.Checked;
                        currentRow["B1OpMode"] = opMode1.SelectedIndex;
                        // A transmitter ID is stored only for mode indexes 0 and 1. Other modes
                        // store null, and openPreset shows factID for them when loading.
                        currentRow["B1TXID"] = (opMode1.SelectedIndex <= 1 ? txID1.Text : null);
                        currentRow["B1Ch"] = chID1.SelectedIndex;
                        currentRow["B1SiteID"] = famID1.SelectedValue;
                        currentRow["B2OpMode"] = opMode2.SelectedIndex;
                        currentRow["B2TXID"] = (opMode2.SelectedIndex <= 1 ? txID2.Text : null);
                        currentRow["B2Ch"] = chID2.SelectedIndex;
                        currentRow["B2SiteID"] = famID2.SelectedValue;
                        // Buttons 3 and 4 are written only for four-button devices; for two-button
                        // presets those columns are left unset.
                        if (TX4btn)
                        {
                            currentRow["B3OpMode"] = opMode3.SelectedIndex;
                            currentRow["B3TXID"] = (opMode3.SelectedIndex <= 1 ? txID3.Text : null);
                            currentRow["B3Ch"] = chID3.SelectedIndex;
                            currentRow["B3SiteID"] = famID3.SelectedValue;
                            currentRow["B4OpMode"] = opMode4.SelectedIndex;
                            currentRow["B4TXID"] = (opMode4.SelectedIndex <= 1 ? txID4.Text : null);
                            currentRow["B4Ch"] = chID4.SelectedIndex;
                            currentRow["B4SiteID"] = famID4.SelectedValue;
                        }
                        // EndEdit commits the row into dsPPC2.tPresets and Update sends it to the
                        // database. fillPresets then rebuilds the dropdown so the new name
                        // appears.
                        bsPresets.EndEdit();
                        ta_tPresets.Update(this.dsPPC2.tPresets);
                        lbPresetStatic.Text = "Preset:";
                        stb_CurrPreset.Text = currpreset = PresetName;
                        lbPresetStatic.Visible = stb_CurrPreset.Visible = true;
                        Application.DoEvents();
                        fillPresets();
                    }
                    else
                    {
                        // OK overwrites the existing preset of that name with the current
                        // settings; Cancel leaves it untouched.
                        DialogResult result = System.Windows.Forms.MessageBox.Show(All.getKeyValue("msg_PresetAlreadyExists"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                        if (result.Equals(System.Windows.Forms.DialogResult.OK))
                        {
                            // The row is found by exact name and changed in place, keeping its
                            // IdPreset and Nome. IdUtente is set to the current user.
                            bsPresets.Position = bsPresets.Find("Nome", PresetName);
                            DataRow currentRow = ((DataRowView)bsPresets.Current).Row;
                            currentRow["IdUtente"] = currentuser;
                            currentRow["Quadricanale"] = TX4btn;
                            currentRow["BatterySave"] = cbBatterySave.Checked;
                            currentRow["B1OpMode"] = opMode1.SelectedIndex;
                            currentRow["B1TXID"] = (opMode1.SelectedIndex <= 1 ? txID1.Text : null);
                            currentRow["B1Ch"] = chID1.SelectedIndex;
                            currentRow["B1SiteID"] = famID1.SelectedValue;
                            currentRow["B2OpMode"] = opMode2.SelectedIndex;
                            currentRow["B2TXID"] = (opMode2.SelectedIndex <= 1 ? txID2.Text : null);
                            currentRow["B2Ch"] = chID2.SelectedIndex;
                            currentRow["B2SiteID"] = famID2.SelectedValue;
                            if (TX4btn)
                            {
                                currentRow["B3OpMode"] = opMode3.SelectedIndex;
                                currentRow["B3TXID"] = (opMode3.SelectedIndex <= 1 ? txID3.Text : null);
                                currentRow["B3Ch"] = chID3.SelectedIndex;
                                currentRow["B3SiteID"] = famID3.SelectedValue;
                                currentRow["B4OpMode"] = opMode4.SelectedIndex;
                                currentRow["B4TXID"] = (opMode4.SelectedIndex <= 1 ? txID4.Text : null);
                                currentRow["B4Ch"] = chID4.SelectedIndex;
                                currentRow["B4SiteID"] = famID4.SelectedValue;
                            }
                            bsPresets.EndEdit();
                            ta_tPresets.Update(this.dsPPC2.tPresets);
                            lbPresetStatic.Text = "Preset:";
                            stb_CurrPreset.Text = currpreset = PresetName;
                            lbPresetStatic.Visible = stb_CurrPreset.Visible = true;
                            Application.DoEvents();
                            fillPresets();
                        }
                    }
                }
            }
            else
                System.Windows.Forms.MessageBox.Show(All.getKeyValue("msg_cantSaveDelOrRep"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Delete acts only when a preset is shown, and finds its row by its full name (the shown
        /// one may be shortened).
        /// </summary>
        private void btnDeleteConf_Click(object sender, EventArgs e)
        {
            if (stb_CurrPreset.Text.Trim() != "")
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show(All.getKeyValue("msg_deleterecord"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result.Equals(System.Windows.Forms.DialogResult.OK))
                {

                    bsPresets.Position = bsPresets.Find("Nome", currpreset);
                    DataRowView deleteRow = (DataRowView)bsPresets.Current;
                    // Delete only marks the row. Update sends the deletion to the database, and
                    // fillPresets then rebuilds the dropdown without it.
                    deleteRow.Delete();
                    bsPresets.EndEdit();
                    ta_tPresets.Update(this.dsPPC2.tPresets);
                    fillPresets();
                    stb_CurrPreset.Text = "";
                    currpreset = "";
                    lbPresetStatic.Visible = stb_CurrPreset.Visible = false;
                }
            }
        }

        /// <summary>
        /// Reloads dsPPC2.tPresets (all presets for admins, only their own for other users) so that
        /// later Find and Select calls see current data. The menu is built from a separate query
        /// and lists only presets whose Quadricanale matches TX4btn, so two- and four-button
        /// presets never mix.
        /// </summary>
        private void fillPresets()
        {
            DataTable tPresets = null;
            if (All.IsAdmin(currentuser))
            {
                this.ta_tPresets.Fill(this.dsPPC2.tPresets);
                tPresets = this.ta_tPresets.GetData();
            }
            else
            {
                this.ta_tPresets.FillBy(this.dsPPC2.tPresets, currentuser);
                tPresets = this.ta_tPresets.GetDataBy(currentuser);
            }
            // The menu is cleared first because this runs after every save and delete, and each
            // run re-adds every matching preset.
            btnOpenConf.DropDownItems.Clear();

            foreach (DataRow row in tPresets.Rows)
            {
                if(TX4btn == (bool)row["Quadricanale"])
                {
                ToolStripMenuItem presetItem = new ToolStripMenuItem();
                // Names over 40 characters show their first 38 characters plus "[..]", so a
                // 45-character name appears as 42 characters. The full name goes into ToolTipText,
                // which preset_Click uses to find the row.
                presetItem.Text = (row["Nome"].ToString().Length > 40 ? row["Nome"].ToString().Substring(0,38) + "[..]" : row["Nome"].ToString());
                presetItem.Click += new EventHandler(preset_Click);
                presetItem.ToolTipText = row["Nome"].ToString();
                presetItem.TextAlign = ContentAlignment.MiddleRight;
                presetItem.BackColor = System.Drawing.SystemColors.Control;
                btnOpenConf.DropDownItems.Add(presetItem);
                }
            }
            // AutoSize is turned off so the dropdown stays 485 by 500 pixels whatever the number
            // of presets.
            btnOpenConf.DropDown.RightToLeft = RightToLeft.No;
            btnOpenConf.DropDown.AutoSize = false;
            btnOpenConf.DropDown.Height = 500;
            btnOpenConf.DropDown.Width = 485;
        }

        private void preset_Click(object sender, EventArgs e)
        {
            // Only the clicked item ends up checked, which marks the open preset in the list.
            foreach (ToolStripMenuItem item in btnOpenConf.DropDownItems)
            {
                item.Checked = false;
                item.CheckState = CheckState.Unchecked;
            }
            ((ToolStripMenuItem)sender).CheckState = CheckState.Checked;
            ((ToolStripMenuItem)sender).Checked = true;
            openPreset(((ToolStripMenuItem)sender).ToolTipText);
        }
        /// <summary>
        /// Copies a stored preset into the button controls by matching the full name against
        /// dsPPC2.tPresets as filled by fillPresets. It relies on that name being present and uses
        /// the first matching row.
        /// </summary>
        private void openPreset(string s)
        {
            DataRow[] foundRows;
            // Single quotes are doubled so a name containing an apostrophe stays inside the
            // filter's quoted literal. A null name searches for the empty string.
            foundRows = dsPPC2.tPresets.Select("Nome = '" + (s ?? "").Replace("'", "''") + "'");
            currpreset = foundRows[0]["Nome"].ToString();
            // The status bar shows up to 60 characters plus "[..]", while currpreset keeps the
            // full name for delete.
            stb_CurrPreset.Text = (foundRows[0]["Nome"].ToString().Length > 60 ? foundRows[0]["Nome"].ToString().Substring(0, 60) + "[..]" : foundRows[0]["Nome"].ToString());
            lbPresetStatic.Visible = stb_CurrPreset.Visible = true;
            cbBatterySave.Checked = (bool)foundRows[0]["BatterySave"];
            // The mode index is set before the ID because the ID choice reads the new
            // SelectedIndex. Indexes 0 and 1 take the stored TXID; any other index shows
            // factID.Text.
            opMode1.SelectedIndex = (int)foundRows[0]["B1OpMode"];
            txID1.Text = opMode1.SelectedIndex <= 1 ? foundRows[0]["B1TXID"].ToString() : factID.Text;
            chID1.SelectedIndex = (int)foundRows[0]["B1Ch"];
            // The site ID is applied only for mode index 4; for other modes famID keeps its
            // current selection.
            if (opMode1.SelectedIndex == 4)
                famID1.SelectedValue = foundRows[0]["B1SiteID"].ToString();

            opMode2.SelectedIndex = (int)foundRows[0]["B2OpMode"];
            txID2.Text = opMode2.SelectedIndex <= 1 ? foundRows[0]["B2TXID"].ToString() : factID.Text;
            chID2.SelectedIndex = (int)foundRows[0]["B2Ch"];
            if (opMode2.SelectedIndex == 4)
                famID2.SelectedValue = foundRows[0]["B2SiteID"].ToString();
            // Buttons 3 and 4 load only for a four-button device, matching the presets fillPresets
            // lists for this kind of device.
            if (TX4btn)
            {
                opMode3.SelectedIndex = (int)foundRows[0]["B3OpMode"];
                txID3.Text = opMode3.SelectedIndex <= 1 ? foundRows[0]["B3TXID"].ToString() : factID.Text;
                chID3.SelectedIndex = (int)foundRows[0]["B3Ch"];
                if (opMode3.SelectedIndex == 4)
                    famID3.SelectedValue = foundRows[0]["B3SiteID"].ToString();

                opMode4.SelectedIndex = (int)foundRows[0]["B4OpMode"];
                txID4.Text = opMode4.SelectedIndex <= 1 ? foundRows[0]["B4TXID"].ToString() : factID.Text;
                chID4.SelectedIndex = (int)foundRows[0]["B4Ch"];
                if (opMode4.SelectedIndex == 4)
                    famID4.SelectedValue = foundRows[0]["B4SiteID"].ToString();
            }
            lbPresetStatic.Text = "Preset:";
            Application.DoEvents();
        }

        /// <summary>
        /// Sets Back, Edit and Clone by the first matching state. The order is: read mode before a
        /// configuration is shown, then a configuration on screen, then the radio-read or reset
        /// page, then the main menu, where a conversion mark still shows Edit.
        /// </summary>
        private void switchOpBtns()
        {
            if(btnRZEN.BackColor == System.Drawing.SystemColors.AppWorkspace && !panConfigTX.Visible)       /* Actions when we are ReadingTX mode */
            {
                btnBack.Visible = true;
                btnEdit.Visible = true;                 
                btnEdit.Image = Properties.Resources.ReadTX48;
                ttIcons.SetToolTip(btnEdit, All.getKeyValue("btn_TXRead"));
                btnClone.Visible = false;            
                panPresets.Visible = false;
            }
            else
                if(panConfigTX.Visible)           /* Actions when TX configuration is showed */
                {
                    btnBack.Visible = true;
                    btnEdit.Visible = true; 
                    btnEdit.Image = Properties.Resources.Edit48;
                    ttIcons.SetToolTip(btnEdit, All.getKeyValue("btn_TXEdit"));
                    btnClone.Visible = true;                   
                    panPresets.Visible = false;                
                }
                else
                    if(panTXRadioRead.Visible || panReset.Visible)   /* Configuration instruction page is visible, visibility hidden */
                    {                        
                        // On the radio-read and reset pages only Back remains visible.
                        btnBack.Visible = true;
                        btnEdit.Visible = btnClone.Visible = false;                      
                        panPresets.Visible = false;
                    }
                    else                                      /* Actions when we are on main menu */
                    {
                        // The conversion click handlers set panReset visible only after setPages
                        // has called this method, so this branch is reached and shows Edit with
                        // the conversion icon.
                        if(btnConvertRolEnc.BackColor == System.Drawing.SystemColors.AppWorkspace || btnConvertEncRol.BackColor == System.Drawing.SystemColors.AppWorkspace)
                        {
                            btnBack.Visible = true;
                            btnEdit.Visible = true;
                            btnEdit.Image = btnConvertRolEnc.BackColor == System.Drawing.SystemColors.AppWorkspace ? Properties.Resources.RollToEnc : Properties.Resources.EncToRoll;
                            ttIcons.SetToolTip(btnEdit, All.getKeyValue("btn_TXWrite"));
                        }
                        else
                            hideOpBtns();
                    }
        }

        private void hideOpBtns()
        {
            btnBack.Visible = false;
            btnEdit.Visible = false;
            btnClone.Visible = false;          
            panPresets.Visible = false;
        }

        private void btnRZEN_Click(object sender, EventArgs e)
        {            
            // The mark from lockMainBtns(1) makes switchOpBtns, called inside setPages, show Edit
            // as a read button.
            lockMainBtns(1);
            setPages(1);
        }

        /// <summary>
        /// The port is opened if needed and the page changes only when EnableRadioReceiver returns
        /// 15; any other return leaves the menu unlocked and the port closed. Failures are shown in
        /// a message box.
        /// </summary>
        private void btnRRadio_Click(object sender, EventArgs e)
        {           
            try
            {
                if (!spZAK.IsOpen) spZAK.Open();
                if (DeviceUtilities.EnableRadioReceiver(spZAK) == DeviceUtilities.C_OK)
                {
                    tmr_CheckRead.Enabled = true;
                    lockMainBtns(2);
                    setPages(2);
                }
                else spZAK.Close();
            }
            catch (Exception ex)
            {
                // On failure the timer is turned off and the port closed before the message is
                // shown.
                tmr_CheckRead.Enabled = false;
                spZAK.Close();
                System.Windows.Forms.MessageBox.Show(All.getKeyValue("msg_somethingWentWrong") + "\n\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            lockMainBtns(3);
            setPages(3);
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            lockMainBtns(4);
            // setPages runs before panReset is shown so that switchOpBtns inside it takes the
            // conversion branch. If panReset were already visible, the reset-page branch would
            // hide Edit.
            setPages(4);
            panReset.Visible = true;            
        }
        private void btnConvertEncRol_Click(object sender, EventArgs e)
        {
            // Mark 5 is used with route 4, so setPages picks the ConvertToRoll picture because
            // btnConvertRolEnc is not marked.
            lockMainBtns(5);
            setPages(4);
            panReset.Visible = true;
        }
        private void lockMainBtns(int ix)
        {
            // The AppWorkspace color on the chosen button is the mode flag the other methods test.
            // Indexes 1 to 5 mark read, radio read, reset and the two conversions; any other index
            // only locks.
            switch (ix)
            {
                case 1: btnRZEN.BackColor = System.Drawing.SystemColors.AppWorkspace; break;
                case 2: btnRRadio.BackColor = System.Drawing.SystemColors.AppWorkspace; break;
                case 3: btnReset.BackColor = System.Drawing.SystemColors.AppWorkspace; break;
                case 4: btnConvertRolEnc.BackColor = System.Drawing.SystemColors.AppWorkspace; break;
                case 5: btnConvertEncRol.BackColor = System.Drawing.SystemColors.AppWorkspace; break;
                default: break;
            }
            // All five menu buttons stay disabled and Home stays hidden until unlockMainBtns.
            // MdiParent must be a frmMain, or the cast below throws.
            btnRZEN.Enabled = btnRRadio.Enabled = btnReset.Enabled = btnConvertRolEnc.Enabled = btnConvertEncRol.Enabled = false;
            btnHome.Visible = false;
            ((frmMain)this.MdiParent).Stop_ZENPad_Status_Polling();
        }

        /// <summary>
        /// Reverses lockMainBtns: it clears every mark so switchOpBtns sees the main menu,
        /// re-enables the buttons and Home, and restarts status polling. It runs through setPages
        /// with a route outside 1 to 4.
        /// </summary>
        private void unlockMainBtns()
        {
            btnRZEN.BackColor = System.Drawing.Color.Transparent;
            btnRRadio.BackColor = System.Drawing.Color.Transparent;
            btnReset.BackColor = System.Drawing.Color.Transparent;
            btnConvertRolEnc.BackColor = System.Drawing.Color.Transparent;
            btnConvertEncRol.BackColor = System.Drawing.Color.Transparent;
            btnRZEN.Enabled = btnRRadio.Enabled = btnReset.Enabled = btnConvertRolEnc.Enabled = btnConvertEncRol.Enabled = true;
            btnHome.Visible = true;
            ((frmMain)this.MdiParent).Start_ZENPad_Status_Polling();
        }



        private void btnHome_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPresets_Click(object sender, EventArgs e)
        {
            // Toggles the preset toolstrip, with the button color showing whether it is open. Back
            // from write mode also hides it and resets the color.
            if (!tsPreset.Visible)
            {
                tsPreset.Visible = true;
                btnPresets.BackColor = System.Drawing.SystemColors.AppWorkspace;
            }
            else
            {
                tsPreset.Visible = false;
                btnPresets.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from the
            // finalizer; the base class then releases the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
