/*
 * Reads, resets and sets up a transmitter with four button slots over the serial port spZAK, and
 * shows each slot's settings in four matching groups of controls. Loading runs InizializzaForm,
 * which fills the DataSet tables, rebinds the family and transmitter combos, localizes every text
 * through ImpostaLingua and takes the COM port name from the user's options. Each device action
 * opens spZAK itself and closes it again: pbReset_Click sends a factory-default command and waits
 * for a one-byte answer, while readAll fetches button packets into Btn1 to Btn4 and a flash packet
 * into Flash before showing them. Closing the form shows the parent's tlpMainBTNS panel again and
 * restarts its status polling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using ZEN_Manager.Classes;


namespace ZEN_Manager.Forms
{
    public partial class frmTX004 : Form
    {
        private byte[] buff;
        private int checksum;
        private int currentuser;
        private bool TX4btn;
        private int FrMode1, FrMode2, FrMode3, FrMode4;
        private int Btn1Frequency, Btn2Frequency, Btn3Frequency, Btn4Frequency;
        /// <summary>
        /// Localized status texts loaded in ImpostaLingua; deviceReady is also the first text the
        /// status bar shows.
        /// </summary>
        private string deviceReady;
        private string deviceWorking;
        private string currpreset;
        private bool needToUpdate1 = true, needToUpdate2 = true, needToUpdate3 = true, needToUpdate4 = true;

        /// <summary>
        /// Raw 10-byte packets kept by readAll: packets 1 to 4 of the full read land in Btn1 to
        /// Btn4. Their length matches the 10-byte read buffer, so CopyTo at offset 0 fits exactly.
        /// </summary>
        byte[] Btn1 = new byte[10];
        byte[] Btn2 = new byte[10];
        byte[] Btn3 = new byte[10];
        byte[] Btn4 = new byte[10];
        /// <summary>
        /// Holds packet 1 of the flash read in readAll; packets 0 and 2 of that read are not kept.
        /// </summary>
        byte[] Flash = new byte[10];

        string STDformat = "0000000000";
        bool cloningActive = false, writingEnabled = false;
        int cloneCnt = 0, caller = 0;
        int radioReadCounter = 0;

        private GroupBox gbInfoRC;
        private PictureBox pbReset;
        private PictureBox pbRC;
        private SerialPort spZAK;
        private ZEN_Manager.Data.dsPPC2 dsPPC2;
        private BindingSource bsOptions;
        private ZEN_Manager.Data.dsPPC2TableAdapters.ta_Opzioni ta_Opzioni;
        private GroupBox gbBtn1;
        private ComboBox opMode1;
        private Label lb_familyID1;
        private ComboBox chID1;
        private ComboBox frType1;
        private Label lb_opMode1;
        private Label lb_channelID1;
        private TextBox txID1;
        private Label lb_TXID1;
        private Label lb_frType1;
        private Button btn_write1;
        private GroupBox gbBtn3;
        private Button btn_write2;
        private ComboBox opMode2;
        private Label lb_familyID2;
        private ComboBox chID2;
        private ComboBox frType2;
        private Label lb_opMode2;
        private Label lb_channelID2;
        private TextBox txID2;
        private Label lb_TXID2;
        private Label lb_frType2;
        private GroupBox gbBtn4;
        private Button btn_write3;
        private ComboBox opMode3;
        private Label lb_familyID3;
        private ComboBox chID3;
        private ComboBox frType3;
        private Label lb_opMode3;
        private Label lb_channelID3;
        private TextBox txID3;
        private Label lb_TXID3;
        private Label lb_frType3;
        private GroupBox gbBtn2;
        private Button btn_write4;
        private ComboBox opMode4;
        private Label lb_familyID4;
        private ComboBox chID4;
        private ComboBox frType4;
        private Label lb_opMode4;
        private Label lb_channelID4;
        private TextBox txID4;
        private Label lb_TXID4;
        private Label lb_frType4;
        private CheckBox cbProgrammed;
        private CheckBox cbBatterySave;
        private Label lb_TXModel;
        private Label lb_factID;
        private TextBox factID;
        private TextBox TXModel;
        private Label lb_Status;
        private Label lb_PreActRes1;
        private Label lb_PreActRes2;
        private Label lb_PreActRes3;
        private Label lb_PreActRes4;
        private ComboBox famID1;
        private ComboBox famID2;
        private ComboBox famID3;
        private ComboBox famID4;
        private Label lb_txRnD1;
        private ComboBox txRnD1;
        private BindingSource bsTX;
        private ZEN_Manager.Data.dsListe dsListe;
        private Label lb_txRnD2;
        private ComboBox txRnD2;
        private Label lb_txRnD3;
        private ComboBox txRnD3;
        private Label lb_txRnD4;
        private ComboBox txRnD4;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vTXofSiteID1 ta_vTXofSiteID1;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vTXofSiteID2 ta_vTXofSiteID2;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vTXofSiteID3 ta_vTXofSiteID3;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vTXofSiteID4 ta_vTXofSiteID4;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vRXBtn4 ta_vRXBtn4;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vRXBtn3 ta_vRXBtn3;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vRXBtn2 ta_vRXBtn2;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vRXBtn1 ta_vRXBtn1;
        private ZEN_Manager.Data.dsPPC2TableAdapters.ta_tRadiocomandi ta_tRadiocomandi;
        private System.Windows.Forms.Timer tmr_CheckRead;
        private Label lb_TXIDRadio;
        private Label lb_channelIDRadio;
        private TextBox txIDRadio;
        private BindingSource bsComp;
        private ZEN_Manager.Data.dsPPC2TableAdapters.ta_Componenti ta_Componenti;
        private BindingSource bsCatalog;
        private ZEN_Manager.Data.dsPPC2TableAdapters.ta_Cataloghi ta_Cataloghi;
        private TableLayoutPanel tlpTX;
        private StatusStrip ssCurrStatus;
        private Button btnEdit;
        private Button btnClone;
        private Button btnBack;
        private Button btnReset;
        private Button btnHome;
        private Button btnConvertRolEnc;
        private Button btnRRadio;
        private Button btnRZEN;
        private TableLayoutPanel tlpZENRead;
        private ToolStripStatusLabel stb_Status;
        private GroupBox gbCloneInfo;
        private TextBox CloneID;
        private Label lb_ClonedTXID;
        private TableLayoutPanel tlpReset;
        private Panel panPages;
        private RichTextBox rtbReset;
        private Panel panPresets;
        private TableLayoutPanel tlpPresets;
        private Label radioGetID1;
        private Label radioGetID3;
        private Label radioGetID4;
        private Label radioGetID2;
        private ToolStrip tsPreset;
        private ToolStripDropDownButton btnOpenConf;
        private ToolStripButton btnSaveConf;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnDeleteConf;
        private ToolTip ttIcons;
        private BindingSource bsPresets;
        private ZEN_Manager.Data.dsPPC2TableAdapters.tPresetsTableAdapter ta_tPresets;
        private StatusStrip ssPresetInfo;
        private ToolStripStatusLabel stb_CurrPreset;
        private ToolStripStatusLabel lbPresetStatic;
        private Panel pnInstr;
        private ToolStripSeparator toolStripSeparator2;
        private Button cancelGetID1;
        private Button cancelGetID3;
        private Button cancelGetID4;
        private Button cancelGetID2;
        private Panel panConfigInstr;
        private Panel panConfigTX;
        private TableLayoutPanel tlpConfigTX;
        private Panel panConfigButt;
        private Panel panConfigGenInfo;
        private TableLayoutPanel tlpNumbers;
        private Label lb1;
        private Label lb2;
        private Label lb3;
        private Label lb4;
        private Panel panTXRadioRead;
        private Panel panReset;
        private Button btnPresets;
        private TableLayoutPanel tlpTXRadioRead;
        private Label lb_OpModeRadio;
        private Label lb_RecentReads;
        private DataGridView dgvTXRadioRead;
        private Panel panCloneNPreset;
        private TextBox OpModeRadio;
        private GroupBox gbRadioReadInfo;
        private TextBox chIDRadio;
        private Button btnConvertEncRol;
        private DataGridViewTextBoxColumn N;
        private DataGridViewTextBoxColumn colOpMode;
        private DataGridViewTextBoxColumn colTXID;
        private DataGridViewTextBoxColumn colCHID;
        private Label lb_Pri1;
        private Label lb_Pri3;
        private Label lb_Pri4;
        private Label lb_Pri2;
        private Label Pri1;
        private Label Pri3;
        private Label Pri4;
        private Label Pri2;
        private System.ComponentModel.IContainer components = null;

        public frmTX004()
        {
            InitializeComponent();
        }

        private void frmTX004_Load(object sender, EventArgs e)
        {
            InizializzaForm();
        }

        //Inizializza il form
        private void InizializzaForm()
        {
            // The form must be an MDI child of frmMain. The user id read here filters the receiver
            // lists and the options row below.
            currentuser = ((frmMain)this.MdiParent).IdUtente;
            this.ControlBox = false;

            // Loaded in full for every user, unlike the receiver views that follow.
            ta_tRadiocomandi.Fill(dsPPC2.tRadiocomandi);

            // Administrators get every receiver row in the four views; other users get only the
            // rows FillBy returns for their id.
            if (All.IsAdmin(currentuser))
            {
                ta_vRXBtn1.Fill(dsListe.vRXBtn1);
                ta_vRXBtn2.Fill(dsListe.vRXBtn2);
                ta_vRXBtn3.Fill(dsListe.vRXBtn3);
                ta_vRXBtn4.Fill(dsListe.vRXBtn4);
            }
            else
            {
                ta_vRXBtn1.FillBy(dsListe.vRXBtn1, currentuser);
                ta_vRXBtn2.FillBy(dsListe.vRXBtn2, currentuser);
                ta_vRXBtn3.FillBy(dsListe.vRXBtn3, currentuser);
                ta_vRXBtn4.FillBy(dsListe.vRXBtn4, currentuser);
            }

            ta_Componenti.Fill(dsPPC2.tComponenti);
            ta_Cataloghi.Fill(dsPPC2.tCataloghi);

            // Le combo di Mono non seguono un membro "tabella.colonna" dentro il DataSet: si legano
            // famiglie e trasmettitori direttamente alle loro tabelle.
            foreach (ComboBox cb in new ComboBox[] { famID1, famID2, famID3, famID4, txRnD1, txRnD2, txRnD3, txRnD4 })
            {
                // The designer stores each member as "table.column". The table part of ValueMember
                // picks the DataTable, and the column parts become the new members, so "T.C" binds
                // the combo to dsListe.Tables["T"] with member "C". A member without a dot makes
                // index 1 throw, and the table part of DisplayMember is ignored, so both must name
                // the same table.
                string[] dm = cb.DisplayMember.Split('.'), vm = cb.ValueMember.Split('.');
                cb.DataSource = dsListe.Tables[vm[0]];
                cb.DisplayMember = dm[1];
                cb.ValueMember = vm[1];
            }

            ImpostaLingua();  //Setta lingua form

            ta_Opzioni.Fill(dsPPC2.tOpzioni, currentuser);
            // Select() with no filter returns every row. With no row for this user, index 0 throws
            // and loading stops. Only the port name is set here: spZAK stays closed until a device
            // action opens it.
            DataRow[] foundOpzioni = dsPPC2.tOpzioni.Select();
            // The COM port comes from the first options row for this user. The database adds
            // that row with the user.
            spZAK.PortName = foundOpzioni[0]["COM"].ToString();

            TX4btn = true;

            // All four work panels start hidden before the presets are filled.
            panConfigInstr.Visible = panConfigTX.Visible = panTXRadioRead.Visible = panReset.Visible = false;

            fillPresets();
        }

        //Imposta lingua
        private void ImpostaLingua()
        {
            // Button captions, the form title and the status texts all come from All.getKeyValue
            // lookups by key.
            btnRZEN.Text = All.getKeyValue("btnRZEN");
            btnRRadio.Text = All.getKeyValue("btnRRadio");
            btnReset.Text = All.getKeyValue("btnReset");
            btnConvertEncRol.Text = All.getKeyValue("btnConvertEncRol");
            btnConvertRolEnc.Text = All.getKeyValue("btnConvertRolEnc");

            this.Text = All.getKeyValue("frmTX004");
            deviceReady = All.getKeyValue("lb_DeviceReady");
            deviceWorking = All.getKeyValue("lb_DeviceLinkStatus_Working");
            // The status bar starts black with the ready text; readAll turns it green with
            // msg_Done after a good read.
            stb_Status.Text = deviceReady;
            stb_Status.ForeColor = Color.Black;

            cbBatterySave.Text = All.getKeyValue("gbBatterySave");

            // Each chained assignment gives a grid column and its matching label the same text;
            // column 0 keeps its designer header.
            dgvTXRadioRead.Columns[1].HeaderText = lb_OpModeRadio.Text = All.getKeyValue("lb_opMode");
            dgvTXRadioRead.Columns[2].HeaderText = lb_TXIDRadio.Text = All.getKeyValue("lb_TXID");
            dgvTXRadioRead.Columns[3].HeaderText = lb_channelIDRadio.Text = All.getKeyValue("lb_channelID");
            lb_RecentReads.Text = All.getKeyValue("lb_RecentReads") + ":";

            // Item order fixes what SelectedIndex means in every frType combo: index 0 is
            // cbi_frType03 and index 3 is cbi_frType12.
            var arframType0 = new String[] { All.getKeyValue("cbi_frType03"), All.getKeyValue("cbi_frType05"),
                    All.getKeyValue("cbi_frType06"), All.getKeyValue("cbi_frType12")};
            var archID = new String[4];
            // Channel items are the strings "1" to "4": c runs from 1 to 4 and fills slots 0 to 3.
            for (int c = 1; c < 5; c++) archID[c - 1] = c.ToString();
            // Five operating modes. Indexes 0 and 1 (cbi_opMode0, cbi_opMode1) are the modes for
            // which readAll shows the radioGetID labels.
            var aropMode0 = new String[] { All.getKeyValue("cbi_opMode0"), All.getKeyValue("cbi_opMode1"), All.getKeyValue("cbi_opMode2"), 
                All.getKeyValue("cbi_opMode3"), All.getKeyValue("cbi_opMode4")};
            // The four button groups use control names ending in 1 to 4, so one loop localizes
            // them by name. Find searches all nested children. First throws if a name is missing,
            // and the cast throws if the control has another type.
            for (int k = 1; k < 5; k++)
            {
                ((Label)this.Controls.Find("lb_TXID" + k, true).First()).Text = All.getKeyValue("lb_TXID");
                ((Label)this.Controls.Find("lb_channelID" + k, true).First()).Text = All.getKeyValue("lb_channelID");
                ((Label)this.Controls.Find("lb_familyID" + k, true).First()).Text = All.getKeyValue("lb_familyID");
                ((Label)this.Controls.Find("lb_frType" + k, true).First()).Text = All.getKeyValue("lb_frType");
                ((Label)this.Controls.Find("lb_opMode" + k, true).First()).Text = All.getKeyValue("lb_opMode");
                ((Button)this.Controls.Find("btn_write" + k, true).First()).Text = All.getKeyValue("btn_write");
                ((Label)this.Controls.Find("lb_Pri" + k, true).First()).Text = All.getKeyValue("priorita") + ":";
                ComboBox combo = (ComboBox)this.Controls.Find("frType" + k, true).First();
                // AddRange appends, so the combos are filled correctly only if ImpostaLingua runs
                // once per form; a second call would list every item twice.
                combo.Items.AddRange(arframType0);
                combo = (ComboBox)this.Controls.Find("chID" + k, true).First();
                combo.Items.AddRange(archID);
                combo = (ComboBox)this.Controls.Find("opMode" + k, true).First();
                combo.Items.AddRange(aropMode0);
            }

            gbInfoRC.Text = All.getKeyValue("gbInfoRC");
            lb_TXModel.Text = All.getKeyValue("lb_Info_Model");
            lb_factID.Text = All.getKeyValue("lb_factID");

            clearAll();

            AdjustMessages();
        }

        /// <summary>
        /// Sets the factory-reset text, the cloned-ID label and the tooltips of the preset buttons
        /// and the icon buttons.
        /// </summary>
        private void AdjustMessages()
        {
            rtbReset.Text = All.getKeyValue("msg_TXFactoryReset");
            // The whole text is selected, centered as one block, then deselected so the message
            // does not stay highlighted.
            rtbReset.SelectAll();
            rtbReset.SelectionAlignment = HorizontalAlignment.Center;
            rtbReset.DeselectAll();

            lb_ClonedTXID.Text = All.getKeyValue("lb_ClonedTXID");
            lb_ClonedTXID.Refresh();

            btnOpenConf.ToolTipText = All.getKeyValue("btn_PresetOpen");
            btnSaveConf.ToolTipText = All.getKeyValue("btn_PresetSave");
            btnDeleteConf.ToolTipText = All.getKeyValue("btn_PresetDelete");

            ttIcons.SetToolTip(btnClone, All.getKeyValue("btn_TXClone"));
            ttIcons.SetToolTip(btnEdit, All.getKeyValue("btn_TXRead"));
            ttIcons.SetToolTip(btnBack, All.getKeyValue("btn_Back"));
            ttIcons.SetToolTip(btnHome, All.getKeyValue("btn_Home"));
        }

        //Metodi per disegnare le colonne nelle combobox
        private void txRnD1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Each entry pairs a column name and a width after '|'. The three widths add up to one
            // (0,35 + 0,1 + 0,55).
            string[] arrColWidth = { "CodiceRadio|0,35", "Priorita|0,1", "DatiUtente|0,55" };
            All.showcomboboxmultiplecolumn(txRnD1, e, arrColWidth);
        }

        private void txRnD2_DrawItem(object sender, DrawItemEventArgs e)
        {
            string[] arrColWidth = { "CodiceRadio|0,35", "Priorita|0,1", "DatiUtente|0,55" };
            All.showcomboboxmultiplecolumn(txRnD2, e, arrColWidth);
        }

        private void txRnD3_DrawItem(object sender, DrawItemEventArgs e)
        {
            string[] arrColWidth = { "CodiceRadio|0,35", "Priorita|0,1", "DatiUtente|0,55" };
            All.showcomboboxmultiplecolumn(txRnD3, e, arrColWidth);
        }

        private void txRnD4_DrawItem(object sender, DrawItemEventArgs e)
        {
            string[] arrColWidth = { "CodiceRadio|0,35", "Priorita|0,1", "DatiUtente|0,55" };
            All.showcomboboxmultiplecolumn(txRnD4, e, arrColWidth);
        }

        private void famID1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Two columns of equal width, 0,5 each.
            string[] arrColWidth = { "Modulo Memoria|0,5", "NomeImpianto|0,5" };
            All.showcomboboxmultiplecolumn(famID1, e, arrColWidth);
        }

        private void famID3_DrawItem(object sender, DrawItemEventArgs e)
        {
            string[] arrColWidth = { "Modulo Memoria|0,5", "NomeImpianto|0,5" };
            All.showcomboboxmultiplecolumn(famID3, e, arrColWidth);
        }

        private void famID4_DrawItem(object sender, DrawItemEventArgs e)
        {
            string[] arrColWidth = { "Modulo Memoria|0,5", "NomeImpianto|0,5" };
            All.showcomboboxmultiplecolumn(famID4, e, arrColWidth);
        }

        private void famID2_DrawItem(object sender, DrawItemEventArgs e)
        {
            string[] arrColWidth = { "Modulo Memoria|0,5", "NomeImpianto|0,5" };
            All.showcomboboxmultiplecolumn(famID2, e, arrColWidth);
        }

        //Al closed
        private void frmTX004_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Find searches the whole parent tree. If tlpMainBTNS is missing, cntl[0] throws and
            // the parent's polling is not restarted.
            Control[] cntl = MdiParent.Controls.Find("tlpMainBTNS", true);
            cntl[0].Visible = true;
            ((frmMain)this.MdiParent).Start_ZENPad_Status_Polling();
        }

        private void pbReset_MouseUp(object sender, MouseEventArgs e)
        {
            // The pressed and idle images swap on mouse down and mouse up. Refresh repaints at
            // once instead of waiting for the next paint.
            pbReset.BackgroundImage = Properties.Resources.RedResetIdle;
            pbReset.Refresh();
        }

        private void pbReset_MouseDown(object sender, MouseEventArgs e)
        {
            pbReset.BackgroundImage = Properties.Resources.RedResetClicked;
            pbReset.Refresh();
        }

        private void pbReset_Click(object sender, EventArgs e)
        {
            // Nothing is sent to the device unless the user confirms with OK.
            var dialogResult = MessageBox.Show(All.getKeyValue("msg_TXFactoryReset"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (dialogResult == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    clearAll();

                    // Closing a port that is already open makes Open start a new connection. Open
                    // throws if the port is missing or busy, and that exception lands in the catch
                    // below.
                    workStart();
                    if (spZAK.IsOpen) spZAK.Close();
                    spZAK.Open();

                    bool noAnswer = false;

                    // RCFactoryDefault must return C_OK for the wait to start. Any other value
                    // skips the wait and reports failure through noAnswer.
                    int ret = DeviceUtilities.RCFactoryDefault(spZAK);
                    if (ret == DeviceUtilities.C_OK)
                    {
                        // Polls every 200 ms for at most 125 tries, so the device has about 25
                        // seconds to answer. toK reaches 125 only on timeout.
                        int toK = 0;
                        while (spZAK.BytesToRead < 1 && toK < 125)
                        {
                            toK++;
                            Thread.Sleep(200);
                        }

                        // Below 125 tries, at least one byte is waiting to be read.
                        if (toK < 125)
                        {
                            // Only the first byte is read. A value equal to C_OK counts as the
                            // acknowledgement; any other value shows an error.
                            int r = spZAK.ReadByte();
                            if (r == DeviceUtilities.C_OK) //ACK
                                workEnd();
                            else
                                MessageBox.Show(All.getKeyValue("msg_somethingWentWrong"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                            MessageBox.Show(All.getKeyValue("msg_TimeoutException"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        noAnswer = true;

                    if (noAnswer)
                    {
                        MessageBox.Show(All.getKeyValue("msg_somethingWentWrong"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // The port is closed and workEnd is called after every branch above, whatever
                    // the answer was.
                    spZAK.Close();
                    workEnd();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(All.getKeyValue("msg_somethingWentWrong") + "\n\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    spZAK.Close();
                    workEnd();
                }
            }
        }

        private bool readAll()
        {
            try
            {
                // Returns true only when both the full read and the flash read finish without
                // error. Every failure shows a message and returns false.
                bool ret = false;

                if (spZAK.IsOpen) spZAK.Close();
                spZAK.Open();
                bool noAnswer = false;

                int toK = 0;
                int packetCount = 0;

                // FullRCRead sends the request; workStart runs only after it returns C_OK.
                int readRCFullResult = DeviceUtilities.FullRCRead(spZAK);
                if (readRCFullResult == DeviceUtilities.C_OK)
                {
                    workStart();
                    // One buffer serves every packet, so each kept packet is copied out before the
                    // next read overwrites it.
                    byte[] packet = new byte[10];
                    
                    // toK carries state between ReadDataPacket calls: each call receives the
                    // previous value and returns the next one. Any value of 256 or more ends the
                    // loop as an error. Up to six packets are read, and packets 0 and 5 are not
                    // stored.
                    while (toK < 256 && packetCount < 6)
                    {
                        toK = DeviceUtilities.ReadDataPacket(spZAK, packet, toK, 110);
                        if (toK < 256)
                        {
                            // Worked case: when packetCount is 1 to 4, the buffer goes into Btn1
                            // to Btn4, so packet 1 fills Btn1. Packets 0 and 5 match no case and
                            // are dropped.
                            switch (packetCount)
                            {
                                case 1: packet.CopyTo(Btn1, 0); break;
                                case 2: packet.CopyTo(Btn2, 0); break;
                                case 3: packet.CopyTo(Btn3, 0); break;
                                case 4: packet.CopyTo(Btn4, 0); break;
                            }
                            // packetCount rises only for a packet read without error.
                            packetCount++;
                        }
                    }
                    if (toK < 256)
                    {
                        // The flash read starts only when all six button packets arrived without
                        // error.
                        int readRCFlashResult = DeviceUtilities.ReadRCFlash(spZAK);
                        if (readRCFlashResult == DeviceUtilities.C_OK)
                        {
                            // Both counters restart, so the second loop counts its own three
                            // packets from a fresh toK.
                            toK = packetCount = 0;
                            while (toK < 256 && packetCount < 3)
                            {
                                // Three packets with 50 as the last argument, against 110 for the
                                // button packets.
                                toK = DeviceUtilities.ReadDataPacket(spZAK, packet, toK, 50);
                                if (toK < 256)
                                {
                                    if (packetCount == 1)
                                        packet.CopyTo(Flash, 0);
                                    packetCount++;
                                }
                            }
                        }
                        else
                            noAnswer = true;
                    }
                }
                else
                    noAnswer = true;

                // noAnswer marks a rejected command, and a toK of 256 or more marks a failed
                // packet. Both must be clear before anything is shown.
                if ((!noAnswer)&& (toK < 256))
                {
                    showFlashInfo();
                    // Byte 8 of the first button packet is passed to showSCWInfo.
                    showSCWInfo(Btn1[8]);
                    showBtn1Info();
                    showBtn2Info();
                    showBtn3Info();
                    showBtn4Info();
                    // A label shows when its mode combo is at index 0 or 1, and also at -1 when
                    // nothing is selected. Index 2, for example, hides it.
                    radioGetID1.Visible = opMode1.SelectedIndex <= 1;
                    radioGetID2.Visible = opMode2.SelectedIndex <= 1;
                    radioGetID3.Visible = opMode3.SelectedIndex <= 1;
                    radioGetID4.Visible = opMode4.SelectedIndex <= 1;

                    stb_Status.Text = All.getKeyValue("msg_Done");
                    stb_Status.ForeColor = Color.Green;

                    ret = true;
                }
                else
                { // print error
                    ret = false;
                    String msg = All.getKeyValue("msg_somethingWentWrong") + "\n\n";
                    // Only 0x100 and 0x101 add detail (the checksum and timeout texts). A rejected
                    // command leaves toK below 256, so only the general message shows.
                    switch (toK)
                    {
                        case 0x100: msg += All.getKeyValue("msg_checksumNotEqual");
                            break;
                        case 0x101: msg += All.getKeyValue("msg_TimeoutException");
                            break;
                    }

                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // workEnd runs before Close, and both run whether the read worked or not.
                workEnd();
                spZAK.Close();

                return ret;
            }
            catch (Exception ex)
            {
                // Any exception, including one from Open, shows its message, ends the working
                // state, closes the port and returns false.
                MessageBox.Show(All.getKeyValue("msg_somethingWentWrong") + "\n\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                workEnd();
                spZAK.Close();
                return false;
            }
        }		
	}
}
