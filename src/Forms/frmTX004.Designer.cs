namespace ZEN_Manager.Forms
{
    partial class frmTX004
    {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTX004));
            this.gbInfoRC = new System.Windows.Forms.GroupBox();
            this.cbBatterySave = new System.Windows.Forms.CheckBox();
            this.lb_Status = new System.Windows.Forms.Label();
            this.factID = new System.Windows.Forms.TextBox();
            this.TXModel = new System.Windows.Forms.TextBox();
            this.cbProgrammed = new System.Windows.Forms.CheckBox();
            this.lb_TXModel = new System.Windows.Forms.Label();
            this.lb_factID = new System.Windows.Forms.Label();
            this.txIDRadio = new System.Windows.Forms.TextBox();
            this.lb_channelIDRadio = new System.Windows.Forms.Label();
            this.lb_TXIDRadio = new System.Windows.Forms.Label();
            this.pbReset = new System.Windows.Forms.PictureBox();
            this.spZAK = new System.IO.Ports.SerialPort(this.components);
            this.gbBtn1 = new System.Windows.Forms.GroupBox();
            this.lb_Pri1 = new System.Windows.Forms.Label();
            this.cancelGetID1 = new System.Windows.Forms.Button();
            this.radioGetID1 = new System.Windows.Forms.Label();
            this.lb_txRnD1 = new System.Windows.Forms.Label();
            this.txRnD1 = new System.Windows.Forms.ComboBox();
            this.dsListe = new ZEN_Manager.Data.dsListe();
            this.famID1 = new System.Windows.Forms.ComboBox();
            this.lb_PreActRes1 = new System.Windows.Forms.Label();
            this.btn_write1 = new System.Windows.Forms.Button();
            this.opMode1 = new System.Windows.Forms.ComboBox();
            this.lb_familyID1 = new System.Windows.Forms.Label();
            this.chID1 = new System.Windows.Forms.ComboBox();
            this.frType1 = new System.Windows.Forms.ComboBox();
            this.lb_opMode1 = new System.Windows.Forms.Label();
            this.lb_channelID1 = new System.Windows.Forms.Label();
            this.txID1 = new System.Windows.Forms.TextBox();
            this.lb_TXID1 = new System.Windows.Forms.Label();
            this.lb_frType1 = new System.Windows.Forms.Label();
            this.dsPPC2 = new ZEN_Manager.Data.dsPPC2();
            this.gbBtn3 = new System.Windows.Forms.GroupBox();
            this.lb_Pri3 = new System.Windows.Forms.Label();
            this.cancelGetID3 = new System.Windows.Forms.Button();
            this.radioGetID3 = new System.Windows.Forms.Label();
            this.lb_txRnD3 = new System.Windows.Forms.Label();
            this.lb_TXID3 = new System.Windows.Forms.Label();
            this.txRnD3 = new System.Windows.Forms.ComboBox();
            this.lb_frType3 = new System.Windows.Forms.Label();
            this.famID3 = new System.Windows.Forms.ComboBox();
            this.txID3 = new System.Windows.Forms.TextBox();
            this.lb_PreActRes3 = new System.Windows.Forms.Label();
            this.lb_channelID3 = new System.Windows.Forms.Label();
            this.btn_write3 = new System.Windows.Forms.Button();
            this.lb_opMode3 = new System.Windows.Forms.Label();
            this.opMode3 = new System.Windows.Forms.ComboBox();
            this.frType3 = new System.Windows.Forms.ComboBox();
            this.lb_familyID3 = new System.Windows.Forms.Label();
            this.chID3 = new System.Windows.Forms.ComboBox();
            this.lb_txRnD2 = new System.Windows.Forms.Label();
            this.txRnD2 = new System.Windows.Forms.ComboBox();
            this.famID2 = new System.Windows.Forms.ComboBox();
            this.lb_PreActRes2 = new System.Windows.Forms.Label();
            this.btn_write2 = new System.Windows.Forms.Button();
            this.opMode2 = new System.Windows.Forms.ComboBox();
            this.lb_familyID2 = new System.Windows.Forms.Label();
            this.chID2 = new System.Windows.Forms.ComboBox();
            this.frType2 = new System.Windows.Forms.ComboBox();
            this.lb_opMode2 = new System.Windows.Forms.Label();
            this.lb_channelID2 = new System.Windows.Forms.Label();
            this.txID2 = new System.Windows.Forms.TextBox();
            this.lb_TXID2 = new System.Windows.Forms.Label();
            this.lb_frType2 = new System.Windows.Forms.Label();
            this.gbBtn4 = new System.Windows.Forms.GroupBox();
            this.lb_Pri4 = new System.Windows.Forms.Label();
            this.cancelGetID4 = new System.Windows.Forms.Button();
            this.radioGetID4 = new System.Windows.Forms.Label();
            this.lb_txRnD4 = new System.Windows.Forms.Label();
            this.lb_TXID4 = new System.Windows.Forms.Label();
            this.txRnD4 = new System.Windows.Forms.ComboBox();
            this.lb_frType4 = new System.Windows.Forms.Label();
            this.famID4 = new System.Windows.Forms.ComboBox();
            this.txID4 = new System.Windows.Forms.TextBox();
            this.lb_PreActRes4 = new System.Windows.Forms.Label();
            this.lb_channelID4 = new System.Windows.Forms.Label();
            this.btn_write4 = new System.Windows.Forms.Button();
            this.lb_opMode4 = new System.Windows.Forms.Label();
            this.opMode4 = new System.Windows.Forms.ComboBox();
            this.frType4 = new System.Windows.Forms.ComboBox();
            this.lb_familyID4 = new System.Windows.Forms.Label();
            this.chID4 = new System.Windows.Forms.ComboBox();
            this.gbBtn2 = new System.Windows.Forms.GroupBox();
            this.lb_Pri2 = new System.Windows.Forms.Label();
            this.cancelGetID2 = new System.Windows.Forms.Button();
            this.radioGetID2 = new System.Windows.Forms.Label();
            this.pbRC = new System.Windows.Forms.PictureBox();
            this.bsOptions = new System.Windows.Forms.BindingSource(this.components);
            this.ta_Opzioni = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Opzioni();
            this.bsTX = new System.Windows.Forms.BindingSource(this.components);
            this.ta_vTXofSiteID1 = new ZEN_Manager.Data.dsListeTableAdapters.ta_vTXofSiteID1();
            this.ta_vTXofSiteID2 = new ZEN_Manager.Data.dsListeTableAdapters.ta_vTXofSiteID2();
            this.ta_vTXofSiteID3 = new ZEN_Manager.Data.dsListeTableAdapters.ta_vTXofSiteID3();
            this.ta_vTXofSiteID4 = new ZEN_Manager.Data.dsListeTableAdapters.ta_vTXofSiteID4();
            this.ta_vRXBtn4 = new ZEN_Manager.Data.dsListeTableAdapters.ta_vRXBtn4();
            this.ta_vRXBtn3 = new ZEN_Manager.Data.dsListeTableAdapters.ta_vRXBtn3();
            this.ta_vRXBtn2 = new ZEN_Manager.Data.dsListeTableAdapters.ta_vRXBtn2();
            this.ta_vRXBtn1 = new ZEN_Manager.Data.dsListeTableAdapters.ta_vRXBtn1();
            this.ta_tRadiocomandi = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_tRadiocomandi();
            this.tmr_CheckRead = new System.Windows.Forms.Timer(this.components);
            this.bsComp = new System.Windows.Forms.BindingSource(this.components);
            this.ta_Componenti = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Componenti();
            this.bsCatalog = new System.Windows.Forms.BindingSource(this.components);
            this.ta_Cataloghi = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Cataloghi();
            this.tlpTX = new System.Windows.Forms.TableLayoutPanel();
            this.btnConvertRolEnc = new System.Windows.Forms.Button();
            this.btnRRadio = new System.Windows.Forms.Button();
            this.btnRZEN = new System.Windows.Forms.Button();
            this.btnHome = new System.Windows.Forms.Button();
            this.ssCurrStatus = new System.Windows.Forms.StatusStrip();
            this.stb_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnReset = new System.Windows.Forms.Button();
            this.panPages = new System.Windows.Forms.Panel();
            this.panConfigTX = new System.Windows.Forms.Panel();
            this.tlpConfigTX = new System.Windows.Forms.TableLayoutPanel();
            this.panConfigButt = new System.Windows.Forms.Panel();
            this.panConfigGenInfo = new System.Windows.Forms.Panel();
            this.tlpNumbers = new System.Windows.Forms.TableLayoutPanel();
            this.lb1 = new System.Windows.Forms.Label();
            this.lb2 = new System.Windows.Forms.Label();
            this.lb3 = new System.Windows.Forms.Label();
            this.lb4 = new System.Windows.Forms.Label();
            this.panReset = new System.Windows.Forms.Panel();
            this.tlpReset = new System.Windows.Forms.TableLayoutPanel();
            this.rtbReset = new System.Windows.Forms.RichTextBox();
            this.panTXRadioRead = new System.Windows.Forms.Panel();
            this.tlpTXRadioRead = new System.Windows.Forms.TableLayoutPanel();
            this.gbRadioReadInfo = new System.Windows.Forms.GroupBox();
            this.chIDRadio = new System.Windows.Forms.TextBox();
            this.OpModeRadio = new System.Windows.Forms.TextBox();
            this.lb_OpModeRadio = new System.Windows.Forms.Label();
            this.lb_RecentReads = new System.Windows.Forms.Label();
            this.dgvTXRadioRead = new System.Windows.Forms.DataGridView();
            this.N = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOpMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTXID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCHID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panConfigInstr = new System.Windows.Forms.Panel();
            this.tlpZENRead = new System.Windows.Forms.TableLayoutPanel();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnClone = new System.Windows.Forms.Button();
            this.ssPresetInfo = new System.Windows.Forms.StatusStrip();
            this.lbPresetStatic = new System.Windows.Forms.ToolStripStatusLabel();
            this.stb_CurrPreset = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnInstr = new System.Windows.Forms.Panel();
            this.panCloneNPreset = new System.Windows.Forms.Panel();
            this.gbCloneInfo = new System.Windows.Forms.GroupBox();
            this.CloneID = new System.Windows.Forms.TextBox();
            this.lb_ClonedTXID = new System.Windows.Forms.Label();
            this.panPresets = new System.Windows.Forms.Panel();
            this.tlpPresets = new System.Windows.Forms.TableLayoutPanel();
            this.tsPreset = new System.Windows.Forms.ToolStrip();
            this.btnDeleteConf = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSaveConf = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnOpenConf = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnPresets = new System.Windows.Forms.Button();
            this.btnConvertEncRol = new System.Windows.Forms.Button();
            this.ttIcons = new System.Windows.Forms.ToolTip(this.components);
            this.bsPresets = new System.Windows.Forms.BindingSource(this.components);
            this.ta_tPresets = new ZEN_Manager.Data.dsPPC2TableAdapters.tPresetsTableAdapter();
            this.Pri1 = new System.Windows.Forms.Label();
            this.Pri3 = new System.Windows.Forms.Label();
            this.Pri4 = new System.Windows.Forms.Label();
            this.Pri2 = new System.Windows.Forms.Label();
            this.gbInfoRC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReset)).BeginInit();
            this.gbBtn1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).BeginInit();
            this.gbBtn3.SuspendLayout();
            this.gbBtn4.SuspendLayout();
            this.gbBtn2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCatalog)).BeginInit();
            this.tlpTX.SuspendLayout();
            this.ssCurrStatus.SuspendLayout();
            this.panPages.SuspendLayout();
            this.panConfigTX.SuspendLayout();
            this.tlpConfigTX.SuspendLayout();
            this.panConfigButt.SuspendLayout();
            this.panConfigGenInfo.SuspendLayout();
            this.tlpNumbers.SuspendLayout();
            this.panReset.SuspendLayout();
            this.tlpReset.SuspendLayout();
            this.panTXRadioRead.SuspendLayout();
            this.tlpTXRadioRead.SuspendLayout();
            this.gbRadioReadInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTXRadioRead)).BeginInit();
            this.panConfigInstr.SuspendLayout();
            this.ssPresetInfo.SuspendLayout();
            this.panCloneNPreset.SuspendLayout();
            this.gbCloneInfo.SuspendLayout();
            this.panPresets.SuspendLayout();
            this.tlpPresets.SuspendLayout();
            this.tsPreset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPresets)).BeginInit();
            this.SuspendLayout();
            // 
            // gbInfoRC
            // 
            this.gbInfoRC.Controls.Add(this.cbBatterySave);
            this.gbInfoRC.Controls.Add(this.lb_Status);
            this.gbInfoRC.Controls.Add(this.factID);
            this.gbInfoRC.Controls.Add(this.TXModel);
            this.gbInfoRC.Controls.Add(this.cbProgrammed);
            this.gbInfoRC.Controls.Add(this.lb_TXModel);
            this.gbInfoRC.Controls.Add(this.lb_factID);
            this.gbInfoRC.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbInfoRC.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbInfoRC.Location = new System.Drawing.Point(0, 0);
            this.gbInfoRC.Name = "gbInfoRC";
            this.gbInfoRC.Size = new System.Drawing.Size(186, 150);
            this.gbInfoRC.TabIndex = 2;
            this.gbInfoRC.TabStop = false;
            this.gbInfoRC.Text = "Info trasmettitore";
            // 
            // cbBatterySave
            // 
            this.cbBatterySave.AutoSize = true;
            this.cbBatterySave.Enabled = false;
            this.cbBatterySave.Location = new System.Drawing.Point(15, 114);
            this.cbBatterySave.Name = "cbBatterySave";
            this.cbBatterySave.Size = new System.Drawing.Size(108, 21);
            this.cbBatterySave.TabIndex = 5;
            this.cbBatterySave.Text = "Battery Save";
            this.cbBatterySave.UseVisualStyleBackColor = true;
            // 
            // lb_Status
            // 
            this.lb_Status.AutoSize = true;
            this.lb_Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Status.Location = new System.Drawing.Point(18, 183);
            this.lb_Status.Name = "lb_Status";
            this.lb_Status.Size = new System.Drawing.Size(149, 17);
            this.lb_Status.TabIndex = 19;
            this.lb_Status.Text = "Current status here";
            // 
            // factID
            // 
            this.factID.Enabled = false;
            this.factID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.factID.Location = new System.Drawing.Point(12, 85);
            this.factID.Name = "factID";
            this.factID.ReadOnly = true;
            this.factID.Size = new System.Drawing.Size(168, 26);
            this.factID.TabIndex = 2;
            // 
            // TXModel
            // 
            this.TXModel.Enabled = false;
            this.TXModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXModel.Location = new System.Drawing.Point(12, 39);
            this.TXModel.Name = "TXModel";
            this.TXModel.ReadOnly = true;
            this.TXModel.Size = new System.Drawing.Size(168, 26);
            this.TXModel.TabIndex = 1;
            // 
            // cbProgrammed
            // 
            this.cbProgrammed.AutoSize = true;
            this.cbProgrammed.Enabled = false;
            this.cbProgrammed.Location = new System.Drawing.Point(15, 159);
            this.cbProgrammed.Name = "cbProgrammed";
            this.cbProgrammed.Size = new System.Drawing.Size(108, 21);
            this.cbProgrammed.TabIndex = 6;
            this.cbProgrammed.Text = "Programmed";
            this.cbProgrammed.UseVisualStyleBackColor = true;
            this.cbProgrammed.Visible = false;
            // 
            // lb_TXModel
            // 
            this.lb_TXModel.AutoSize = true;
            this.lb_TXModel.Location = new System.Drawing.Point(12, 19);
            this.lb_TXModel.Name = "lb_TXModel";
            this.lb_TXModel.Size = new System.Drawing.Size(72, 17);
            this.lb_TXModel.TabIndex = 4;
            this.lb_TXModel.Text = "TX Model:";
            // 
            // lb_factID
            // 
            this.lb_factID.AutoSize = true;
            this.lb_factID.Location = new System.Drawing.Point(12, 65);
            this.lb_factID.Name = "lb_factID";
            this.lb_factID.Size = new System.Drawing.Size(76, 17);
            this.lb_factID.TabIndex = 3;
            this.lb_factID.Text = "Factory ID:";
            // 
            // txIDRadio
            // 
            this.txIDRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this.txIDRadio.Enabled = false;
            this.txIDRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txIDRadio.Location = new System.Drawing.Point(3, 76);
            this.txIDRadio.Name = "txIDRadio";
            this.txIDRadio.ReadOnly = true;
            this.txIDRadio.Size = new System.Drawing.Size(216, 26);
            this.txIDRadio.TabIndex = 6;
            // 
            // lb_channelIDRadio
            // 
            this.lb_channelIDRadio.AutoSize = true;
            this.lb_channelIDRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_channelIDRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lb_channelIDRadio.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lb_channelIDRadio.Location = new System.Drawing.Point(3, 102);
            this.lb_channelIDRadio.Name = "lb_channelIDRadio";
            this.lb_channelIDRadio.Size = new System.Drawing.Size(81, 17);
            this.lb_channelIDRadio.TabIndex = 23;
            this.lb_channelIDRadio.Text = "Channel ID:";
            // 
            // lb_TXIDRadio
            // 
            this.lb_TXIDRadio.AutoSize = true;
            this.lb_TXIDRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_TXIDRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lb_TXIDRadio.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lb_TXIDRadio.Location = new System.Drawing.Point(3, 59);
            this.lb_TXIDRadio.Name = "lb_TXIDRadio";
            this.lb_TXIDRadio.Size = new System.Drawing.Size(47, 17);
            this.lb_TXIDRadio.TabIndex = 24;
            this.lb_TXIDRadio.Text = "TX ID:";
            // 
            // pbReset
            // 
            this.pbReset.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbReset.BackgroundImage = global::ZEN_Manager.Properties.Resources.RedResetIdle;
            this.pbReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbReset.Location = new System.Drawing.Point(486, 269);
            this.pbReset.Name = "pbReset";
            this.pbReset.Size = new System.Drawing.Size(145, 109);
            this.pbReset.TabIndex = 0;
            this.pbReset.TabStop = false;
            this.pbReset.Click += new System.EventHandler(this.pbReset_Click);
            this.pbReset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbReset_MouseDown);
            this.pbReset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbReset_MouseUp);
            // 
            // spZAK
            // 
            this.spZAK.BaudRate = 19200;
            this.spZAK.ReadTimeout = 1500;
            // 
            // gbBtn1
            // 
            this.gbBtn1.Controls.Add(this.Pri1);
            this.gbBtn1.Controls.Add(this.lb_Pri1);
            this.gbBtn1.Controls.Add(this.cancelGetID1);
            this.gbBtn1.Controls.Add(this.radioGetID1);
            this.gbBtn1.Controls.Add(this.lb_txRnD1);
            this.gbBtn1.Controls.Add(this.txRnD1);
            this.gbBtn1.Controls.Add(this.famID1);
            this.gbBtn1.Controls.Add(this.lb_PreActRes1);
            this.gbBtn1.Controls.Add(this.btn_write1);
            this.gbBtn1.Controls.Add(this.opMode1);
            this.gbBtn1.Controls.Add(this.lb_familyID1);
            this.gbBtn1.Controls.Add(this.chID1);
            this.gbBtn1.Controls.Add(this.frType1);
            this.gbBtn1.Controls.Add(this.lb_opMode1);
            this.gbBtn1.Controls.Add(this.lb_channelID1);
            this.gbBtn1.Controls.Add(this.txID1);
            this.gbBtn1.Controls.Add(this.lb_TXID1);
            this.gbBtn1.Controls.Add(this.lb_frType1);
            this.gbBtn1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBtn1.Enabled = false;
            this.gbBtn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbBtn1.Location = new System.Drawing.Point(0, 0);
            this.gbBtn1.Name = "gbBtn1";
            this.gbBtn1.Size = new System.Drawing.Size(849, 115);
            this.gbBtn1.TabIndex = 3;
            this.gbBtn1.TabStop = false;
            // 
            // lb_Pri1
            // 
            this.lb_Pri1.AutoSize = true;
            this.lb_Pri1.Location = new System.Drawing.Point(338, 17);
            this.lb_Pri1.Name = "lb_Pri1";
            this.lb_Pri1.Size = new System.Drawing.Size(70, 17);
            this.lb_Pri1.TabIndex = 22;
            this.lb_Pri1.Text = "Priorità: X";
            this.lb_Pri1.Visible = false;
            // 
            // cancelGetID1
            // 
            this.cancelGetID1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cancelGetID1.BackgroundImage")));
            this.cancelGetID1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cancelGetID1.FlatAppearance.BorderSize = 0;
            this.cancelGetID1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelGetID1.Location = new System.Drawing.Point(177, 64);
            this.cancelGetID1.Name = "cancelGetID1";
            this.cancelGetID1.Size = new System.Drawing.Size(19, 18);
            this.cancelGetID1.TabIndex = 21;
            this.cancelGetID1.UseVisualStyleBackColor = true;
            this.cancelGetID1.Visible = false;
            this.cancelGetID1.Click += new System.EventHandler(this.cancelGetID1_Click);
            // 
            // radioGetID1
            // 
            this.radioGetID1.AutoSize = true;
            this.radioGetID1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGetID1.ForeColor = System.Drawing.Color.Blue;
            this.radioGetID1.Location = new System.Drawing.Point(199, 65);
            this.radioGetID1.Name = "radioGetID1";
            this.radioGetID1.Size = new System.Drawing.Size(101, 17);
            this.radioGetID1.TabIndex = 20;
            this.radioGetID1.Text = "Leggi via radio";
            this.radioGetID1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.radioGetID1.Visible = false;
            this.radioGetID1.Click += new System.EventHandler(this.radioGetID1_Click);
            // 
            // lb_txRnD1
            // 
            this.lb_txRnD1.AutoSize = true;
            this.lb_txRnD1.Location = new System.Drawing.Point(545, 65);
            this.lb_txRnD1.Name = "lb_txRnD1";
            this.lb_txRnD1.Size = new System.Drawing.Size(87, 17);
            this.lb_txRnD1.TabIndex = 19;
            this.lb_txRnD1.Text = "Tx associato";
            this.lb_txRnD1.Visible = false;
            // 
            // txRnD1
            // 
            this.txRnD1.BackColor = System.Drawing.SystemColors.Window;
            this.txRnD1.DataSource = this.dsListe;
            this.txRnD1.DisplayMember = "vTXofSiteID1.CodiceRadio";
            this.txRnD1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txRnD1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txRnD1.DropDownWidth = 270;
            this.txRnD1.FormattingEnabled = true;
            this.txRnD1.Location = new System.Drawing.Point(548, 85);
            this.txRnD1.Name = "txRnD1";
            this.txRnD1.Size = new System.Drawing.Size(304, 24);
            this.txRnD1.TabIndex = 12;
            this.txRnD1.ValueMember = "vTXofSiteID1.CodiceRadio";
            this.txRnD1.Visible = false;
            this.txRnD1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.txRnD1_DrawItem);
            this.txRnD1.SelectedIndexChanged += new System.EventHandler(this.txRnD1_SelectedIndexChanged);
            this.txRnD1.Enter += new System.EventHandler(this.txRnD1_Enter);
            // 
            // dsListe
            // 
            this.dsListe.DataSetName = "dsListe";
            this.dsListe.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // famID1
            // 
            this.famID1.BackColor = System.Drawing.SystemColors.Window;
            this.famID1.DataSource = this.dsListe;
            this.famID1.DisplayMember = "vRXBtn1.Modulo Memoria";
            this.famID1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.famID1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.famID1.DropDownWidth = 369;
            this.famID1.FormattingEnabled = true;
            this.famID1.Location = new System.Drawing.Point(202, 86);
            this.famID1.Name = "famID1";
            this.famID1.Size = new System.Drawing.Size(337, 24);
            this.famID1.TabIndex = 11;
            this.famID1.ValueMember = "vRXBtn1.SiteID";
            this.famID1.Visible = false;
            this.famID1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.famID1_DrawItem);
            this.famID1.SelectedIndexChanged += new System.EventHandler(this.famID1_SelectedIndexChanged);
            this.famID1.Enter += new System.EventHandler(this.famID1_Enter);
            // 
            // lb_PreActRes1
            // 
            this.lb_PreActRes1.AutoSize = true;
            this.lb_PreActRes1.Location = new System.Drawing.Point(545, 40);
            this.lb_PreActRes1.Name = "lb_PreActRes1";
            this.lb_PreActRes1.Size = new System.Drawing.Size(148, 17);
            this.lb_PreActRes1.TabIndex = 16;
            this.lb_PreActRes1.Text = "Preattivazioni esaurite";
            this.lb_PreActRes1.Visible = false;
            // 
            // btn_write1
            // 
            this.btn_write1.Enabled = false;
            this.btn_write1.Location = new System.Drawing.Point(699, 39);
            this.btn_write1.Name = "btn_write1";
            this.btn_write1.Size = new System.Drawing.Size(100, 23);
            this.btn_write1.TabIndex = 15;
            this.btn_write1.Text = "OVERWRITE";
            this.btn_write1.UseVisualStyleBackColor = true;
            this.btn_write1.Visible = false;
            this.btn_write1.Click += new System.EventHandler(this.btn_write1_Click);
            // 
            // opMode1
            // 
            this.opMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.opMode1.FormattingEnabled = true;
            this.opMode1.Location = new System.Drawing.Point(5, 37);
            this.opMode1.Name = "opMode1";
            this.opMode1.Size = new System.Drawing.Size(191, 24);
            this.opMode1.TabIndex = 7;
            this.opMode1.SelectedIndexChanged += new System.EventHandler(this.opMode1_SelectedIndexChanged);
            // 
            // lb_familyID1
            // 
            this.lb_familyID1.AutoSize = true;
            this.lb_familyID1.Location = new System.Drawing.Point(199, 65);
            this.lb_familyID1.Name = "lb_familyID1";
            this.lb_familyID1.Size = new System.Drawing.Size(61, 17);
            this.lb_familyID1.TabIndex = 11;
            this.lb_familyID1.Text = "FamilyID";
            this.lb_familyID1.Visible = false;
            // 
            // chID1
            // 
            this.chID1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chID1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chID1.FormattingEnabled = true;
            this.chID1.Location = new System.Drawing.Point(461, 37);
            this.chID1.Name = "chID1";
            this.chID1.Size = new System.Drawing.Size(78, 28);
            this.chID1.TabIndex = 9;
            this.chID1.SelectedIndexChanged += new System.EventHandler(this.chID1_SelectedIndexChanged);
            // 
            // frType1
            // 
            this.frType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frType1.FormattingEnabled = true;
            this.frType1.Location = new System.Drawing.Point(6, 85);
            this.frType1.Name = "frType1";
            this.frType1.Size = new System.Drawing.Size(190, 24);
            this.frType1.TabIndex = 10;
            this.frType1.Visible = false;
            this.frType1.SelectedIndexChanged += new System.EventHandler(this.frType1_SelectedIndexChanged);
            // 
            // lb_opMode1
            // 
            this.lb_opMode1.AutoSize = true;
            this.lb_opMode1.Location = new System.Drawing.Point(2, 17);
            this.lb_opMode1.Name = "lb_opMode1";
            this.lb_opMode1.Size = new System.Drawing.Size(114, 17);
            this.lb_opMode1.TabIndex = 5;
            this.lb_opMode1.Text = "Operating mode:";
            // 
            // lb_channelID1
            // 
            this.lb_channelID1.AutoSize = true;
            this.lb_channelID1.Location = new System.Drawing.Point(458, 17);
            this.lb_channelID1.Name = "lb_channelID1";
            this.lb_channelID1.Size = new System.Drawing.Size(81, 17);
            this.lb_channelID1.TabIndex = 4;
            this.lb_channelID1.Text = "Channel ID:";
            // 
            // txID1
            // 
            this.txID1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txID1.Location = new System.Drawing.Point(202, 37);
            this.txID1.MaxLength = 10;
            this.txID1.Name = "txID1";
            this.txID1.Size = new System.Drawing.Size(253, 26);
            this.txID1.TabIndex = 8;
            this.txID1.TextChanged += new System.EventHandler(this.txID1_TextChanged);
            // 
            // lb_TXID1
            // 
            this.lb_TXID1.AutoSize = true;
            this.lb_TXID1.Location = new System.Drawing.Point(199, 17);
            this.lb_TXID1.Name = "lb_TXID1";
            this.lb_TXID1.Size = new System.Drawing.Size(47, 17);
            this.lb_TXID1.TabIndex = 2;
            this.lb_TXID1.Text = "TX ID:";
            // 
            // lb_frType1
            // 
            this.lb_frType1.AutoSize = true;
            this.lb_frType1.Location = new System.Drawing.Point(6, 65);
            this.lb_frType1.Name = "lb_frType1";
            this.lb_frType1.Size = new System.Drawing.Size(83, 17);
            this.lb_frType1.TabIndex = 1;
            this.lb_frType1.Text = "Frame type:";
            this.lb_frType1.Visible = false;
            // 
            // dsPPC2
            // 
            this.dsPPC2.DataSetName = "dsPPC2";
            this.dsPPC2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gbBtn3
            // 
            this.gbBtn3.Controls.Add(this.Pri3);
            this.gbBtn3.Controls.Add(this.lb_Pri3);
            this.gbBtn3.Controls.Add(this.cancelGetID3);
            this.gbBtn3.Controls.Add(this.radioGetID3);
            this.gbBtn3.Controls.Add(this.lb_txRnD3);
            this.gbBtn3.Controls.Add(this.lb_TXID3);
            this.gbBtn3.Controls.Add(this.txRnD3);
            this.gbBtn3.Controls.Add(this.lb_frType3);
            this.gbBtn3.Controls.Add(this.famID3);
            this.gbBtn3.Controls.Add(this.txID3);
            this.gbBtn3.Controls.Add(this.lb_PreActRes3);
            this.gbBtn3.Controls.Add(this.lb_channelID3);
            this.gbBtn3.Controls.Add(this.btn_write3);
            this.gbBtn3.Controls.Add(this.lb_opMode3);
            this.gbBtn3.Controls.Add(this.opMode3);
            this.gbBtn3.Controls.Add(this.frType3);
            this.gbBtn3.Controls.Add(this.lb_familyID3);
            this.gbBtn3.Controls.Add(this.chID3);
            this.gbBtn3.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBtn3.Enabled = false;
            this.gbBtn3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbBtn3.Location = new System.Drawing.Point(0, 115);
            this.gbBtn3.Name = "gbBtn3";
            this.gbBtn3.Size = new System.Drawing.Size(849, 115);
            this.gbBtn3.TabIndex = 4;
            this.gbBtn3.TabStop = false;
            // 
            // lb_Pri3
            // 
            this.lb_Pri3.AutoSize = true;
            this.lb_Pri3.Location = new System.Drawing.Point(338, 19);
            this.lb_Pri3.Name = "lb_Pri3";
            this.lb_Pri3.Size = new System.Drawing.Size(70, 17);
            this.lb_Pri3.TabIndex = 23;
            this.lb_Pri3.Text = "Priorità: X";
            this.lb_Pri3.Visible = false;
            // 
            // cancelGetID3
            // 
            this.cancelGetID3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cancelGetID3.BackgroundImage")));
            this.cancelGetID3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cancelGetID3.FlatAppearance.BorderSize = 0;
            this.cancelGetID3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelGetID3.Location = new System.Drawing.Point(177, 64);
            this.cancelGetID3.Name = "cancelGetID3";
            this.cancelGetID3.Size = new System.Drawing.Size(19, 18);
            this.cancelGetID3.TabIndex = 22;
            this.cancelGetID3.UseVisualStyleBackColor = true;
            this.cancelGetID3.Visible = false;
            this.cancelGetID3.Click += new System.EventHandler(this.cancelGetID3_Click);
            // 
            // radioGetID3
            // 
            this.radioGetID3.AutoSize = true;
            this.radioGetID3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGetID3.ForeColor = System.Drawing.Color.Blue;
            this.radioGetID3.Location = new System.Drawing.Point(199, 65);
            this.radioGetID3.Name = "radioGetID3";
            this.radioGetID3.Size = new System.Drawing.Size(101, 17);
            this.radioGetID3.TabIndex = 22;
            this.radioGetID3.Text = "Leggi via radio";
            this.radioGetID3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.radioGetID3.Visible = false;
            this.radioGetID3.Click += new System.EventHandler(this.radioGetID3_Click);
            // 
            // lb_txRnD3
            // 
            this.lb_txRnD3.AutoSize = true;
            this.lb_txRnD3.Location = new System.Drawing.Point(542, 65);
            this.lb_txRnD3.Name = "lb_txRnD3";
            this.lb_txRnD3.Size = new System.Drawing.Size(87, 17);
            this.lb_txRnD3.TabIndex = 21;
            this.lb_txRnD3.Text = "Tx associato";
            this.lb_txRnD3.Visible = false;
            // 
            // lb_TXID3
            // 
            this.lb_TXID3.AutoSize = true;
            this.lb_TXID3.Location = new System.Drawing.Point(199, 19);
            this.lb_TXID3.Name = "lb_TXID3";
            this.lb_TXID3.Size = new System.Drawing.Size(47, 17);
            this.lb_TXID3.TabIndex = 2;
            this.lb_TXID3.Text = "TX ID:";
            // 
            // txRnD3
            // 
            this.txRnD3.BackColor = System.Drawing.SystemColors.Window;
            this.txRnD3.DataSource = this.dsListe;
            this.txRnD3.DisplayMember = "vTXofSiteID3.CodiceRadio";
            this.txRnD3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txRnD3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txRnD3.FormattingEnabled = true;
            this.txRnD3.Location = new System.Drawing.Point(545, 85);
            this.txRnD3.Name = "txRnD3";
            this.txRnD3.Size = new System.Drawing.Size(304, 24);
            this.txRnD3.TabIndex = 18;
            this.txRnD3.ValueMember = "vTXofSiteID3.CodiceRadio";
            this.txRnD3.Visible = false;
            this.txRnD3.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.txRnD3_DrawItem);
            this.txRnD3.SelectedIndexChanged += new System.EventHandler(this.txRnD3_SelectedIndexChanged);
            this.txRnD3.Enter += new System.EventHandler(this.txRnD3_Enter);
            // 
            // lb_frType3
            // 
            this.lb_frType3.AutoSize = true;
            this.lb_frType3.Location = new System.Drawing.Point(6, 65);
            this.lb_frType3.Name = "lb_frType3";
            this.lb_frType3.Size = new System.Drawing.Size(83, 17);
            this.lb_frType3.TabIndex = 1;
            this.lb_frType3.Text = "Frame type:";
            this.lb_frType3.Visible = false;
            // 
            // famID3
            // 
            this.famID3.BackColor = System.Drawing.SystemColors.Window;
            this.famID3.DataSource = this.dsListe;
            this.famID3.DisplayMember = "vRXBtn3.Modulo Memoria";
            this.famID3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.famID3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.famID3.FormattingEnabled = true;
            this.famID3.Location = new System.Drawing.Point(202, 85);
            this.famID3.Name = "famID3";
            this.famID3.Size = new System.Drawing.Size(337, 24);
            this.famID3.TabIndex = 17;
            this.famID3.ValueMember = "vRXBtn3.SiteID";
            this.famID3.Visible = false;
            this.famID3.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.famID3_DrawItem);
            this.famID3.SelectedIndexChanged += new System.EventHandler(this.famID3_SelectedIndexChanged);
            this.famID3.Enter += new System.EventHandler(this.famID3_Enter);
            // 
            // txID3
            // 
            this.txID3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txID3.Location = new System.Drawing.Point(202, 38);
            this.txID3.MaxLength = 10;
            this.txID3.Name = "txID3";
            this.txID3.Size = new System.Drawing.Size(253, 26);
            this.txID3.TabIndex = 14;
            this.txID3.TextChanged += new System.EventHandler(this.txID3_TextChanged);
            // 
            // lb_PreActRes3
            // 
            this.lb_PreActRes3.AutoSize = true;
            this.lb_PreActRes3.Location = new System.Drawing.Point(545, 41);
            this.lb_PreActRes3.Name = "lb_PreActRes3";
            this.lb_PreActRes3.Size = new System.Drawing.Size(148, 17);
            this.lb_PreActRes3.TabIndex = 18;
            this.lb_PreActRes3.Text = "Preattivazioni esaurite";
            this.lb_PreActRes3.Visible = false;
            // 
            // lb_channelID3
            // 
            this.lb_channelID3.AutoSize = true;
            this.lb_channelID3.Location = new System.Drawing.Point(458, 19);
            this.lb_channelID3.Name = "lb_channelID3";
            this.lb_channelID3.Size = new System.Drawing.Size(81, 17);
            this.lb_channelID3.TabIndex = 4;
            this.lb_channelID3.Text = "Channel ID:";
            // 
            // btn_write3
            // 
            this.btn_write3.Enabled = false;
            this.btn_write3.Location = new System.Drawing.Point(731, 38);
            this.btn_write3.Name = "btn_write3";
            this.btn_write3.Size = new System.Drawing.Size(112, 23);
            this.btn_write3.TabIndex = 15;
            this.btn_write3.Text = "OVERWRITE";
            this.btn_write3.UseVisualStyleBackColor = true;
            this.btn_write3.Visible = false;
            this.btn_write3.Click += new System.EventHandler(this.btn_write3_Click);
            // 
            // lb_opMode3
            // 
            this.lb_opMode3.AutoSize = true;
            this.lb_opMode3.Location = new System.Drawing.Point(2, 19);
            this.lb_opMode3.Name = "lb_opMode3";
            this.lb_opMode3.Size = new System.Drawing.Size(114, 17);
            this.lb_opMode3.TabIndex = 5;
            this.lb_opMode3.Text = "Operating mode:";
            // 
            // opMode3
            // 
            this.opMode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.opMode3.FormattingEnabled = true;
            this.opMode3.Location = new System.Drawing.Point(5, 38);
            this.opMode3.Name = "opMode3";
            this.opMode3.Size = new System.Drawing.Size(191, 24);
            this.opMode3.TabIndex = 13;
            this.opMode3.SelectedIndexChanged += new System.EventHandler(this.opMode3_SelectedIndexChanged);
            // 
            // frType3
            // 
            this.frType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frType3.FormattingEnabled = true;
            this.frType3.Location = new System.Drawing.Point(6, 85);
            this.frType3.Name = "frType3";
            this.frType3.Size = new System.Drawing.Size(190, 24);
            this.frType3.TabIndex = 16;
            this.frType3.Visible = false;
            this.frType3.SelectedIndexChanged += new System.EventHandler(this.frType3_SelectedIndexChanged);
            // 
            // lb_familyID3
            // 
            this.lb_familyID3.AutoSize = true;
            this.lb_familyID3.Location = new System.Drawing.Point(199, 65);
            this.lb_familyID3.Name = "lb_familyID3";
            this.lb_familyID3.Size = new System.Drawing.Size(61, 17);
            this.lb_familyID3.TabIndex = 11;
            this.lb_familyID3.Text = "FamilyID";
            this.lb_familyID3.Visible = false;
            // 
            // chID3
            // 
            this.chID3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chID3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chID3.FormattingEnabled = true;
            this.chID3.Location = new System.Drawing.Point(461, 38);
            this.chID3.Name = "chID3";
            this.chID3.Size = new System.Drawing.Size(78, 28);
            this.chID3.TabIndex = 15;
            this.chID3.SelectedIndexChanged += new System.EventHandler(this.chID3_SelectedIndexChanged);
            // 
            // lb_txRnD2
            // 
            this.lb_txRnD2.AutoSize = true;
            this.lb_txRnD2.Location = new System.Drawing.Point(542, 65);
            this.lb_txRnD2.Name = "lb_txRnD2";
            this.lb_txRnD2.Size = new System.Drawing.Size(87, 17);
            this.lb_txRnD2.TabIndex = 21;
            this.lb_txRnD2.Text = "Tx associato";
            this.lb_txRnD2.Visible = false;
            // 
            // txRnD2
            // 
            this.txRnD2.BackColor = System.Drawing.SystemColors.Window;
            this.txRnD2.DataSource = this.dsListe;
            this.txRnD2.DisplayMember = "vTXofSiteID2.CodiceRadio";
            this.txRnD2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txRnD2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txRnD2.FormattingEnabled = true;
            this.txRnD2.Location = new System.Drawing.Point(545, 85);
            this.txRnD2.Name = "txRnD2";
            this.txRnD2.Size = new System.Drawing.Size(304, 24);
            this.txRnD2.TabIndex = 30;
            this.txRnD2.ValueMember = "vTXofSiteID2.CodiceRadio";
            this.txRnD2.Visible = false;
            this.txRnD2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.txRnD2_DrawItem);
            this.txRnD2.SelectedIndexChanged += new System.EventHandler(this.txRnD2_SelectedIndexChanged);
            this.txRnD2.Enter += new System.EventHandler(this.txRnD2_Enter);
            // 
            // famID2
            // 
            this.famID2.BackColor = System.Drawing.SystemColors.Window;
            this.famID2.DataSource = this.dsListe;
            this.famID2.DisplayMember = "vRXBtn2.Modulo Memoria";
            this.famID2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.famID2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.famID2.FormattingEnabled = true;
            this.famID2.Location = new System.Drawing.Point(202, 85);
            this.famID2.Name = "famID2";
            this.famID2.Size = new System.Drawing.Size(337, 24);
            this.famID2.TabIndex = 29;
            this.famID2.ValueMember = "vRXBtn2.SiteID";
            this.famID2.Visible = false;
            this.famID2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.famID2_DrawItem);
            this.famID2.SelectedIndexChanged += new System.EventHandler(this.famID2_SelectedIndexChanged);
            this.famID2.Enter += new System.EventHandler(this.famID2_Enter);
            // 
            // lb_PreActRes2
            // 
            this.lb_PreActRes2.AutoSize = true;
            this.lb_PreActRes2.Location = new System.Drawing.Point(545, 40);
            this.lb_PreActRes2.Name = "lb_PreActRes2";
            this.lb_PreActRes2.Size = new System.Drawing.Size(148, 17);
            this.lb_PreActRes2.TabIndex = 17;
            this.lb_PreActRes2.Text = "Preattivazioni esaurite";
            this.lb_PreActRes2.Visible = false;
            // 
            // btn_write2
            // 
            this.btn_write2.Enabled = false;
            this.btn_write2.Location = new System.Drawing.Point(728, 37);
            this.btn_write2.Name = "btn_write2";
            this.btn_write2.Size = new System.Drawing.Size(112, 23);
            this.btn_write2.TabIndex = 15;
            this.btn_write2.Text = "OVERWRITE";
            this.btn_write2.UseVisualStyleBackColor = true;
            this.btn_write2.Visible = false;
            this.btn_write2.Click += new System.EventHandler(this.btn_write2_Click);
            // 
            // opMode2
            // 
            this.opMode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.opMode2.FormattingEnabled = true;
            this.opMode2.Location = new System.Drawing.Point(6, 37);
            this.opMode2.Name = "opMode2";
            this.opMode2.Size = new System.Drawing.Size(190, 24);
            this.opMode2.TabIndex = 25;
            this.opMode2.SelectedIndexChanged += new System.EventHandler(this.opMode2_SelectedIndexChanged);
            // 
            // lb_familyID2
            // 
            this.lb_familyID2.AutoSize = true;
            this.lb_familyID2.Location = new System.Drawing.Point(199, 65);
            this.lb_familyID2.Name = "lb_familyID2";
            this.lb_familyID2.Size = new System.Drawing.Size(61, 17);
            this.lb_familyID2.TabIndex = 11;
            this.lb_familyID2.Text = "FamilyID";
            this.lb_familyID2.Visible = false;
            // 
            // chID2
            // 
            this.chID2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chID2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chID2.FormattingEnabled = true;
            this.chID2.Location = new System.Drawing.Point(461, 38);
            this.chID2.Name = "chID2";
            this.chID2.Size = new System.Drawing.Size(78, 28);
            this.chID2.TabIndex = 27;
            this.chID2.SelectedIndexChanged += new System.EventHandler(this.chID2_SelectedIndexChanged);
            // 
            // frType2
            // 
            this.frType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frType2.FormattingEnabled = true;
            this.frType2.Location = new System.Drawing.Point(6, 85);
            this.frType2.Name = "frType2";
            this.frType2.Size = new System.Drawing.Size(190, 24);
            this.frType2.TabIndex = 28;
            this.frType2.Visible = false;
            this.frType2.SelectedIndexChanged += new System.EventHandler(this.frType2_SelectedIndexChanged);
            // 
            // lb_opMode2
            // 
            this.lb_opMode2.AutoSize = true;
            this.lb_opMode2.Location = new System.Drawing.Point(6, 18);
            this.lb_opMode2.Name = "lb_opMode2";
            this.lb_opMode2.Size = new System.Drawing.Size(114, 17);
            this.lb_opMode2.TabIndex = 5;
            this.lb_opMode2.Text = "Operating mode:";
            // 
            // lb_channelID2
            // 
            this.lb_channelID2.AutoSize = true;
            this.lb_channelID2.Location = new System.Drawing.Point(458, 18);
            this.lb_channelID2.Name = "lb_channelID2";
            this.lb_channelID2.Size = new System.Drawing.Size(81, 17);
            this.lb_channelID2.TabIndex = 4;
            this.lb_channelID2.Text = "Channel ID:";
            // 
            // txID2
            // 
            this.txID2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txID2.Location = new System.Drawing.Point(202, 38);
            this.txID2.MaxLength = 10;
            this.txID2.Name = "txID2";
            this.txID2.Size = new System.Drawing.Size(253, 26);
            this.txID2.TabIndex = 26;
            this.txID2.TextChanged += new System.EventHandler(this.txID2_TextChanged);
            // 
            // lb_TXID2
            // 
            this.lb_TXID2.AutoSize = true;
            this.lb_TXID2.Location = new System.Drawing.Point(199, 18);
            this.lb_TXID2.Name = "lb_TXID2";
            this.lb_TXID2.Size = new System.Drawing.Size(47, 17);
            this.lb_TXID2.TabIndex = 2;
            this.lb_TXID2.Text = "TX ID:";
            // 
            // lb_frType2
            // 
            this.lb_frType2.AutoSize = true;
            this.lb_frType2.Location = new System.Drawing.Point(6, 65);
            this.lb_frType2.Name = "lb_frType2";
            this.lb_frType2.Size = new System.Drawing.Size(83, 17);
            this.lb_frType2.TabIndex = 1;
            this.lb_frType2.Text = "Frame type:";
            this.lb_frType2.Visible = false;
            // 
            // gbBtn4
            // 
            this.gbBtn4.Controls.Add(this.Pri4);
            this.gbBtn4.Controls.Add(this.lb_Pri4);
            this.gbBtn4.Controls.Add(this.cancelGetID4);
            this.gbBtn4.Controls.Add(this.radioGetID4);
            this.gbBtn4.Controls.Add(this.lb_txRnD4);
            this.gbBtn4.Controls.Add(this.lb_TXID4);
            this.gbBtn4.Controls.Add(this.txRnD4);
            this.gbBtn4.Controls.Add(this.lb_frType4);
            this.gbBtn4.Controls.Add(this.famID4);
            this.gbBtn4.Controls.Add(this.txID4);
            this.gbBtn4.Controls.Add(this.lb_PreActRes4);
            this.gbBtn4.Controls.Add(this.lb_channelID4);
            this.gbBtn4.Controls.Add(this.btn_write4);
            this.gbBtn4.Controls.Add(this.lb_opMode4);
            this.gbBtn4.Controls.Add(this.opMode4);
            this.gbBtn4.Controls.Add(this.frType4);
            this.gbBtn4.Controls.Add(this.lb_familyID4);
            this.gbBtn4.Controls.Add(this.chID4);
            this.gbBtn4.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBtn4.Enabled = false;
            this.gbBtn4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbBtn4.Location = new System.Drawing.Point(0, 230);
            this.gbBtn4.Name = "gbBtn4";
            this.gbBtn4.Size = new System.Drawing.Size(849, 115);
            this.gbBtn4.TabIndex = 5;
            this.gbBtn4.TabStop = false;
            // 
            // lb_Pri4
            // 
            this.lb_Pri4.AutoSize = true;
            this.lb_Pri4.Location = new System.Drawing.Point(338, 19);
            this.lb_Pri4.Name = "lb_Pri4";
            this.lb_Pri4.Size = new System.Drawing.Size(70, 17);
            this.lb_Pri4.TabIndex = 26;
            this.lb_Pri4.Text = "Priorità: X";
            this.lb_Pri4.Visible = false;
            // 
            // cancelGetID4
            // 
            this.cancelGetID4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cancelGetID4.BackgroundImage")));
            this.cancelGetID4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cancelGetID4.FlatAppearance.BorderSize = 0;
            this.cancelGetID4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelGetID4.Location = new System.Drawing.Point(177, 64);
            this.cancelGetID4.Name = "cancelGetID4";
            this.cancelGetID4.Size = new System.Drawing.Size(19, 18);
            this.cancelGetID4.TabIndex = 23;
            this.cancelGetID4.UseVisualStyleBackColor = true;
            this.cancelGetID4.Visible = false;
            this.cancelGetID4.Click += new System.EventHandler(this.cancelGetID4_Click);
            // 
            // radioGetID4
            // 
            this.radioGetID4.AutoSize = true;
            this.radioGetID4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGetID4.ForeColor = System.Drawing.Color.Blue;
            this.radioGetID4.Location = new System.Drawing.Point(199, 65);
            this.radioGetID4.Name = "radioGetID4";
            this.radioGetID4.Size = new System.Drawing.Size(101, 17);
            this.radioGetID4.TabIndex = 25;
            this.radioGetID4.Text = "Leggi via radio";
            this.radioGetID4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.radioGetID4.Visible = false;
            this.radioGetID4.Click += new System.EventHandler(this.radioGetID4_Click);
            // 
            // lb_txRnD4
            // 
            this.lb_txRnD4.AutoSize = true;
            this.lb_txRnD4.Location = new System.Drawing.Point(539, 65);
            this.lb_txRnD4.Name = "lb_txRnD4";
            this.lb_txRnD4.Size = new System.Drawing.Size(87, 17);
            this.lb_txRnD4.TabIndex = 21;
            this.lb_txRnD4.Text = "Tx associato";
            this.lb_txRnD4.Visible = false;
            // 
            // lb_TXID4
            // 
            this.lb_TXID4.AutoSize = true;
            this.lb_TXID4.Location = new System.Drawing.Point(199, 19);
            this.lb_TXID4.Name = "lb_TXID4";
            this.lb_TXID4.Size = new System.Drawing.Size(47, 17);
            this.lb_TXID4.TabIndex = 2;
            this.lb_TXID4.Text = "TX ID:";
            // 
            // txRnD4
            // 
            this.txRnD4.BackColor = System.Drawing.SystemColors.Window;
            this.txRnD4.DataSource = this.dsListe;
            this.txRnD4.DisplayMember = "vTXofSiteID4.CodiceRadio";
            this.txRnD4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txRnD4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txRnD4.FormattingEnabled = true;
            this.txRnD4.Location = new System.Drawing.Point(542, 85);
            this.txRnD4.Name = "txRnD4";
            this.txRnD4.Size = new System.Drawing.Size(304, 24);
            this.txRnD4.TabIndex = 24;
            this.txRnD4.ValueMember = "vTXofSiteID4.CodiceRadio";
            this.txRnD4.Visible = false;
            this.txRnD4.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.txRnD4_DrawItem);
            this.txRnD4.SelectedIndexChanged += new System.EventHandler(this.txRnD4_SelectedIndexChanged);
            this.txRnD4.Enter += new System.EventHandler(this.txRnD4_Enter);
            // 
            // lb_frType4
            // 
            this.lb_frType4.AutoSize = true;
            this.lb_frType4.Location = new System.Drawing.Point(6, 65);
            this.lb_frType4.Name = "lb_frType4";
            this.lb_frType4.Size = new System.Drawing.Size(83, 17);
            this.lb_frType4.TabIndex = 1;
            this.lb_frType4.Text = "Frame type:";
            this.lb_frType4.Visible = false;
            // 
            // famID4
            // 
            this.famID4.BackColor = System.Drawing.SystemColors.Window;
            this.famID4.DataSource = this.dsListe;
            this.famID4.DisplayMember = "vRXBtn4.Modulo Memoria";
            this.famID4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.famID4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.famID4.FormattingEnabled = true;
            this.famID4.Location = new System.Drawing.Point(202, 85);
            this.famID4.Name = "famID4";
            this.famID4.Size = new System.Drawing.Size(337, 24);
            this.famID4.TabIndex = 23;
            this.famID4.ValueMember = "vRXBtn4.SiteID";
            this.famID4.Visible = false;
            this.famID4.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.famID4_DrawItem);
            this.famID4.SelectedIndexChanged += new System.EventHandler(this.famID4_SelectedIndexChanged);
            this.famID4.Enter += new System.EventHandler(this.famID4_Enter);
            // 
            // txID4
            // 
            this.txID4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txID4.Location = new System.Drawing.Point(202, 39);
            this.txID4.MaxLength = 10;
            this.txID4.Name = "txID4";
            this.txID4.Size = new System.Drawing.Size(253, 26);
            this.txID4.TabIndex = 20;
            this.txID4.TextChanged += new System.EventHandler(this.txID4_TextChanged);
            // 
            // lb_PreActRes4
            // 
            this.lb_PreActRes4.AutoSize = true;
            this.lb_PreActRes4.Location = new System.Drawing.Point(542, 41);
            this.lb_PreActRes4.Name = "lb_PreActRes4";
            this.lb_PreActRes4.Size = new System.Drawing.Size(148, 17);
            this.lb_PreActRes4.TabIndex = 18;
            this.lb_PreActRes4.Text = "Preattivazioni esaurite";
            this.lb_PreActRes4.Visible = false;
            // 
            // lb_channelID4
            // 
            this.lb_channelID4.AutoSize = true;
            this.lb_channelID4.Location = new System.Drawing.Point(458, 19);
            this.lb_channelID4.Name = "lb_channelID4";
            this.lb_channelID4.Size = new System.Drawing.Size(81, 17);
            this.lb_channelID4.TabIndex = 4;
            this.lb_channelID4.Text = "Channel ID:";
            // 
            // btn_write4
            // 
            this.btn_write4.Enabled = false;
            this.btn_write4.Location = new System.Drawing.Point(731, 38);
            this.btn_write4.Name = "btn_write4";
            this.btn_write4.Size = new System.Drawing.Size(112, 23);
            this.btn_write4.TabIndex = 15;
            this.btn_write4.Text = "OVERWRITE";
            this.btn_write4.UseVisualStyleBackColor = true;
            this.btn_write4.Visible = false;
            this.btn_write4.Click += new System.EventHandler(this.btn_write4_Click);
            // 
            // lb_opMode4
            // 
            this.lb_opMode4.AutoSize = true;
            this.lb_opMode4.Location = new System.Drawing.Point(6, 19);
            this.lb_opMode4.Name = "lb_opMode4";
            this.lb_opMode4.Size = new System.Drawing.Size(114, 17);
            this.lb_opMode4.TabIndex = 5;
            this.lb_opMode4.Text = "Operating mode:";
            // 
            // opMode4
            // 
            this.opMode4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.opMode4.FormattingEnabled = true;
            this.opMode4.Location = new System.Drawing.Point(5, 38);
            this.opMode4.Name = "opMode4";
            this.opMode4.Size = new System.Drawing.Size(191, 24);
            this.opMode4.TabIndex = 19;
            this.opMode4.SelectedIndexChanged += new System.EventHandler(this.opMode4_SelectedIndexChanged);
            // 
            // frType4
            // 
            this.frType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frType4.FormattingEnabled = true;
            this.frType4.Location = new System.Drawing.Point(6, 85);
            this.frType4.Name = "frType4";
            this.frType4.Size = new System.Drawing.Size(190, 24);
            this.frType4.TabIndex = 22;
            this.frType4.Visible = false;
            this.frType4.SelectedIndexChanged += new System.EventHandler(this.frType4_SelectedIndexChanged);
            // 
            // lb_familyID4
            // 
            this.lb_familyID4.AutoSize = true;
            this.lb_familyID4.Location = new System.Drawing.Point(199, 65);
            this.lb_familyID4.Name = "lb_familyID4";
            this.lb_familyID4.Size = new System.Drawing.Size(61, 17);
            this.lb_familyID4.TabIndex = 11;
            this.lb_familyID4.Text = "FamilyID";
            this.lb_familyID4.Visible = false;
            // 
            // chID4
            // 
            this.chID4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chID4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chID4.FormattingEnabled = true;
            this.chID4.Location = new System.Drawing.Point(461, 39);
            this.chID4.Name = "chID4";
            this.chID4.Size = new System.Drawing.Size(78, 28);
            this.chID4.TabIndex = 21;
            this.chID4.SelectedIndexChanged += new System.EventHandler(this.chID4_SelectedIndexChanged);
            // 
            // gbBtn2
            // 
            this.gbBtn2.Controls.Add(this.Pri2);
            this.gbBtn2.Controls.Add(this.lb_Pri2);
            this.gbBtn2.Controls.Add(this.cancelGetID2);
            this.gbBtn2.Controls.Add(this.radioGetID2);
            this.gbBtn2.Controls.Add(this.lb_txRnD2);
            this.gbBtn2.Controls.Add(this.lb_TXID2);
            this.gbBtn2.Controls.Add(this.lb_channelID2);
            this.gbBtn2.Controls.Add(this.txRnD2);
            this.gbBtn2.Controls.Add(this.txID2);
            this.gbBtn2.Controls.Add(this.famID2);
            this.gbBtn2.Controls.Add(this.lb_opMode2);
            this.gbBtn2.Controls.Add(this.frType2);
            this.gbBtn2.Controls.Add(this.lb_PreActRes2);
            this.gbBtn2.Controls.Add(this.lb_frType2);
            this.gbBtn2.Controls.Add(this.chID2);
            this.gbBtn2.Controls.Add(this.btn_write2);
            this.gbBtn2.Controls.Add(this.lb_familyID2);
            this.gbBtn2.Controls.Add(this.opMode2);
            this.gbBtn2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBtn2.Enabled = false;
            this.gbBtn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbBtn2.Location = new System.Drawing.Point(0, 345);
            this.gbBtn2.Name = "gbBtn2";
            this.gbBtn2.Size = new System.Drawing.Size(849, 115);
            this.gbBtn2.TabIndex = 6;
            this.gbBtn2.TabStop = false;
            // 
            // lb_Pri2
            // 
            this.lb_Pri2.AutoSize = true;
            this.lb_Pri2.Location = new System.Drawing.Point(338, 18);
            this.lb_Pri2.Name = "lb_Pri2";
            this.lb_Pri2.Size = new System.Drawing.Size(70, 17);
            this.lb_Pri2.TabIndex = 32;
            this.lb_Pri2.Text = "Priorità: X";
            this.lb_Pri2.Visible = false;
            // 
            // cancelGetID2
            // 
            this.cancelGetID2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cancelGetID2.BackgroundImage")));
            this.cancelGetID2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cancelGetID2.FlatAppearance.BorderSize = 0;
            this.cancelGetID2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelGetID2.Location = new System.Drawing.Point(177, 64);
            this.cancelGetID2.Name = "cancelGetID2";
            this.cancelGetID2.Size = new System.Drawing.Size(19, 18);
            this.cancelGetID2.TabIndex = 23;
            this.cancelGetID2.UseVisualStyleBackColor = true;
            this.cancelGetID2.Visible = false;
            this.cancelGetID2.Click += new System.EventHandler(this.cancelGetID2_Click);
            // 
            // radioGetID2
            // 
            this.radioGetID2.AutoSize = true;
            this.radioGetID2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGetID2.ForeColor = System.Drawing.Color.Blue;
            this.radioGetID2.Location = new System.Drawing.Point(199, 65);
            this.radioGetID2.Name = "radioGetID2";
            this.radioGetID2.Size = new System.Drawing.Size(101, 17);
            this.radioGetID2.TabIndex = 31;
            this.radioGetID2.Text = "Leggi via radio";
            this.radioGetID2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.radioGetID2.Visible = false;
            this.radioGetID2.Click += new System.EventHandler(this.radioGetID2_Click);
            // 
            // pbRC
            // 
            this.pbRC.BackgroundImage = global::ZEN_Manager.Properties.Resources.ZEN4;
            this.pbRC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbRC.Dock = System.Windows.Forms.DockStyle.Top;
            this.pbRC.Enabled = false;
            this.pbRC.Location = new System.Drawing.Point(0, 150);
            this.pbRC.Name = "pbRC";
            this.pbRC.Size = new System.Drawing.Size(186, 330);
            this.pbRC.TabIndex = 2;
            this.pbRC.TabStop = false;
            // 
            // bsOptions
            // 
            this.bsOptions.DataMember = "tOpzioni";
            this.bsOptions.DataSource = this.dsPPC2;
            // 
            // ta_Opzioni
            // 
            this.ta_Opzioni.ClearBeforeFill = true;
            // 
            // bsTX
            // 
            this.bsTX.DataMember = "tRadiocomandi";
            this.bsTX.DataSource = this.dsPPC2;
            // 
            // ta_vTXofSiteID1
            // 
            this.ta_vTXofSiteID1.ClearBeforeFill = true;
            // 
            // ta_vTXofSiteID2
            // 
            this.ta_vTXofSiteID2.ClearBeforeFill = true;
            // 
            // ta_vTXofSiteID3
            // 
            this.ta_vTXofSiteID3.ClearBeforeFill = true;
            // 
            // ta_vTXofSiteID4
            // 
            this.ta_vTXofSiteID4.ClearBeforeFill = true;
            // 
            // ta_vRXBtn4
            // 
            this.ta_vRXBtn4.ClearBeforeFill = true;
            // 
            // ta_vRXBtn3
            // 
            this.ta_vRXBtn3.ClearBeforeFill = true;
            // 
            // ta_vRXBtn2
            // 
            this.ta_vRXBtn2.ClearBeforeFill = true;
            // 
            // ta_vRXBtn1
            // 
            this.ta_vRXBtn1.ClearBeforeFill = true;
            // 
            // ta_tRadiocomandi
            // 
            this.ta_tRadiocomandi.ClearBeforeFill = true;
            // 
            // tmr_CheckRead
            // 
            this.tmr_CheckRead.Tick += new System.EventHandler(this.tmr_CheckRead_Tick);
            // 
            // bsComp
            // 
            this.bsComp.DataMember = "tComponenti";
            this.bsComp.DataSource = this.dsPPC2;
            // 
            // ta_Componenti
            // 
            this.ta_Componenti.ClearBeforeFill = true;
            // 
            // bsCatalog
            // 
            this.bsCatalog.DataMember = "tCataloghi";
            this.bsCatalog.DataSource = this.dsPPC2;
            // 
            // ta_Cataloghi
            // 
            this.ta_Cataloghi.ClearBeforeFill = true;
            // 
            // tlpTX
            // 
            this.tlpTX.BackColor = System.Drawing.Color.Transparent;
            this.tlpTX.ColumnCount = 12;
            this.tlpTX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpTX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpTX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpTX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlpTX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpTX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tlpTX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlpTX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpTX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlpTX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlpTX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlpTX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlpTX.Controls.Add(this.btnConvertRolEnc, 0, 3);
            this.tlpTX.Controls.Add(this.btnRRadio, 0, 1);
            this.tlpTX.Controls.Add(this.btnRZEN, 0, 0);
            this.tlpTX.Controls.Add(this.btnHome, 0, 6);
            this.tlpTX.Controls.Add(this.ssCurrStatus, 0, 7);
            this.tlpTX.Controls.Add(this.btnReset, 0, 2);
            this.tlpTX.Controls.Add(this.panPages, 1, 0);
            this.tlpTX.Controls.Add(this.btnBack, 11, 6);
            this.tlpTX.Controls.Add(this.btnEdit, 10, 6);
            this.tlpTX.Controls.Add(this.btnClone, 9, 6);
            this.tlpTX.Controls.Add(this.ssPresetInfo, 5, 7);
            this.tlpTX.Controls.Add(this.pnInstr, 6, 6);
            this.tlpTX.Controls.Add(this.panCloneNPreset, 1, 6);
            this.tlpTX.Controls.Add(this.btnConvertEncRol, 0, 4);
            this.tlpTX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTX.Location = new System.Drawing.Point(0, 0);
            this.tlpTX.Name = "tlpTX";
            this.tlpTX.RowCount = 8;
            this.tlpTX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpTX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpTX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpTX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpTX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpTX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpTX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlpTX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpTX.Size = new System.Drawing.Size(1250, 719);
            this.tlpTX.TabIndex = 7;
            // 
            // btnConvertRolEnc
            // 
            this.btnConvertRolEnc.BackColor = System.Drawing.Color.Transparent;
            this.btnConvertRolEnc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnConvertRolEnc.FlatAppearance.BorderSize = 0;
            this.btnConvertRolEnc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConvertRolEnc.Location = new System.Drawing.Point(3, 339);
            this.btnConvertRolEnc.Name = "btnConvertRolEnc";
            this.btnConvertRolEnc.Size = new System.Drawing.Size(119, 70);
            this.btnConvertRolEnc.TabIndex = 25;
            this.btnConvertRolEnc.TabStop = false;
            this.btnConvertRolEnc.Text = "Rolling -> AES 128";
            this.btnConvertRolEnc.UseVisualStyleBackColor = false;
            this.btnConvertRolEnc.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // btnRRadio
            // 
            this.btnRRadio.BackColor = System.Drawing.Color.Transparent;
            this.btnRRadio.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnRRadio.FlatAppearance.BorderSize = 0;
            this.btnRRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRRadio.Location = new System.Drawing.Point(3, 133);
            this.btnRRadio.Name = "btnRRadio";
            this.btnRRadio.Size = new System.Drawing.Size(119, 70);
            this.btnRRadio.TabIndex = 25;
            this.btnRRadio.TabStop = false;
            this.btnRRadio.Text = "Leggi TX da segnale radio";
            this.btnRRadio.UseVisualStyleBackColor = false;
            this.btnRRadio.Click += new System.EventHandler(this.btnRRadio_Click);
            // 
            // btnRZEN
            // 
            this.btnRZEN.BackColor = System.Drawing.Color.Transparent;
            this.btnRZEN.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnRZEN.FlatAppearance.BorderSize = 0;
            this.btnRZEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRZEN.Location = new System.Drawing.Point(3, 30);
            this.btnRZEN.Name = "btnRZEN";
            this.btnRZEN.Size = new System.Drawing.Size(119, 70);
            this.btnRZEN.TabIndex = 25;
            this.btnRZEN.TabStop = false;
            this.btnRZEN.Text = "LEGGI / PROGRAMMA TX via ZEN Pad";
            this.btnRZEN.UseVisualStyleBackColor = false;
            this.btnRZEN.Click += new System.EventHandler(this.btnRZEN_Click);
            // 
            // btnHome
            // 
            this.btnHome.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnHome.FlatAppearance.BorderSize = 0;
            this.btnHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHome.Image = ((System.Drawing.Image)(resources.GetObject("btnHome.Image")));
            this.btnHome.Location = new System.Drawing.Point(32, 611);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(60, 60);
            this.btnHome.TabIndex = 24;
            this.btnHome.TabStop = false;
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // ssCurrStatus
            // 
            this.tlpTX.SetColumnSpan(this.ssCurrStatus, 5);
            this.ssCurrStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssCurrStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stb_Status});
            this.ssCurrStatus.Location = new System.Drawing.Point(0, 686);
            this.ssCurrStatus.Name = "ssCurrStatus";
            this.ssCurrStatus.Size = new System.Drawing.Size(511, 33);
            this.ssCurrStatus.TabIndex = 9;
            // 
            // stb_Status
            // 
            this.stb_Status.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.stb_Status.Name = "stb_Status";
            this.stb_Status.Size = new System.Drawing.Size(102, 28);
            this.stb_Status.Text = "stb_Status";
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.Transparent;
            this.btnReset.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.Location = new System.Drawing.Point(3, 236);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(119, 70);
            this.btnReset.TabIndex = 24;
            this.btnReset.TabStop = false;
            this.btnReset.Text = "RIPRISTINA dati di fabbrica";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // panPages
            // 
            this.panPages.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tlpTX.SetColumnSpan(this.panPages, 11);
            this.panPages.Controls.Add(this.panConfigTX);
            this.panPages.Controls.Add(this.panReset);
            this.panPages.Controls.Add(this.panTXRadioRead);
            this.panPages.Controls.Add(this.panConfigInstr);
            this.panPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPages.Location = new System.Drawing.Point(128, 3);
            this.panPages.Name = "panPages";
            this.tlpTX.SetRowSpan(this.panPages, 6);
            this.panPages.Size = new System.Drawing.Size(1119, 591);
            this.panPages.TabIndex = 28;
            // 
            // panConfigTX
            // 
            this.panConfigTX.Controls.Add(this.tlpConfigTX);
            this.panConfigTX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panConfigTX.Location = new System.Drawing.Point(0, 0);
            this.panConfigTX.Name = "panConfigTX";
            this.panConfigTX.Size = new System.Drawing.Size(1119, 591);
            this.panConfigTX.TabIndex = 10;
            // 
            // tlpConfigTX
            // 
            this.tlpConfigTX.BackColor = System.Drawing.SystemColors.Control;
            this.tlpConfigTX.ColumnCount = 3;
            this.tlpConfigTX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.15818F));
            this.tlpConfigTX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.434316F));
            this.tlpConfigTX.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.31814F));
            this.tlpConfigTX.Controls.Add(this.panConfigButt, 2, 0);
            this.tlpConfigTX.Controls.Add(this.panConfigGenInfo, 0, 0);
            this.tlpConfigTX.Controls.Add(this.tlpNumbers, 1, 0);
            this.tlpConfigTX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpConfigTX.Location = new System.Drawing.Point(0, 0);
            this.tlpConfigTX.Name = "tlpConfigTX";
            this.tlpConfigTX.RowCount = 1;
            this.tlpConfigTX.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpConfigTX.Size = new System.Drawing.Size(1119, 591);
            this.tlpConfigTX.TabIndex = 0;
            // 
            // panConfigButt
            // 
            this.panConfigButt.Controls.Add(this.gbBtn2);
            this.panConfigButt.Controls.Add(this.gbBtn4);
            this.panConfigButt.Controls.Add(this.gbBtn3);
            this.panConfigButt.Controls.Add(this.gbBtn1);
            this.panConfigButt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panConfigButt.Location = new System.Drawing.Point(267, 3);
            this.panConfigButt.Name = "panConfigButt";
            this.panConfigButt.Size = new System.Drawing.Size(849, 585);
            this.panConfigButt.TabIndex = 0;
            // 
            // panConfigGenInfo
            // 
            this.panConfigGenInfo.Controls.Add(this.pbRC);
            this.panConfigGenInfo.Controls.Add(this.gbInfoRC);
            this.panConfigGenInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panConfigGenInfo.Location = new System.Drawing.Point(3, 3);
            this.panConfigGenInfo.Name = "panConfigGenInfo";
            this.panConfigGenInfo.Size = new System.Drawing.Size(186, 585);
            this.panConfigGenInfo.TabIndex = 1;
            // 
            // tlpNumbers
            // 
            this.tlpNumbers.ColumnCount = 1;
            this.tlpNumbers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpNumbers.Controls.Add(this.lb1, 0, 0);
            this.tlpNumbers.Controls.Add(this.lb2, 0, 1);
            this.tlpNumbers.Controls.Add(this.lb3, 0, 2);
            this.tlpNumbers.Controls.Add(this.lb4, 0, 3);
            this.tlpNumbers.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpNumbers.Location = new System.Drawing.Point(195, 3);
            this.tlpNumbers.Name = "tlpNumbers";
            this.tlpNumbers.RowCount = 4;
            this.tlpNumbers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpNumbers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpNumbers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpNumbers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpNumbers.Size = new System.Drawing.Size(66, 454);
            this.tlpNumbers.TabIndex = 2;
            // 
            // lb1
            // 
            this.lb1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb1.AutoSize = true;
            this.lb1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb1.Location = new System.Drawing.Point(18, 41);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(30, 31);
            this.lb1.TabIndex = 0;
            this.lb1.Text = "1";
            // 
            // lb2
            // 
            this.lb2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb2.AutoSize = true;
            this.lb2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb2.Location = new System.Drawing.Point(18, 154);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(30, 31);
            this.lb2.TabIndex = 1;
            this.lb2.Text = "2";
            // 
            // lb3
            // 
            this.lb3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb3.AutoSize = true;
            this.lb3.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb3.Location = new System.Drawing.Point(18, 267);
            this.lb3.Name = "lb3";
            this.lb3.Size = new System.Drawing.Size(30, 31);
            this.lb3.TabIndex = 2;
            this.lb3.Text = "3";
            // 
            // lb4
            // 
            this.lb4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb4.AutoSize = true;
            this.lb4.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb4.Location = new System.Drawing.Point(18, 381);
            this.lb4.Name = "lb4";
            this.lb4.Size = new System.Drawing.Size(30, 31);
            this.lb4.TabIndex = 3;
            this.lb4.Text = "4";
            // 
            // panReset
            // 
            this.panReset.BackColor = System.Drawing.SystemColors.Control;
            this.panReset.Controls.Add(this.tlpReset);
            this.panReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panReset.Location = new System.Drawing.Point(0, 0);
            this.panReset.Name = "panReset";
            this.panReset.Size = new System.Drawing.Size(1119, 591);
            this.panReset.TabIndex = 12;
            // 
            // tlpReset
            // 
            this.tlpReset.ColumnCount = 3;
            this.tlpReset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpReset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpReset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpReset.Controls.Add(this.pbReset, 1, 2);
            this.tlpReset.Controls.Add(this.rtbReset, 1, 1);
            this.tlpReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpReset.Location = new System.Drawing.Point(0, 0);
            this.tlpReset.Name = "tlpReset";
            this.tlpReset.RowCount = 5;
            this.tlpReset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpReset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpReset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpReset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpReset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpReset.Size = new System.Drawing.Size(1119, 591);
            this.tlpReset.TabIndex = 17;
            // 
            // rtbReset
            // 
            this.rtbReset.Cursor = System.Windows.Forms.Cursors.Default;
            this.rtbReset.DetectUrls = false;
            this.rtbReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbReset.Enabled = false;
            this.rtbReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbReset.Location = new System.Drawing.Point(226, 91);
            this.rtbReset.Name = "rtbReset";
            this.rtbReset.ReadOnly = true;
            this.rtbReset.Size = new System.Drawing.Size(665, 171);
            this.rtbReset.TabIndex = 1;
            this.rtbReset.Text = "";
            this.rtbReset.Visible = false;
            // 
            // panTXRadioRead
            // 
            this.panTXRadioRead.BackColor = System.Drawing.SystemColors.Control;
            this.panTXRadioRead.Controls.Add(this.tlpTXRadioRead);
            this.panTXRadioRead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTXRadioRead.Location = new System.Drawing.Point(0, 0);
            this.panTXRadioRead.Name = "panTXRadioRead";
            this.panTXRadioRead.Size = new System.Drawing.Size(1119, 591);
            this.panTXRadioRead.TabIndex = 11;
            // 
            // tlpTXRadioRead
            // 
            this.tlpTXRadioRead.ColumnCount = 4;
            this.tlpTXRadioRead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.38623F));
            this.tlpTXRadioRead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.60467F));
            this.tlpTXRadioRead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.7668F));
            this.tlpTXRadioRead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.24231F));
            this.tlpTXRadioRead.Controls.Add(this.gbRadioReadInfo, 0, 0);
            this.tlpTXRadioRead.Controls.Add(this.lb_RecentReads, 1, 0);
            this.tlpTXRadioRead.Controls.Add(this.dgvTXRadioRead, 1, 1);
            this.tlpTXRadioRead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTXRadioRead.Location = new System.Drawing.Point(0, 0);
            this.tlpTXRadioRead.Name = "tlpTXRadioRead";
            this.tlpTXRadioRead.RowCount = 4;
            this.tlpTXRadioRead.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.996617F));
            this.tlpTXRadioRead.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.996617F));
            this.tlpTXRadioRead.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.18274F));
            this.tlpTXRadioRead.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 67.8511F));
            this.tlpTXRadioRead.Size = new System.Drawing.Size(1119, 591);
            this.tlpTXRadioRead.TabIndex = 23;
            // 
            // gbRadioReadInfo
            // 
            this.gbRadioReadInfo.Controls.Add(this.chIDRadio);
            this.gbRadioReadInfo.Controls.Add(this.lb_channelIDRadio);
            this.gbRadioReadInfo.Controls.Add(this.txIDRadio);
            this.gbRadioReadInfo.Controls.Add(this.lb_TXIDRadio);
            this.gbRadioReadInfo.Controls.Add(this.OpModeRadio);
            this.gbRadioReadInfo.Controls.Add(this.lb_OpModeRadio);
            this.gbRadioReadInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbRadioReadInfo.Location = new System.Drawing.Point(3, 3);
            this.gbRadioReadInfo.Name = "gbRadioReadInfo";
            this.tlpTXRadioRead.SetRowSpan(this.gbRadioReadInfo, 3);
            this.gbRadioReadInfo.Size = new System.Drawing.Size(222, 183);
            this.gbRadioReadInfo.TabIndex = 31;
            this.gbRadioReadInfo.TabStop = false;
            // 
            // chIDRadio
            // 
            this.chIDRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this.chIDRadio.Enabled = false;
            this.chIDRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chIDRadio.Location = new System.Drawing.Point(3, 119);
            this.chIDRadio.Name = "chIDRadio";
            this.chIDRadio.ReadOnly = true;
            this.chIDRadio.Size = new System.Drawing.Size(216, 26);
            this.chIDRadio.TabIndex = 30;
            // 
            // OpModeRadio
            // 
            this.OpModeRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this.OpModeRadio.Enabled = false;
            this.OpModeRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OpModeRadio.Location = new System.Drawing.Point(3, 33);
            this.OpModeRadio.Name = "OpModeRadio";
            this.OpModeRadio.ReadOnly = true;
            this.OpModeRadio.Size = new System.Drawing.Size(216, 26);
            this.OpModeRadio.TabIndex = 29;
            // 
            // lb_OpModeRadio
            // 
            this.lb_OpModeRadio.AutoSize = true;
            this.lb_OpModeRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_OpModeRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lb_OpModeRadio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_OpModeRadio.Location = new System.Drawing.Point(3, 16);
            this.lb_OpModeRadio.Name = "lb_OpModeRadio";
            this.lb_OpModeRadio.Size = new System.Drawing.Size(29, 17);
            this.lb_OpModeRadio.TabIndex = 25;
            this.lb_OpModeRadio.Text = "Rol";
            // 
            // lb_RecentReads
            // 
            this.lb_RecentReads.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lb_RecentReads.AutoSize = true;
            this.tlpTXRadioRead.SetColumnSpan(this.lb_RecentReads, 3);
            this.lb_RecentReads.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.lb_RecentReads.Location = new System.Drawing.Point(231, 16);
            this.lb_RecentReads.Name = "lb_RecentReads";
            this.lb_RecentReads.Size = new System.Drawing.Size(148, 26);
            this.lb_RecentReads.TabIndex = 27;
            this.lb_RecentReads.Text = "Ultimeletture";
            // 
            // dgvTXRadioRead
            // 
            this.dgvTXRadioRead.AllowUserToAddRows = false;
            this.dgvTXRadioRead.AllowUserToDeleteRows = false;
            this.dgvTXRadioRead.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTXRadioRead.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTXRadioRead.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.N,
            this.colOpMode,
            this.colTXID,
            this.colCHID});
            this.tlpTXRadioRead.SetColumnSpan(this.dgvTXRadioRead, 3);
            this.dgvTXRadioRead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTXRadioRead.Location = new System.Drawing.Point(231, 62);
            this.dgvTXRadioRead.Name = "dgvTXRadioRead";
            this.tlpTXRadioRead.SetRowSpan(this.dgvTXRadioRead, 3);
            this.dgvTXRadioRead.Size = new System.Drawing.Size(885, 526);
            this.dgvTXRadioRead.TabIndex = 28;
            // 
            // N
            // 
            this.N.HeaderText = "N°";
            this.N.Name = "N";
            // 
            // colOpMode
            // 
            this.colOpMode.HeaderText = "OpMode";
            this.colOpMode.Name = "colOpMode";
            this.colOpMode.ReadOnly = true;
            this.colOpMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTXID
            // 
            this.colTXID.HeaderText = "TX_ID";
            this.colTXID.Name = "colTXID";
            this.colTXID.ReadOnly = true;
            this.colTXID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCHID
            // 
            this.colCHID.HeaderText = "CH_ID";
            this.colCHID.Name = "colCHID";
            this.colCHID.ReadOnly = true;
            this.colCHID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panConfigInstr
            // 
            this.panConfigInstr.BackColor = System.Drawing.SystemColors.Control;
            this.panConfigInstr.Controls.Add(this.tlpZENRead);
            this.panConfigInstr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panConfigInstr.Location = new System.Drawing.Point(0, 0);
            this.panConfigInstr.Name = "panConfigInstr";
            this.panConfigInstr.Size = new System.Drawing.Size(1119, 591);
            this.panConfigInstr.TabIndex = 9;
            this.panConfigInstr.Visible = false;
            // 
            // tlpZENRead
            // 
            this.tlpZENRead.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tlpZENRead.BackgroundImage")));
            this.tlpZENRead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tlpZENRead.ColumnCount = 3;
            this.tlpZENRead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpZENRead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpZENRead.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpZENRead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpZENRead.Location = new System.Drawing.Point(0, 0);
            this.tlpZENRead.Name = "tlpZENRead";
            this.tlpZENRead.RowCount = 4;
            this.tlpZENRead.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpZENRead.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpZENRead.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpZENRead.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpZENRead.Size = new System.Drawing.Size(1119, 591);
            this.tlpZENRead.TabIndex = 1;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
            this.btnBack.Location = new System.Drawing.Point(1184, 611);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(55, 60);
            this.btnBack.TabIndex = 23;
            this.btnBack.TabStop = false;
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Visible = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(1108, 611);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(55, 60);
            this.btnEdit.TabIndex = 22;
            this.btnEdit.TabStop = false;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnClone
            // 
            this.btnClone.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClone.FlatAppearance.BorderSize = 0;
            this.btnClone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClone.Image = ((System.Drawing.Image)(resources.GetObject("btnClone.Image")));
            this.btnClone.Location = new System.Drawing.Point(1033, 611);
            this.btnClone.Name = "btnClone";
            this.btnClone.Size = new System.Drawing.Size(55, 60);
            this.btnClone.TabIndex = 23;
            this.btnClone.TabStop = false;
            this.btnClone.UseVisualStyleBackColor = true;
            this.btnClone.Visible = false;
            this.btnClone.Click += new System.EventHandler(this.btnClone_Click);
            // 
            // ssPresetInfo
            // 
            this.tlpTX.SetColumnSpan(this.ssPresetInfo, 7);
            this.ssPresetInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssPresetInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbPresetStatic,
            this.stb_CurrPreset});
            this.ssPresetInfo.Location = new System.Drawing.Point(511, 686);
            this.ssPresetInfo.Name = "ssPresetInfo";
            this.ssPresetInfo.Size = new System.Drawing.Size(739, 33);
            this.ssPresetInfo.TabIndex = 30;
            this.ssPresetInfo.Text = "statusStrip1";
            // 
            // lbPresetStatic
            // 
            this.lbPresetStatic.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lbPresetStatic.Name = "lbPresetStatic";
            this.lbPresetStatic.Size = new System.Drawing.Size(61, 28);
            this.lbPresetStatic.Text = "Preset:";
            this.lbPresetStatic.Visible = false;
            // 
            // stb_CurrPreset
            // 
            this.stb_CurrPreset.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic);
            this.stb_CurrPreset.Name = "stb_CurrPreset";
            this.stb_CurrPreset.Size = new System.Drawing.Size(0, 28);
            this.stb_CurrPreset.Visible = false;
            // 
            // pnInstr
            // 
            this.pnInstr.BackColor = System.Drawing.Color.White;
            this.pnInstr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnInstr.BackgroundImage")));
            this.pnInstr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnInstr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tlpTX.SetColumnSpan(this.pnInstr, 2);
            this.pnInstr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnInstr.Location = new System.Drawing.Point(523, 597);
            this.pnInstr.Margin = new System.Windows.Forms.Padding(0);
            this.pnInstr.Name = "pnInstr";
            this.pnInstr.Size = new System.Drawing.Size(425, 89);
            this.pnInstr.TabIndex = 31;
            this.pnInstr.Visible = false;
            // 
            // panCloneNPreset
            // 
            this.tlpTX.SetColumnSpan(this.panCloneNPreset, 4);
            this.panCloneNPreset.Controls.Add(this.gbCloneInfo);
            this.panCloneNPreset.Controls.Add(this.panPresets);
            this.panCloneNPreset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panCloneNPreset.Location = new System.Drawing.Point(128, 600);
            this.panCloneNPreset.Name = "panCloneNPreset";
            this.panCloneNPreset.Size = new System.Drawing.Size(380, 83);
            this.panCloneNPreset.TabIndex = 32;
            // 
            // gbCloneInfo
            // 
            this.gbCloneInfo.Controls.Add(this.CloneID);
            this.gbCloneInfo.Controls.Add(this.lb_ClonedTXID);
            this.gbCloneInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCloneInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbCloneInfo.Location = new System.Drawing.Point(0, 0);
            this.gbCloneInfo.Name = "gbCloneInfo";
            this.gbCloneInfo.Size = new System.Drawing.Size(380, 83);
            this.gbCloneInfo.TabIndex = 3;
            this.gbCloneInfo.TabStop = false;
            this.gbCloneInfo.Visible = false;
            // 
            // CloneID
            // 
            this.CloneID.Enabled = false;
            this.CloneID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CloneID.Location = new System.Drawing.Point(15, 39);
            this.CloneID.Name = "CloneID";
            this.CloneID.ReadOnly = true;
            this.CloneID.Size = new System.Drawing.Size(168, 26);
            this.CloneID.TabIndex = 4;
            // 
            // lb_ClonedTXID
            // 
            this.lb_ClonedTXID.AutoSize = true;
            this.lb_ClonedTXID.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_ClonedTXID.Location = new System.Drawing.Point(15, 19);
            this.lb_ClonedTXID.Name = "lb_ClonedTXID";
            this.lb_ClonedTXID.Size = new System.Drawing.Size(76, 17);
            this.lb_ClonedTXID.TabIndex = 5;
            this.lb_ClonedTXID.Text = "Factory ID:";
            // 
            // panPresets
            // 
            this.panPresets.BackColor = System.Drawing.Color.Transparent;
            this.panPresets.Controls.Add(this.tlpPresets);
            this.panPresets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPresets.Location = new System.Drawing.Point(0, 0);
            this.panPresets.Name = "panPresets";
            this.panPresets.Size = new System.Drawing.Size(380, 83);
            this.panPresets.TabIndex = 29;
            this.panPresets.Visible = false;
            // 
            // tlpPresets
            // 
            this.tlpPresets.BackColor = System.Drawing.Color.Transparent;
            this.tlpPresets.ColumnCount = 2;
            this.tlpPresets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpPresets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpPresets.Controls.Add(this.tsPreset, 1, 0);
            this.tlpPresets.Controls.Add(this.btnPresets, 0, 0);
            this.tlpPresets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPresets.Location = new System.Drawing.Point(0, 0);
            this.tlpPresets.Name = "tlpPresets";
            this.tlpPresets.RowCount = 1;
            this.tlpPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPresets.Size = new System.Drawing.Size(380, 83);
            this.tlpPresets.TabIndex = 0;
            // 
            // tsPreset
            // 
            this.tsPreset.BackColor = System.Drawing.Color.DarkGray;
            this.tsPreset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPreset.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDeleteConf,
            this.toolStripSeparator2,
            this.btnSaveConf,
            this.toolStripSeparator1,
            this.btnOpenConf});
            this.tsPreset.Location = new System.Drawing.Point(152, 0);
            this.tsPreset.Name = "tsPreset";
            this.tsPreset.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsPreset.Size = new System.Drawing.Size(228, 83);
            this.tsPreset.TabIndex = 25;
            this.tsPreset.Text = "toolStrip1";
            this.tsPreset.Visible = false;
            // 
            // btnDeleteConf
            // 
            this.btnDeleteConf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteConf.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteConf.Image")));
            this.btnDeleteConf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeleteConf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteConf.Name = "btnDeleteConf";
            this.btnDeleteConf.Size = new System.Drawing.Size(52, 80);
            this.btnDeleteConf.Text = "toolStripButton1";
            this.btnDeleteConf.Click += new System.EventHandler(this.btnDeleteConf_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 73);
            // 
            // btnSaveConf
            // 
            this.btnSaveConf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveConf.Image = global::ZEN_Manager.Properties.Resources.Save48;
            this.btnSaveConf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveConf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveConf.Name = "btnSaveConf";
            this.btnSaveConf.Size = new System.Drawing.Size(52, 80);
            this.btnSaveConf.Text = "toolStripButton1";
            this.btnSaveConf.Click += new System.EventHandler(this.btnSaveConf_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 73);
            // 
            // btnOpenConf
            // 
            this.btnOpenConf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOpenConf.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenConf.Image")));
            this.btnOpenConf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnOpenConf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpenConf.Name = "btnOpenConf";
            this.btnOpenConf.Size = new System.Drawing.Size(61, 80);
            // 
            // btnPresets
            // 
            this.btnPresets.BackColor = System.Drawing.SystemColors.Control;
            this.btnPresets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPresets.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPresets.Location = new System.Drawing.Point(12, 12);
            this.btnPresets.Margin = new System.Windows.Forms.Padding(12);
            this.btnPresets.Name = "btnPresets";
            this.btnPresets.Size = new System.Drawing.Size(128, 59);
            this.btnPresets.TabIndex = 26;
            this.btnPresets.Text = "Presets";
            this.btnPresets.UseVisualStyleBackColor = false;
            this.btnPresets.Click += new System.EventHandler(this.btnPresets_Click);
            // 
            // btnConvertEncRol
            // 
            this.btnConvertEncRol.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnConvertEncRol.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConvertEncRol.Location = new System.Drawing.Point(3, 442);
            this.btnConvertEncRol.Name = "btnConvertEncRol";
            this.btnConvertEncRol.Size = new System.Drawing.Size(119, 70);
            this.btnConvertEncRol.TabIndex = 33;
            this.btnConvertEncRol.TabStop = false;
            this.btnConvertEncRol.Text = "AES 128 -> Rolling";
            this.btnConvertEncRol.UseVisualStyleBackColor = true;
            this.btnConvertEncRol.Click += new System.EventHandler(this.btnConvertEncRol_Click);
            // 
            // bsPresets
            // 
            this.bsPresets.DataMember = "tPresets";
            this.bsPresets.DataSource = this.dsPPC2;
            // 
            // ta_tPresets
            // 
            this.ta_tPresets.ClearBeforeFill = true;
            // 
            // Pri1
            // 
            this.Pri1.AutoSize = true;
            this.Pri1.Location = new System.Drawing.Point(338, 40);
            this.Pri1.Name = "Pri1";
            this.Pri1.Size = new System.Drawing.Size(33, 17);
            this.Pri1.TabIndex = 23;
            this.Pri1.Text = "Pri1";
            this.Pri1.Visible = false;
            // 
            // Pri3
            // 
            this.Pri3.AutoSize = true;
            this.Pri3.Location = new System.Drawing.Point(338, 41);
            this.Pri3.Name = "Pri3";
            this.Pri3.Size = new System.Drawing.Size(33, 17);
            this.Pri3.TabIndex = 24;
            this.Pri3.Text = "Pri3";
            this.Pri3.Visible = false;
            // 
            // Pri4
            // 
            this.Pri4.AutoSize = true;
            this.Pri4.Location = new System.Drawing.Point(338, 41);
            this.Pri4.Name = "Pri4";
            this.Pri4.Size = new System.Drawing.Size(33, 17);
            this.Pri4.TabIndex = 27;
            this.Pri4.Text = "Pri4";
            this.Pri4.Visible = false;
            // 
            // Pri2
            // 
            this.Pri2.AutoSize = true;
            this.Pri2.Location = new System.Drawing.Point(338, 40);
            this.Pri2.Name = "Pri2";
            this.Pri2.Size = new System.Drawing.Size(33, 17);
            this.Pri2.TabIndex = 33;
            this.Pri2.Text = "Pri2";
            this.Pri2.Visible = false;
            // 
            // frmTX004
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 719);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1250, 719);
            this.ControlBox = false;
            this.Controls.Add(this.tlpTX);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTX004";
            this.Text = "frmTX004";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTX004_FormClosed);
            this.Load += new System.EventHandler(this.frmTX004_Load);
            this.gbInfoRC.ResumeLayout(false);
            this.gbInfoRC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReset)).EndInit();
            this.gbBtn1.ResumeLayout(false);
            this.gbBtn1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).EndInit();
            this.gbBtn3.ResumeLayout(false);
            this.gbBtn3.PerformLayout();
            this.gbBtn4.ResumeLayout(false);
            this.gbBtn4.PerformLayout();
            this.gbBtn2.ResumeLayout(false);
            this.gbBtn2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCatalog)).EndInit();
            this.tlpTX.ResumeLayout(false);
            this.tlpTX.PerformLayout();
            this.ssCurrStatus.ResumeLayout(false);
            this.ssCurrStatus.PerformLayout();
            this.panPages.ResumeLayout(false);
            this.panConfigTX.ResumeLayout(false);
            this.tlpConfigTX.ResumeLayout(false);
            this.panConfigButt.ResumeLayout(false);
            this.panConfigGenInfo.ResumeLayout(false);
            this.tlpNumbers.ResumeLayout(false);
            this.tlpNumbers.PerformLayout();
            this.panReset.ResumeLayout(false);
            this.tlpReset.ResumeLayout(false);
            this.panTXRadioRead.ResumeLayout(false);
            this.tlpTXRadioRead.ResumeLayout(false);
            this.tlpTXRadioRead.PerformLayout();
            this.gbRadioReadInfo.ResumeLayout(false);
            this.gbRadioReadInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTXRadioRead)).EndInit();
            this.panConfigInstr.ResumeLayout(false);
            this.ssPresetInfo.ResumeLayout(false);
            this.ssPresetInfo.PerformLayout();
            this.panCloneNPreset.ResumeLayout(false);
            this.gbCloneInfo.ResumeLayout(false);
            this.gbCloneInfo.PerformLayout();
            this.panPresets.ResumeLayout(false);
            this.tlpPresets.ResumeLayout(false);
            this.tlpPresets.PerformLayout();
            this.tsPreset.ResumeLayout(false);
            this.tsPreset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPresets)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
