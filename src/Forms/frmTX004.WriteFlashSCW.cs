using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZEN_Manager.Classes;
using ZEN_Manager.Data;

namespace ZEN_Manager.Forms
{
    public partial class frmTX004 : Form
    {
        #region Sezione Pulsanti Comuni

        // scrive tutta l'EEPROM del trasmettitore in una volta sola
        private void writeAll()
        {
            // Writes the header packet, the four button packets and a closing packet in one
            // session, then records fixed-code buttons in the local database. Any status of 0x100
            // or above aborts the sequence and selects the error text shown at the end.
            try
            {
                setIdleView();

                // The port is always reopened so every session starts from a freshly opened
                // connection, even if an earlier call left it open.
                if (!spZAK.IsOpen)
                    spZAK.Open();
                else
                {
                    spZAK.Close();
                    spZAK.Open();
                }

                bool exceptionFlag = false;
                int status = 0;
                int ack = 0;
                int i = 0;
                byte[] read1 = new byte[10];
                byte[] read2 = new byte[10];

                for (int j = 0; j < read1.Length; j++)
                {
                    read1[j] = 0;
                    read2[j] = 0;
                }
                
                bool incoherentTX = false;

                // Condizioni necessarie ad un trasmettitore per poter entrare in modalità programmazione
                ack = DeviceUtilities.ReadRCFlash(spZAK);
                // Nothing is written unless the flash-read request is answered with 0x0F.
                // Otherwise exceptionFlag is set, so the result branch below reports the failure
                // and saves nothing.
                if (ack == DeviceUtilities.C_OK) //  solo se il trasmettitore risponde con l'ack
                {
                    workStart();
                    // 2 volte in modo da superare l'eventuale fuori coerenza del trasmettitore
                    status = DeviceUtilities.ReadDataPacket(spZAK, read1, status, 50);

                    if (status < 0x100) // solo se l'operazione non è stata abortita in precedenza
                    {
                        status = DeviceUtilities.ReadDataPacket(spZAK, read2, status, 50);

                        if (status < 0x100) // solo se l'operazione non è stata abortita in precedenza
                        {
                            status = DeviceUtilities.ReadDataPacket(spZAK, read1, status, 50);
                        }
                    }

                    // se il valore del byte di fine metti flash combacia con quello de letto all'avvvio è tutto normale
                    // ci sarà un differenza tra questi valori solo se il trasmettitore si è resettato senza uscire dal modo programmazione ma lasciando
                    // il batteria staccata
                    if (status >= 0x100) // a flash packet did not arrive: Flash stays as read and nothing is written
                        exceptionFlag = true;
                    else if (read2[4] % 2 == Flash[4] % 2)
                    {
                        for (int j = 0; j < read2.Length; j++)
                        {
                            Flash[j] = read2[j];
                        }
                    

                        // leggo l'ID

                        int userID = (int)(Flash[1] * Math.Pow(256.0, 2) + Flash[2] * 256 + Flash[3]);
                        string modelName = "";
                        // An unlisted model byte leaves the model name empty instead of failing.
                        switch (Flash[4])
                        {
                            // codici in hex dei trasmettitori compatibili, da copiare in tutti i form.
                            case 0x03:
                                modelName = "ZEN2";
                                break;
                            case 0x04:
                                modelName = "ZEN4";
                                break;
                            case 0x05:
                                modelName = "ZENP2";
                                break;
                            case 0x06:
                                modelName = "ZENP4";
                                break;
                        }

                        string newId = "";

                        // While cloning, the ID just read goes into CloneID so factID keeps the
                        // first device's identity for comparison.
                        if (!cloningActive)
                            newId = factID.Text = userID.ToString(STDformat);
                        else
                            newId = CloneID.Text = userID.ToString(STDformat);

                        TXModel.Text = modelName;

                        setIdleView(); // Qui va bene perchè in screening lui setta la factID.Text = userID
                                       // e solo lì torna a sfondo bianco l'ID se era rosso

                        // se i pulsanti hanno famID = 4 non bisogna toccare txID10, infatti con questa manovra si mantiene l'id scelto dall'utente
                        if (((opMode1.SelectedIndex != 4) || (frType1.SelectedIndex != 1 && frType1.SelectedIndex != 2)) && ((int.Parse(txID1.Text) > 1023 && int.Parse(txID1.Text) <= 12582911) && opMode1.SelectedIndex != 0 && opMode1.SelectedIndex != 1))
                            txID1.Text = newId;

                        if (((opMode2.SelectedIndex != 4) || (frType2.SelectedIndex != 1 && frType2.SelectedIndex != 2)) && ((int.Parse(txID2.Text) > 1023 && int.Parse(txID2.Text) <= 12582911) && opMode2.SelectedIndex != 0 && opMode2.SelectedIndex != 1))
                            txID2.Text = newId;

                        if (TX4btn)
                        {
                            if (((opMode3.SelectedIndex != 4) || (frType3.SelectedIndex != 1 && frType3.SelectedIndex != 2)) && ((int.Parse(txID3.Text) > 1023 && int.Parse(txID3.Text) <= 12582911) && opMode3.SelectedIndex != 0 && opMode3.SelectedIndex != 1))
                                txID3.Text = newId;

                            if (((opMode4.SelectedIndex != 4) || (frType4.SelectedIndex != 1 && frType4.SelectedIndex != 2)) && ((int.Parse(txID4.Text) > 1023 && int.Parse(txID4.Text) <= 12582911) && opMode4.SelectedIndex != 0 && opMode4.SelectedIndex != 1))
                                txID4.Text = newId;
                        }

                        // The && chain stops at the first button whose mapping is rejected, so
                        // later buttons are not saved. Buttons 3 and 4 are checked only on
                        // four-button devices.
                        bool isButtonOk = saveBtn1Info() && saveBtn2Info() && (!TX4btn || (saveBtn3Info() && saveBtn4Info()));

                        if (isButtonOk) // se i pulsanti hanno una mappatura coerente
                        {
                            status = 0;

                            // Byte 8 of the first button packet carries the battery-save byte from
                            // saveSCWInfo, so the option is written together with the buttons.
                            Btn1[8] = saveSCWInfo(); // include le info del tx nel primo pacchetto dati

                            // costruisco i pacchetti dati dai dati dei vari controlli (1 per pulsante + 1 di SCW)

                            // apro la flash dei trasmettitori
                            ack = DeviceUtilities.FullRCWrite(spZAK);
                        }
                        else
                        {
                            // Status 0x102 keeps the send loop from running and selects the
                            // button-error message. Ack still holds 0x0F from the read, so the ack
                            // check below passes and the loop is skipped.
                            status = 0x102; // se i pulsanti non hanno una mappatura coerente setto lo stato: abort
                        }

                        // When the mapping is valid, ack is the reply to FullRCWrite.
                        if (ack == DeviceUtilities.C_OK) // solo se il trasmettitore risponde con l'ack
                        {
                            workStart();
                            // preparo il valore finale per chiudere la comunicazione
                            byte[] write = new byte[10];
                            for (int j = 0; j < write.Length; j++)
                                write[j] = 0;
                            // The first packet sent is the header, with 0x3C in byte 2. Each pass
                            // sends the current buffer and then loads the next one, so the order
                            // is header, Btn1..Btn4, then the closing packet.
                            write[1] = 0x00;
                            write[2] = 0x3C;
                            // Six passes are always made, even on two-button devices, so the Btn3
                            // and Btn4 buffers are sent whatever they contain.
                            while ((status < 0x100) && (i < 6)) // manda un pacchetto per ogni pulsante:
                            // inoltre prima inizia la comunicazione poi manda ogni pacchetto, poi termina la comunicazione
                            {
                                status = DeviceUtilities.SendDataPacket(spZAK, write, status, 110);
                                if (status < 0x100) // solo se scrittura OK
                                {
                                    switch (i)
                                    {
                                        case 0:
                                            Btn1.CopyTo(write, 0);
                                            break;
                                        case 1:
                                            Btn2.CopyTo(write, 0);
                                            break;
                                        case 2:
                                            Btn3.CopyTo(write, 0);
                                            break;
                                        case 3:
                                            Btn4.CopyTo(write, 0);
                                            break;
                                        default:
                                            for (int j = 0; j < write.Length; j++)
                                                write[j] = 0;
                                            // The closing packet is all zeros except byte 9, which
                                            // holds the low byte of the status returned by the
                                            // last send.
                                            write[9] = (byte)status;
                                            break;
                                    }
                                    i++;
                                }
                            }
                        }
                        else
                            exceptionFlag = true;
                    }
                    else // se i i numeri di flash non combaciano
                    {
                        exceptionFlag = true;
                        incoherentTX = true;
                    }
                }
                else // gestire il caso in cui il trasmettitore non risponda all'interrogazione di ack
                {
                    exceptionFlag = true;
                }

                // result management
                if (!exceptionFlag && status < 0x100)
                {
                    if (frType1.SelectedIndex != 4) saveBtnInDB(1);
                    if (frType2.SelectedIndex != 4) saveBtnInDB(2);
                    if (TX4btn)
                    {
                        if (frType3.SelectedIndex != 4) saveBtnInDB(3);
                        if (frType4.SelectedIndex != 4) saveBtnInDB(4);
                    }

                    if (cloningActive)
                    {
                        // The clone counter counts only successful writes and is shown in the
                        // status bar.
                        cloneCnt++;
                        stb_Status.Text = cloneCnt + " " + All.getKeyValue("msg_CloneOK");
                    }
                    else
                    {
                        stb_Status.Text = All.getKeyValue("msg_Done");
                        stb_Status.ForeColor = Color.Green;
                    }                    
                }
                else // segnalazione degli errori di comunicazione
                {
                    dsPPC2.tRadiocomandi.RejectChanges(); // the device did not get a raised priority: it is not kept
                    stb_Status.ForeColor = Color.Red;
                    stb_Status.Text = All.getKeyValue("msg_WritingFailed");
                    string msg = All.getKeyValue("msg_somethingWentWrong") + "\n\n";
                    // For an incoherent device, the generic prefix is replaced by the incoherence
                    // message, and a status text may still be appended after it.
                    if (incoherentTX) msg = All.getKeyValue("msg_IncoherentTX");

                    switch (status)
                    {
                        case 0x100:
                            msg += All.getKeyValue("msg_checksumNotEqual");
                            break;
                        case 0x101:
                            msg += All.getKeyValue("msg_TimeoutException");
                            break;
                        case 0x102:
                            msg += All.getKeyValue("msg_WriteButtonError");
                            break;
                    }
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                // On success, workEnd is not called here, unlike the other paths.
                Cursor.Current = Cursors.Arrow;
                Application.DoEvents();
                spZAK.Close();
            }
            catch (Exception ex)
            {
                dsPPC2.tRadiocomandi.RejectChanges();
                MessageBox.Show(All.getKeyValue("msg_somethingWentWrong") + "\n\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                workEnd();
                spZAK.Close();
            }
        }

        // Apre le comunicazioni seriali e chiede al tx le tre parole di flash e l'ID, dopodichè
        // le interpreta e legge i campi che trova, così  da restituire le opzioni dei pulsanti
        private void btn_readFlash_Click(object sender, EventArgs e)
        {
            readFlash();
        }

        // legge i pulsanti del trasmettitore
        private bool readFlash()
        {
            // Reads the three flash packets, with only the second one stored into Flash, and then
            // redraws the form. The return value is true only when every packet arrives with a
            // status below 0x100.
            try
            {
                if (!spZAK.IsOpen)
                    spZAK.Open();
                else
                {
                    spZAK.Close();
                    spZAK.Open();
                }

                bool exceptionFlag = false;
                int status = 0;
                byte[] read = new byte[10];

                // Condizioni necessarie ad un trasmettitore per poter entrare in modalità programmazione
                int ack1 = DeviceUtilities.ReadRCFlash(spZAK);
                if (ack1 == DeviceUtilities.C_OK) //  solo se il trasmettitore risponde con l'ack
                {
                    workStart();
                    // 3 volte in modo da superare l'eventuale fuori coerenza iniziale del trasmettitore
                    status = DeviceUtilities.ReadDataPacket(spZAK, read, status, 50);

                    if (status < 0x100) // Status 0x100: Checksum Exception, non procedo
                    {
                        // Only the middle packet of the three goes into Flash. The first and third
                        // reads are used to get past the device's initial incoherence.
                        status = DeviceUtilities.ReadDataPacket(spZAK, Flash, status, 50);

                        if (status < 0x100)
                        {
                            status = DeviceUtilities.ReadDataPacket(spZAK, read, status, 50);
                            // normalmente verrà letta la 3° parola; se c'è un problema sulla 1° la 2° sarà un pacchetto falso:
                            // cioè lo stesso della 1°, infatti questo problema si nota solo se appare sul terzo pacchetto;
                        }
                    }
                }
                else
                    exceptionFlag = true;

                if (!exceptionFlag && status < 0x100) // Status 0x100: Checksum Exception, non procedo
                {
                    // disegno i dati nella form
                    showFlashInfo(); // CBs are checked from SCW, not from here
                    // ClearAll runs after showFlashInfo, so whatever it resets is not taken from
                    // Flash.
                    clearAll();

                }
                else // segnalazione degli errori di comunicazione
                {
                    string msg = All.getKeyValue("msg_somethingWentWrong") + "\n\n";
                    switch (status)
                    {
                        case 0x100:
                            msg += All.getKeyValue("msg_checksumNotEqual");
                            break;
                        case 0x101:
                            msg += All.getKeyValue("msg_TimeoutException");
                            break;
                    }
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                workEnd();
                spZAK.Close();

                // A missing ack and a bad status both return false, and the caller gets no detail
                // about which one happened.
                return !exceptionFlag && status < 0x100;
            }
            catch (Exception ex)
            {
                workEnd();
                MessageBox.Show(All.getKeyValue("msg_somethingWentWrong") + "\n\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                spZAK.Close();

                return false;
            }
        }

        // disegna nella form i dati di flash letti
        private void showFlashInfo()
        {
            // Uses the same three-byte big-endian identity layout as writeAll.
            int userID = (int)(Flash[1] * Math.Pow(256.0, 2) + Flash[2] * 256 + Flash[3]);
            factID.Text = userID.ToString(STDformat); // serve per poter paragonare questi valori

            string modelName = "";
            // Model codes 5 and 6 set every button's frequency to 1 and codes 3 and 4 set it to 0.
            // Any other code leaves the frequencies unchanged.
            switch (Flash[4])
            {
                // il trasmettitore in modalitá di programmazione manda questo valori una volta inizializzato:
                // 3 : ZEN2
                // 4 : ZEN4
                // 5 : ZENP2 
                // 6 : ZENP4
                case 0x03:
                    modelName = "ZEN2";
                    Btn1Frequency = Btn2Frequency = Btn3Frequency = Btn4Frequency = 0;
                    break;
                case 0x04:
                    modelName = "ZEN4";
                    Btn1Frequency = Btn2Frequency = Btn3Frequency = Btn4Frequency = 0;
                    break;
                case 0x05:
                    modelName = "ZENP2";
                    Btn1Frequency = Btn2Frequency = Btn3Frequency = Btn4Frequency = 1;
                    break;
                case 0x06:
                    modelName = "ZENP4";
                    Btn1Frequency = Btn2Frequency = Btn3Frequency = Btn4Frequency = 1;
                    break;
            }
            TXModel.Text = modelName;
            setIdleView();
        }
#endregion                      
        #region Sezione Programmable Controls

        // legge le info relative all'EEPROM SCW1 del trasmettitore
        private void btn_SCW_read_Click(object sender, EventArgs e)
        {
            // Uses the same three-read pattern as readFlash. The battery-save byte comes from the
            // middle packet.
            try
            {
                if (!spZAK.IsOpen)
                    spZAK.Open();
                else
                {
                    spZAK.Close();
                    spZAK.Open();
                }

                bool exceptionFlag = false;
                int status = 0;
                byte[] read1 = new byte[10];
                byte[] read = new byte[10];

                // Condizioni necessarie ad un trasmettitore per poter entrare in modalità programmazione
                int ack = DeviceUtilities.ReadEEPROM_SCW1(spZAK);
                if (ack == DeviceUtilities.C_OK) //  solo se il trasmettitore risponde con l'ack
                {
                    workStart();
                    // 3 volte in modo da superare l'eventuale fuori coerenza iniziale del trasmettitore
                    status = DeviceUtilities.ReadDataPacket(spZAK, read1, status, 50);

                    if (status < 0x100) // solo se l'operazione non è stata abortita in precedenza
                    {
                        status = DeviceUtilities.ReadDataPacket(spZAK, read, status, 50);

                        if (status < 0x100) // solo se l'operazione non è stata abortita in precedenza
                        {
                            status = DeviceUtilities.ReadDataPacket(spZAK, read1, status, 50);
                        }
                    }

                }
                else
                    exceptionFlag = true;

                if (!exceptionFlag && status < 0x100) // solo se l'operazione non è stata abortita in precedenza
                {
                    // disegno i dati nella form
                    showSCWInfo(read[0]);
                    cbBatterySave.Enabled = true;
                    // After an SCW read, only the battery-save option stays editable, and all
                    // button groups are disabled.
                    gbBtn1.Enabled = gbBtn3.Enabled = gbBtn4.Enabled = gbBtn2.Enabled = false;
                    
                    if (TX4btn)
                    {
                        gbBtn3.Visible = gbBtn4.Visible = true;
                    }
                    else
                    {
                        gbBtn3.Visible = gbBtn4.Visible = false;
                    }
                }
                else // segnalazione degli errori di comunicazione
                {
                    string msg = All.getKeyValue("msg_somethingWentWrong") + "\n\n";
                    switch (status)
                    {
                        case 0x100:
                            msg += All.getKeyValue("msg_checksumNotEqual");
                            break;
                        case 0x101:
                            msg += All.getKeyValue("msg_TimeoutException");
                            break;
                    }
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                workEnd();
                spZAK.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(All.getKeyValue("msg_somethingWentWrong") + "\n\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                workEnd();
                spZAK.Close();
            }
        }

        // disegna nella form le info di scw dategli in pasto
        private void showSCWInfo(byte info)
        {
            // Byte 0 of the SCW packet: bit 7 means programmed, and bit 0 set means battery save
            // is off. Any other value leaves both checkboxes as they were.
            switch (info)
            {
                case 0:
                    cbBatterySave.Checked = true;
                    cbBatterySave.CheckState = CheckState.Checked;
                    cbProgrammed.Checked = false;
                    cbProgrammed.CheckState = CheckState.Unchecked;
                    break;

                case 1:
                    cbBatterySave.Checked = false;
                    cbBatterySave.CheckState = CheckState.Unchecked;
                    cbProgrammed.Checked = false;
                    cbProgrammed.CheckState = CheckState.Unchecked;
                    break;

                case 128:
                    cbBatterySave.Checked = true;
                    cbBatterySave.CheckState = CheckState.Checked;
                    cbProgrammed.Checked = true;
                    cbProgrammed.CheckState = CheckState.Checked;
                    break;

                case 129:
                    cbBatterySave.Checked = false;
                    cbBatterySave.CheckState = CheckState.Unchecked;
                    cbProgrammed.Checked = true;
                    cbProgrammed.CheckState = CheckState.Checked;
                    break;
            }
        }

        // scrive le informazioni delle scw appena configurate nel trasmettitore
        private void btn_SCW_write_Click(object sender, EventArgs e)
        {
            try
            {
                byte info = saveSCWInfo();

                writeSCWInfo(info);
            }
            catch (Exception)
            {
                MessageBox.Show(All.getKeyValue("msg_somethingWentWrong"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        // trasferisce le impostazioni del pannello scw nella variabile per essere poi scritta nel trasmettitore
        private byte saveSCWInfo()
        {
            // Bit 7 is always set, and bit 0 is set when battery save is off. For example, checked
            // gives 0x80 and unchecked gives 0x81, which showSCWInfo reads back as programmed.
            byte info = 0x80; // bit che ci ricorda che siamo sulla terza scw1
            if (cbBatterySave.Checked && cbBatterySave.CheckState == CheckState.Checked)
                info += 0x00;
            else
                info += 0x01;

            return info;
        }

        // scrive le info di scw nel trasmettitore
        private void writeSCWInfo(byte scw)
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

                bool exceptionFlag = false;
                int status = 0;

                // Condizioni necessarie ad un trasmettitore per poter entrare in modalità programmazione
                if (DeviceUtilities.WriteEEPROM_SCW1(spZAK) == DeviceUtilities.C_OK)//  solo se il trasmettitore risponde con l'ack
                {
                    workStart();
                    // costruisco il pacchetto dati dai dati dei vari controlli
                    byte[] write = new byte[10];
                    write[0] = scw;
                    for (int j = 1; j < write.Length; j++)
                        write[j] = 0x00;

                    byte[] write1 = new byte[10];
                    for (int j = 0; j < write1.Length; j++)
                        write1[j] = 0x00;
                    write1[1] = 0x00;
                    // The SCW session is a header packet with 0x1E in byte 2, then the data
                    // packet, then the same header sent again with the last status in byte 9 as
                    // the closing packet.
                    write1[2] = 0x1E;

                    status = DeviceUtilities.SendDataPacket(spZAK, write1, status, 50);

                    if (status < 0x100) // solo se l'operazione non è stata abortita in precedenza
                    {
                        status = DeviceUtilities.SendDataPacket(spZAK, write, status, 50);

                        if (status < 0x100) // solo se l'operazione non è stata abortita in precedenza
                        {
                            write1[9] = (byte)status;
                            status = DeviceUtilities.SendDataPacket(spZAK, write1, status, 50);
                        }
                    }
                }
                else
                    exceptionFlag = true;

                // On success nothing is shown to the user.
                if (exceptionFlag || status >= 0x100) // segnalazione degli errori di comunicazione
                {
                    string msg = All.getKeyValue("msg_somethingWentWrong") + "\n\n";
                    switch (status)
                    {
                        case 0x100:
                            msg += All.getKeyValue("msg_checksumNotEqual");
                            break;
                        case 0x101:
                            msg += All.getKeyValue("msg_TimeoutException");
                            break;
                    }
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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

#endregion
#region Sezione Auto-mappatura tx

        // Registra nel DB i pacchetti per la mappatura automatica del software
        private void saveBtnInDB(int button)
        {
            // The priority a replica raised in saveBtnNInfo is saved now that the device has it.
            ta_tRadiocomandi.Update(dsPPC2.tRadiocomandi);
            // Only fixed-code buttons (mode 4) that are flagged for update and whose frType index
            // is 0 or 3 are recorded.
            bool ok = false;

            switch (button)
            {
                case 1:
                    ok = ((opMode1.SelectedIndex == 4) && needToUpdate1 && (frType1.SelectedIndex == 0 || frType1.SelectedIndex == 3));
                    break;
                case 2:
                    ok = ((opMode2.SelectedIndex == 4) && needToUpdate2 && (frType2.SelectedIndex == 0 || frType2.SelectedIndex == 3));
                    break;
                case 3:
                    ok = ((opMode3.SelectedIndex == 4) && needToUpdate3 && (frType3.SelectedIndex == 0 || frType3.SelectedIndex == 3));
                    break;
                case 4:
                    ok = ((opMode4.SelectedIndex == 4) && needToUpdate4 && (frType4.SelectedIndex == 0 || frType4.SelectedIndex == 3));
                    break;
                default:
                    break;
            }

            if (ok)
            {
                string codRadio = "";
                string cnfChannel = "- - - -";
                DataRow[] kRow = null;

                switch (button)
                {
                    case 1:
                        codRadio = txID1.Text;
                        // The SiteID filter is built by string concatenation, so a quote inside
                        // the selected value would break the expression. An empty result makes
                        // kRow[0] below throw.
                        kRow = dsPPC2.tComponenti.Select("SiteID = '" + famID1.SelectedValue + "'");
                        break;
                    case 2:
                        codRadio = txID2.Text;
                        kRow = dsPPC2.tComponenti.Select("SiteID = '" + famID2.SelectedValue + "'");
                        break;
                    case 3:
                        codRadio = txID3.Text;
                        kRow = dsPPC2.tComponenti.Select("SiteID = '" + famID3.SelectedValue + "'");
                        break;
                    case 4:
                        codRadio = txID4.Text;
                        kRow = dsPPC2.tComponenti.Select("SiteID = '" + famID4.SelectedValue + "'");
                        break;
                }

                // The channel string marks a single position. For example, channel 2 gives "- 2 -
                // -", and an unknown channel leaves "- - - -".
                switch (getChannelOfButton(button))
                {
                    case 1:
                        cnfChannel = "1 - - -";
                        break;
                    case 2:
                        cnfChannel = "- 2 - -";
                        break;
                    case 3:
                        cnfChannel = "- - 3 -";
                        break;
                    case 4:
                        cnfChannel = "- - - 4";
                        break;
                }

                int k_IdComponente = int.Parse(kRow[0]["IdComponente"].ToString());
                int tx_Count = (int)dsPPC2.tRadiocomandi.Compute("Count(CodiceRadio)", "CodiceRadio = '" + codRadio + "' AND IdComponente = " + k_IdComponente);
                // A new row is added only while the component's highest IdProgressivo is below its
                // TipoMemoria, so a component that is already full is skipped silently.
                if (tx_Count == 0)
                {
                    object IdProgressivo = dsPPC2.tRadiocomandi.Compute("Max(IdProgressivo)", "IdComponente = " + k_IdComponente);
                    int id = 0;
                    int tipoMem = int.Parse(kRow[0]["TipoMemoria"].ToString());
                    if (IdProgressivo != DBNull.Value) id = (int)IdProgressivo;

                    if (id < tipoMem)
                    {
                        bsTX.Position = bsTX.IndexOf(bsTX.AddNew());
                        DataRowView current = (DataRowView)this.bsTX.Current;

                        current["CodiceRadio"] = codRadio;
                        current["ConfigCanali"] = cnfChannel;
                        // The roll value is big-endian in Flash[6..7]. For example, 0x01 and 0x2C
                        // give 300.
                        current["ValoreRoll"] = Flash[6] * 256 + Flash[7];
                        current["IdComponente"] = k_IdComponente;
                        current["IdProgressivo"] = id + 1;
                        DataRow[] sdRow = dsPPC2.tCataloghi.Select("Ambito='Default' AND Trasmettitore='True'");
                        current["IdCatalogo"] = sdRow[0]["IdCatalogo"];
                        current["Priorita"] = 0;

                        saveEditedRows();
                    }
                }
                else
                { // se è già presente devo far l'update del campo dati
                    // An existing row is found by CodiceRadio within the filtered component. The
                    // filter is cleared afterwards so the binding source shows every row again.
                    bsTX.Filter = "IdComponente = " + k_IdComponente;
                    bsTX.Position = bsTX.Find("CodiceRadio", codRadio);
                    DataRowView current = (DataRowView)this.bsTX.Current;
                    string newCI = "";
                    string oldCI = current["ConfigCanali"].ToString();

                    // Merges character by character: positions that are '-' or a space keep the
                    // stored value. For example, old "1 - - -" merged with new "- - 3 -" gives "1
                    // - 3 -". The stored string must be at least as long as the new one.
                    for (int j = 0; j < cnfChannel.Length; j++)
                    {
                        if (cnfChannel[j] == '-' || cnfChannel[j] == ' ')
                        {
                            newCI += oldCI[j];
                        }
                        else
                            newCI += cnfChannel[j];
                    }
                    current["ConfigCanali"] = newCI;

                    saveEditedRows();
                    bsTX.Filter = "";
                }
            }
        }

        // restituisce il numero del canale associato al pulsante inserito: da 1 a 4
        private int getChannelOfButton(int button)
        {
            // Returns 0 for an unknown button number. An unselected combo box gives -1 + 1 = 0 as
            // well.
            int chan = 0;
            switch (button)
            {
                case 1:
                    chan = chID1.SelectedIndex + 1;
                    break;
                case 2:
                    chan = chID2.SelectedIndex + 1;
                    break;
                case 3:
                    chan = chID3.SelectedIndex + 1;
                    break;
                case 4:
                    chan = chID4.SelectedIndex + 1;
                    break;
            }

            return chan;
        }
        private void saveEditedRows()
        {
            this.bsTX.EndEdit();
            this.ta_tRadiocomandi.Update(dsPPC2.tRadiocomandi);
        }

#endregion

#region Funzioni di disegno (dal pacchetto dati alla form) per ogni pulsante

        // disegna nella form le info per ogni tasto
        private void showBtn1Info()
        {
            // The low 4 bits of byte 6 are a channel mask with exactly one bit cleared: 14 (1110)
            // selects channel 1 and 7 (0111) selects channel 4. Any other mask leaves the
            // selection unchanged.
            int p = Btn1[6];
            int ch = 0;
            ch += p % 2; p /= 2;
            ch += (p % 2) * 2; p /= 2;
            ch += (p % 2) * 4; p /= 2;
            ch += (p % 2) * 8; p /= 2;

            switch (ch)
            {
                case 7:
                    chID1.SelectedIndex = 3;
                    break;
                case 11:
                    chID1.SelectedIndex = 2;
                    break;
                case 13:
                    chID1.SelectedIndex = 1;
                    break;
                case 14:
                    chID1.SelectedIndex = 0;
                    break;
                case 12: // non ammesso
                default:
                    break;
            }

            // The next 3 bits are the open mode. Raw values 4..7 map to indices 3..6, so raw 3 and
            // raw 4 both become index 3.
            int omd = 0;
            omd += p % 2; p /= 2;
            omd += (p % 2) * 2; p /= 2;
            omd += (p % 2) * 4; p /= 2;

            if (omd > 3) omd--; // per distinguere "open mode 1 rolling fun" da "open mode 1 fix"
            opMode1.SelectedIndex = omd;

            // Whatever is left above bit 6 becomes the frequency value.
            Btn1Frequency = p; // valore globale che serve in fase di lettura della flash per disegnare correttamente le frequenze dei pulsanti                   

            int value = (int)(Btn1[1] * Math.Pow(256.0, 2) + Btn1[2] * 256 + Btn1[3]); // prendo il resto del pacchetto ed interpreto

            // Mode index 1 shows the ID as binary, padded to at least 10 digits. For example, 5
            // becomes 0000000101.
            if (opMode1.SelectedIndex == 1)
            {
                string binID = Convert.ToString(value, 2);
                while (binID.Length < 10)
                {
                    binID = "0" + binID;
                }
                txID1.Text = binID;
            }
            else
                txID1.Text = value.ToString(STDformat);

            if (opMode1.SelectedIndex == 4) // se è un FIX
            {
                // In fixed mode, the low 4 bits of byte 0 select the frequency type and the bits
                // above them hold the priority. Bit 7 is ignored by the minus-8 step.
                int f = Btn1[0];
                int fC = 0;
                fC += f % 2; f /= 2;
                fC += (f % 2) * 2; f /= 2;
                fC += (f % 2) * 4; f /= 2;
                fC += (f % 2) * 8; f /= 2;

                switch (fC)
                {
                    case 3:
                    case 10:
                        frType1.SelectedIndex = 0; // RnD
                        break;
                    case 5:
                        frType1.SelectedIndex = 1; // Erp Demand
                        break;
                    case 6:
                        frType1.SelectedIndex = 2; // Erp Mini
                        break;
                    case 12:
                        frType1.SelectedIndex = 3; // Generic
                        break;
                    default:
                        frType1.SelectedIndex = -1;
                        break;
                }

                // primo spazio del pacchetto dati quello che mi da l'ID della famiglia del prodotto di mio interesse
                int pri1 = ((f <= 7) ? f : (f - 8)); // da questo dipende anche la massima priorità

                if (pri1 > 0)
                {
                    txID1.Width = 130;
                    lb_Pri1.Show();
                    Pri1.Show();
                    Pri1.Text = pri1.ToString();
                }
                else
                {
                    lb_Pri1.Hide();
                    Pri1.Hide();
                    txID1.Width = 253;
                }

                // Pre Action Resources
                FrMode1 = 1; // serve ad evitare che lo script di auto mapping prenda pulsanti vergini

                // Byte 7 counts the pre-action slots already used, out of 32. For example, 20
                // leaves 12 available.
                int par = 32 - Btn1[7];
                if (par > 0)
                    lb_PreActRes1.Text = par + " " + All.getKeyValue("lb_PreActAvailable");
                else
                    lb_PreActRes1.Text = All.getKeyValue("lb_PreActFull");

                lb_PreActRes1.Refresh();

                // disattivo i controlli spenti
                famID1.SelectedIndex = -1;
                txRnD1.SelectedIndex = -1;
                // In fixed mode the family is cleared and locked, and needToUpdate1 is false, so
                // saveBtnInDB skips this button until it is edited.
                frType1.Enabled = txRnD1.Enabled = famID1.Enabled = false;
                famID1.BackColor = txRnD1.BackColor = SystemColors.Menu;
                needToUpdate1 = false;
            }
            else
            {
                FrMode1 = 0;
                frType1.Enabled = txRnD1.Enabled = famID1.Enabled = true;
                famID1.BackColor = txRnD1.BackColor = SystemColors.Window;
                needToUpdate1 = true;
                lb_Pri1.Hide();
                Pri1.Hide();
                txID1.Width = 253;
            }
        }

        #endregion

        // Apre le comunicazioni seriali e scrive i pacchetti dati del pulsante 1
        private void btn_write1_Click(object sender, EventArgs e)
        {
            // Writing happens only when saveBtn1Info accepts the mapping. Otherwise nothing is
            // sent.
            try
            {
                workStart();
                // costruisco il pacchetto dati dai dati dei vari controlli
                if (saveBtn1Info()) writeBtn1Info();
                else MessageBox.Show(All.getKeyValue("msg_WriteButtonError"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                workEnd();
            }
            catch (Exception)
            {
                workEnd();
                MessageBox.Show(All.getKeyValue("msg_somethingWentWrong"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            setIdleView();
        }
    }
}
