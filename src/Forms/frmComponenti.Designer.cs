namespace ZEN_Manager.Forms
{
    partial class frmComponenti
    {
        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsPPC2 = new ZEN_Manager.Data.dsPPC2();
            this.dsListe = new ZEN_Manager.Data.dsListe();
            this.bsComp = new System.Windows.Forms.BindingSource(this.components);
            this.bsRadio = new System.Windows.Forms.BindingSource(this.components);
            this.bsCOM = new System.Windows.Forms.BindingSource(this.components);
            this.bsImp = new System.Windows.Forms.BindingSource(this.components);
            this.bsCatTX = new System.Windows.Forms.BindingSource(this.components);
            this.bsCatRadio = new System.Windows.Forms.BindingSource(this.components);
            this.ta_Componenti = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Componenti();
            this.ta_Radio = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Radio();
            this.ta_Opzioni = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Opzioni();
            this.ta_Cataloghi = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Cataloghi();
            this.ta_vImp = new ZEN_Manager.Data.dsListeTableAdapters.ta_vImp();
            this.ta_vImpAss = new ZEN_Manager.Data.dsListeTableAdapters.ta_vImpAss();
            this.ta_vMemAss = new ZEN_Manager.Data.dsListeTableAdapters.ta_vMemAss();
            this.ta_vExptX = new ZEN_Manager.Data.dsListeTableAdapters.ta_vExpTX();
            this.sp_linkDevice = new System.IO.Ports.SerialPort(this.components);
            this.tmr_CheckRead = new System.Windows.Forms.Timer(this.components);
            this.tt_Help = new System.Windows.Forms.ToolTip(this.components);
            this.sfd_ExpTX = new System.Windows.Forms.SaveFileDialog();
            this.ilTree = new System.Windows.Forms.ImageList(this.components);
            this.tlpComp = new System.Windows.Forms.TableLayoutPanel();
            this.btnCreateEditRX = new System.Windows.Forms.Button();
            this.btnReadRX = new System.Windows.Forms.Button();
            this.btnResetRX = new System.Windows.Forms.Button();
            this.btnBackupMem = new System.Windows.Forms.Button();
            this.btnRestoreMem = new System.Windows.Forms.Button();
            this.btnHome = new System.Windows.Forms.Button();
            this.ssStatusRX = new System.Windows.Forms.StatusStrip();
            this.stb_StatusRX = new System.Windows.Forms.ToolStripStatusLabel();
            this.readInstructions = new System.Windows.Forms.Panel();
            this.tsOpButtons = new System.Windows.Forms.ToolStrip();
            this.btnBack = new System.Windows.Forms.ToolStripButton();
            this.btnDel = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnOK = new System.Windows.Forms.ToolStripButton();
            this.btnAddTX = new System.Windows.Forms.ToolStripButton();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnRead = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnExeOP = new System.Windows.Forms.ToolStripButton();
            this.btnRadioON = new System.Windows.Forms.ToolStripButton();
            this.btnBackOP = new System.Windows.Forms.ToolStripButton();
            this.panCreateEditRX = new System.Windows.Forms.Panel();
            this.panTreeView = new System.Windows.Forms.Panel();
            this.tsComp = new System.Windows.Forms.ToolStrip();
            this.tsb_NewMem = new System.Windows.Forms.ToolStripButton();
            this.tsb_EditMem = new System.Windows.Forms.ToolStripButton();
            this.tsb_CancMem = new System.Windows.Forms.ToolStripButton();
            this.tsb_DelMem = new System.Windows.Forms.ToolStripButton();
            this.tsb_SaveMem = new System.Windows.Forms.ToolStripButton();
            this.tss_Comp = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_refresh = new System.Windows.Forms.ToolStripButton();
            this.tvComp = new System.Windows.Forms.TreeView();
            this.panPagesInfo = new System.Windows.Forms.Panel();
            this.panDetails = new System.Windows.Forms.Panel();
            this.tabDetails = new System.Windows.Forms.TabControl();
            this.tbReceiver = new System.Windows.Forms.TabPage();
            this.tbRadio = new System.Windows.Forms.TabPage();
            this.lb_ReceiverName = new System.Windows.Forms.Label();
            this.ReceiverName = new System.Windows.Forms.TextBox();
            this.lb_IdImpianto = new System.Windows.Forms.Label();
            this.IdImpianto = new System.Windows.Forms.ComboBox();
            this.lb_TipoMemoria = new System.Windows.Forms.Label();
            this.TipoMemoria = new System.Windows.Forms.ComboBox();
            this.freeLocations = new System.Windows.Forms.Label();
            this.panOpMode = new System.Windows.Forms.GroupBox();
            this.opStd = new System.Windows.Forms.RadioButton();
            this.opEnc = new System.Windows.Forms.RadioButton();
            this.opPro = new System.Windows.Forms.RadioButton();
            this.panCheckModes = new System.Windows.Forms.Panel();
            this.RemoteLearning = new System.Windows.Forms.CheckBox();
            this.Rolling = new System.Windows.Forms.CheckBox();
            this.Fixed = new System.Windows.Forms.CheckBox();
            this.DIPsw = new System.Windows.Forms.CheckBox();
            this.panSiteID = new System.Windows.Forms.Panel();
            this.lb_SiteID = new System.Windows.Forms.Label();
            this.SiteID = new System.Windows.Forms.TextBox();
            this.MKEnable = new System.Windows.Forms.CheckBox();
            this.MKLockOnSite = new System.Windows.Forms.CheckBox();
            this.lb_rIdCatalogo = new System.Windows.Forms.Label();
            this.rIdCatalogo = new System.Windows.Forms.ComboBox();
            this.lb_rMarcaComponente = new System.Windows.Forms.Label();
            this.rMarcaComponente = new System.Windows.Forms.TextBox();
            this.lb_rModelloComponente = new System.Windows.Forms.Label();
            this.rModelloComponente = new System.Windows.Forms.TextBox();
            this.lb_rDatiUtente = new System.Windows.Forms.Label();
            this.rDatiUtente = new System.Windows.Forms.TextBox();
            this.lb_rNoteRadio = new System.Windows.Forms.Label();
            this.rNoteRadio = new System.Windows.Forms.TextBox();
            this.panTXAssociate = new System.Windows.Forms.Panel();
            this.dgvRadioControls = new System.Windows.Forms.DataGridView();
            this.gc_IdProgressivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_CodiceRadio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_ConfigCanali = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_ModelloComponente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_priorita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_DatiUtente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_NoteRadio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_IdComponente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_IdCatalogo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_ValoreRoll = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panAssTXBtns = new System.Windows.Forms.Panel();
            this.btn_EnableRead = new System.Windows.Forms.Button();
            this.btn_MemImport = new System.Windows.Forms.Button();
            this.btn_FileImport = new System.Windows.Forms.Button();
            this.btnMergeImport = new System.Windows.Forms.Button();
            this.spacer4 = new System.Windows.Forms.Label();
            this.btnMasterKeyRegister = new System.Windows.Forms.Button();
            this.panAssTXOpts = new System.Windows.Forms.Panel();
            this.lb_ModelloTX = new System.Windows.Forms.Label();
            this.ModelloTX = new System.Windows.Forms.ComboBox();
            this.btn_SetModel = new System.Windows.Forms.Button();
            this.pnl_SetChannels = new System.Windows.Forms.Panel();
            this.lb_SetChannels = new System.Windows.Forms.Label();
            this.cbA = new System.Windows.Forms.CheckBox();
            this.cbB = new System.Windows.Forms.CheckBox();
            this.cbC = new System.Windows.Forms.CheckBox();
            this.cbD = new System.Windows.Forms.CheckBox();
            this.btn_SetChannels = new System.Windows.Forms.Button();
            this.panEditTXAss = new System.Windows.Forms.Panel();
            this.btn_ReassignProgressiveIDs = new System.Windows.Forms.Button();
            this.btn_DelRadioControls = new System.Windows.Forms.Button();
            this.panAssTXSave = new System.Windows.Forms.Panel();
            this.btn_MemExport = new System.Windows.Forms.Button();
            this.btn_FileExport = new System.Windows.Forms.Button();
            this.btn_ExportCSV = new System.Windows.Forms.Button();
            this.panRXRead = new System.Windows.Forms.Panel();
            this.gbRXMode = new System.Windows.Forms.GroupBox();
            this.rbSTD = new System.Windows.Forms.RadioButton();
            this.rbENC = new System.Windows.Forms.RadioButton();
            this.rbPRO = new System.Windows.Forms.RadioButton();
            this.RXReadLearning = new System.Windows.Forms.CheckBox();
            this.RXReadRolling = new System.Windows.Forms.CheckBox();
            this.RXReadFixed = new System.Windows.Forms.CheckBox();
            this.RXReadDIPSW = new System.Windows.Forms.CheckBox();
            this.lb_RXReadLocations = new System.Windows.Forms.Label();
            this.RXReadLocations = new System.Windows.Forms.Label();
            this.panResetMem = new System.Windows.Forms.Panel();
            this.pbResetButton = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRadio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCatTX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCatRadio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRadioControls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResetButton)).BeginInit();
            this.tlpComp.SuspendLayout();
            this.ssStatusRX.SuspendLayout();
            this.tsOpButtons.SuspendLayout();
            this.panCreateEditRX.SuspendLayout();
            this.panTreeView.SuspendLayout();
            this.tsComp.SuspendLayout();
            this.panPagesInfo.SuspendLayout();
            this.panDetails.SuspendLayout();
            this.tabDetails.SuspendLayout();
            this.tbReceiver.SuspendLayout();
            this.tbRadio.SuspendLayout();
            this.panOpMode.SuspendLayout();
            this.panCheckModes.SuspendLayout();
            this.panSiteID.SuspendLayout();
            this.panTXAssociate.SuspendLayout();
            this.panAssTXBtns.SuspendLayout();
            this.panAssTXOpts.SuspendLayout();
            this.pnl_SetChannels.SuspendLayout();
            this.panEditTXAss.SuspendLayout();
            this.panAssTXSave.SuspendLayout();
            this.panRXRead.SuspendLayout();
            this.gbRXMode.SuspendLayout();
            this.panResetMem.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsPPC2
            // 
            this.dsPPC2.DataSetName = "dsPPC2";
            this.dsPPC2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsListe
            // 
            this.dsListe.DataSetName = "dsListe";
            this.dsListe.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bsComp
            // 
            this.bsComp.DataMember = "tComponenti";
            this.bsComp.DataSource = this.dsPPC2;
            // 
            // bsRadio
            // 
            this.bsRadio.DataMember = "tRadio";
            this.bsRadio.DataSource = this.dsPPC2;
            this.bsRadio.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsRadio_ListChanged);
            // 
            // bsCOM
            // 
            this.bsCOM.DataMember = "tOpzioni";
            this.bsCOM.DataSource = this.dsPPC2;
            // 
            // bsImp
            // 
            this.bsImp.DataMember = "vImp";
            this.bsImp.DataSource = this.dsListe;
            // 
            // bsCatTX
            // 
            this.bsCatTX.DataMember = "tCataloghi";
            this.bsCatTX.DataSource = this.dsPPC2;
            // 
            // bsCatRadio
            // 
            this.bsCatRadio.DataMember = "tCataloghi";
            this.bsCatRadio.DataSource = this.dsPPC2;
            // 
            // ta_Componenti
            // 
            this.ta_Componenti.ClearBeforeFill = true;
            // 
            // ta_Radio
            // 
            this.ta_Radio.ClearBeforeFill = true;
            // 
            // ta_Opzioni
            // 
            this.ta_Opzioni.ClearBeforeFill = true;
            // 
            // ta_Cataloghi
            // 
            this.ta_Cataloghi.ClearBeforeFill = true;
            // 
            // ta_vImp
            // 
            this.ta_vImp.ClearBeforeFill = true;
            // 
            // ta_vImpAss
            // 
            this.ta_vImpAss.ClearBeforeFill = true;
            // 
            // ta_vMemAss
            // 
            this.ta_vMemAss.ClearBeforeFill = true;
            // 
            // ta_vExptX
            // 
            this.ta_vExptX.ClearBeforeFill = true;
            // 
            // sp_linkDevice
            // 
            this.sp_linkDevice.BaudRate = 19200;
            this.sp_linkDevice.ReadTimeout = 1500;
            // 
            // tmr_CheckRead
            // 
            this.tmr_CheckRead.Tick += new System.EventHandler(this.tmr_CheckRead_Tick);
            // 
            // sfd_ExpTX
            // 
            this.sfd_ExpTX.DefaultExt = "csv";
            // 
            // ilTree
            // 
            this.ilTree.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilTree.ImageSize = new System.Drawing.Size(16, 16);
            this.ilTree.Images.Add("Impianto", global::ZEN_Manager.Properties.Resources.Home48);
            this.ilTree.Images.Add("Ricevitore", global::ZEN_Manager.Properties.Resources.Comp48);
            this.ilTree.Images.Add("ProtectedRX", global::ZEN_Manager.Properties.Resources.ZEN2);
            this.ilTree.Images.Add("Encrypted", global::ZEN_Manager.Properties.Resources.ZEN4);
            this.ilTree.Images.Add("Trasmettitore", global::ZEN_Manager.Properties.Resources.ReadTX48);
            // 
            // tlpComp
            // 
            this.tlpComp.BackColor = System.Drawing.Color.Transparent;
            this.tlpComp.ColumnCount = 12;
            this.tlpComp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpComp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpComp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpComp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tlpComp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpComp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tlpComp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlpComp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpComp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlpComp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlpComp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlpComp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlpComp.Controls.Add(this.btnCreateEditRX, 0, 0);
            this.tlpComp.Controls.Add(this.btnReadRX, 0, 1);
            this.tlpComp.Controls.Add(this.btnResetRX, 0, 2);
            this.tlpComp.Controls.Add(this.btnBackupMem, 0, 3);
            this.tlpComp.Controls.Add(this.btnRestoreMem, 0, 4);
            this.tlpComp.Controls.Add(this.btnHome, 0, 6);
            this.tlpComp.Controls.Add(this.ssStatusRX, 0, 7);
            this.tlpComp.Controls.Add(this.panCreateEditRX, 1, 0);
            this.tlpComp.Controls.Add(this.readInstructions, 1, 6);
            this.tlpComp.Controls.Add(this.tsOpButtons, 7, 6);
            this.tlpComp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpComp.Location = new System.Drawing.Point(0, 0);
            this.tlpComp.Name = "tlpComp";
            this.tlpComp.RowCount = 8;
            this.tlpComp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpComp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpComp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpComp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpComp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpComp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpComp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlpComp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpComp.Size = new System.Drawing.Size(1250, 719);
            this.tlpComp.TabIndex = 1;
            // 
            // btnCreateEditRX
            // 
            this.btnCreateEditRX.BackColor = System.Drawing.Color.Transparent;
            this.btnCreateEditRX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCreateEditRX.FlatAppearance.BorderSize = 0;
            this.btnCreateEditRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreateEditRX.Name = "btnCreateEditRX";
            this.btnCreateEditRX.Size = new System.Drawing.Size(119, 97);
            this.btnCreateEditRX.TabIndex = 2;
            this.btnCreateEditRX.TabStop = false;
            this.btnCreateEditRX.Text = "CREA / MODIFICA RICEVITORI";
            this.btnCreateEditRX.UseVisualStyleBackColor = false;
            this.btnCreateEditRX.Click += new System.EventHandler(this.btnCreateEditRX_Click);
            // 
            // btnReadRX
            // 
            this.btnReadRX.BackColor = System.Drawing.Color.Transparent;
            this.btnReadRX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReadRX.FlatAppearance.BorderSize = 0;
            this.btnReadRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadRX.Name = "btnReadRX";
            this.btnReadRX.Size = new System.Drawing.Size(119, 97);
            this.btnReadRX.TabIndex = 3;
            this.btnReadRX.TabStop = false;
            this.btnReadRX.Text = "LEGGI MEMORIA RICEVITORE";
            this.btnReadRX.UseVisualStyleBackColor = false;
            this.btnReadRX.Click += new System.EventHandler(this.btnReadRX_Click);
            // 
            // btnResetRX
            // 
            this.btnResetRX.BackColor = System.Drawing.Color.Transparent;
            this.btnResetRX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnResetRX.FlatAppearance.BorderSize = 0;
            this.btnResetRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetRX.Name = "btnResetRX";
            this.btnResetRX.Size = new System.Drawing.Size(119, 97);
            this.btnResetRX.TabIndex = 4;
            this.btnResetRX.TabStop = false;
            this.btnResetRX.Text = "AZZERA MEMORIA RICEVITORE";
            this.btnResetRX.UseVisualStyleBackColor = false;
            this.btnResetRX.Click += new System.EventHandler(this.btnResetRX_Click);
            // 
            // btnBackupMem
            // 
            this.btnBackupMem.BackColor = System.Drawing.Color.Transparent;
            this.btnBackupMem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBackupMem.FlatAppearance.BorderSize = 0;
            this.btnBackupMem.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackupMem.Name = "btnBackupMem";
            this.btnBackupMem.Size = new System.Drawing.Size(119, 97);
            this.btnBackupMem.TabIndex = 5;
            this.btnBackupMem.TabStop = false;
            this.btnBackupMem.Text = "SALVA MEMORIA SU FILE";
            this.btnBackupMem.UseVisualStyleBackColor = false;
            this.btnBackupMem.Click += new System.EventHandler(this.btnBackupMem_Click);
            // 
            // btnRestoreMem
            // 
            this.btnRestoreMem.BackColor = System.Drawing.Color.Transparent;
            this.btnRestoreMem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRestoreMem.FlatAppearance.BorderSize = 0;
            this.btnRestoreMem.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestoreMem.Name = "btnRestoreMem";
            this.btnRestoreMem.Size = new System.Drawing.Size(119, 97);
            this.btnRestoreMem.TabIndex = 6;
            this.btnRestoreMem.TabStop = false;
            this.btnRestoreMem.Text = "RIPRISTINA MEMORIA DA FILE";
            this.btnRestoreMem.UseVisualStyleBackColor = false;
            this.btnRestoreMem.Click += new System.EventHandler(this.btnRestoreMem_Click);
            // 
            // btnHome
            // 
            this.btnHome.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnHome.FlatAppearance.BorderSize = 0;
            this.btnHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHome.Image = global::ZEN_Manager.Properties.Resources.Home48;
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(60, 60);
            this.btnHome.TabIndex = 7;
            this.btnHome.TabStop = false;
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // ssStatusRX
            // 
            this.tlpComp.SetColumnSpan(this.ssStatusRX, 12);
            this.ssStatusRX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssStatusRX.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stb_StatusRX});
            this.ssStatusRX.Name = "ssStatusRX";
            this.ssStatusRX.Size = new System.Drawing.Size(1250, 30);
            this.ssStatusRX.TabIndex = 8;
            this.ssStatusRX.Text = "ssStatusRX";
            // 
            // stb_StatusRX
            // 
            this.stb_StatusRX.Name = "stb_StatusRX";
            this.stb_StatusRX.Size = new System.Drawing.Size(100, 25);
            this.stb_StatusRX.Text = "Dispositivo pronto";
            // 
            // readInstructions
            // 
            this.readInstructions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tlpComp.SetColumnSpan(this.readInstructions, 6);
            this.readInstructions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.readInstructions.Name = "readInstructions";
            this.readInstructions.Size = new System.Drawing.Size(500, 85);
            this.readInstructions.TabIndex = 9;
            this.readInstructions.Visible = false;
            // 
            // tsOpButtons
            // 
            this.tsOpButtons.BackColor = System.Drawing.Color.Transparent;
            this.tlpComp.SetColumnSpan(this.tsOpButtons, 5);
            this.tsOpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsOpButtons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsOpButtons.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.tsOpButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBack,
            this.btnDel,
            this.btnEdit,
            this.btnOK,
            this.btnAddTX,
            this.btnNew,
            this.btnRead,
            this.btnSave,
            this.btnSelectAll,
            this.btnExeOP,
            this.btnRadioON,
            this.btnBackOP});
            this.tsOpButtons.Name = "tsOpButtons";
            this.tsOpButtons.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsOpButtons.Size = new System.Drawing.Size(550, 85);
            this.tsOpButtons.TabIndex = 10;
            this.tsOpButtons.Text = "tsOpButtons";
            this.tsOpButtons.Visible = false;
            // 
            // btnBack
            // 
            this.btnBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBack.Image = global::ZEN_Manager.Properties.Resources.Back48;
            this.btnBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBack.Margin = new System.Windows.Forms.Padding(5);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(52, 75);
            this.btnBack.Text = "Indietro";
            this.btnBack.ToolTipText = "Indietro";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnDel
            // 
            this.btnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDel.Image = global::ZEN_Manager.Properties.Resources.Del48;
            this.btnDel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDel.Margin = new System.Windows.Forms.Padding(5);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(52, 75);
            this.btnDel.Text = "Elimina";
            this.btnDel.ToolTipText = "Elimina";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = global::ZEN_Manager.Properties.Resources.Edit48;
            this.btnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Margin = new System.Windows.Forms.Padding(5);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(52, 75);
            this.btnEdit.Text = "Modifica";
            this.btnEdit.ToolTipText = "Modifica";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnOK
            // 
            this.btnOK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOK.Image = global::ZEN_Manager.Properties.Resources.ok_48x48;
            this.btnOK.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOK.Margin = new System.Windows.Forms.Padding(5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(52, 75);
            this.btnOK.Text = "Conferma";
            this.btnOK.ToolTipText = "Conferma";
            this.btnOK.VisibleChanged += new System.EventHandler(this.btnOK_VisibleChanged);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAddTX
            // 
            this.btnAddTX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddTX.Image = global::ZEN_Manager.Properties.Resources.WriteTX48;
            this.btnAddTX.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAddTX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddTX.Margin = new System.Windows.Forms.Padding(5);
            this.btnAddTX.Name = "btnAddTX";
            this.btnAddTX.Size = new System.Drawing.Size(52, 75);
            this.btnAddTX.Text = "Conferma e associa i trasmettitori";
            this.btnAddTX.ToolTipText = "Conferma e associa i trasmettitori";
            this.btnAddTX.Click += new System.EventHandler(this.btnAddTX_Click);
            // 
            // btnNew
            // 
            this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNew.Image = global::ZEN_Manager.Properties.Resources.Plus48;
            this.btnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Margin = new System.Windows.Forms.Padding(5);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(52, 75);
            this.btnNew.Text = "Nuovo ricevitore";
            this.btnNew.ToolTipText = "Nuovo ricevitore";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnRead
            // 
            this.btnRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRead.Image = global::ZEN_Manager.Properties.Resources.ReadTX48;
            this.btnRead.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRead.Margin = new System.Windows.Forms.Padding(5);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(52, 75);
            this.btnRead.Text = "Leggi e programma il trasmettitore";
            this.btnRead.ToolTipText = "Leggi e programma il trasmettitore";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnSave
            // 
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSave.Image = global::ZEN_Manager.Properties.Resources.Save48;
            this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Margin = new System.Windows.Forms.Padding(5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(52, 75);
            this.btnSave.Text = "Fine";
            this.btnSave.ToolTipText = "Fine";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectAll.Image = global::ZEN_Manager.Properties.Resources.book_2x;
            this.btnSelectAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll.Margin = new System.Windows.Forms.Padding(5);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(52, 75);
            this.btnSelectAll.Text = "Seleziona tutto";
            this.btnSelectAll.ToolTipText = "Seleziona tutto";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnExeOP
            // 
            this.btnExeOP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExeOP.Image = global::ZEN_Manager.Properties.Resources.Read48;
            this.btnExeOP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExeOP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExeOP.Margin = new System.Windows.Forms.Padding(5);
            this.btnExeOP.Name = "btnExeOP";
            this.btnExeOP.Size = new System.Drawing.Size(52, 75);
            this.btnExeOP.Text = "Esegui";
            this.btnExeOP.ToolTipText = "Esegui";
            this.btnExeOP.Click += new System.EventHandler(this.btnExeOP_Click);
            // 
            // btnRadioON
            // 
            this.btnRadioON.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRadioON.Image = global::ZEN_Manager.Properties.Resources.DisabledRadioRead48;
            this.btnRadioON.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRadioON.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRadioON.Margin = new System.Windows.Forms.Padding(5);
            this.btnRadioON.Name = "btnRadioON";
            this.btnRadioON.Size = new System.Drawing.Size(52, 75);
            this.btnRadioON.Text = "Lettura radio";
            this.btnRadioON.ToolTipText = "Lettura radio";
            this.btnRadioON.Click += new System.EventHandler(this.btnRadioON_Click);
            // 
            // btnBackOP
            // 
            this.btnBackOP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBackOP.Image = global::ZEN_Manager.Properties.Resources.Back48;
            this.btnBackOP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnBackOP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBackOP.Margin = new System.Windows.Forms.Padding(5);
            this.btnBackOP.Name = "btnBackOP";
            this.btnBackOP.Size = new System.Drawing.Size(52, 75);
            this.btnBackOP.Text = "Termina operazione";
            this.btnBackOP.ToolTipText = "Termina operazione";
            this.btnBackOP.Visible = false;
            this.btnBackOP.Click += new System.EventHandler(this.btnBackOP_Click);
            // 
            // panCreateEditRX
            // 
            this.panCreateEditRX.Controls.Add(this.panPagesInfo);
            this.panCreateEditRX.Controls.Add(this.panRXRead);
            this.panCreateEditRX.Controls.Add(this.panResetMem);
            this.panCreateEditRX.Controls.Add(this.panTreeView);
            this.tlpComp.SetColumnSpan(this.panCreateEditRX, 11);
            this.tlpComp.SetRowSpan(this.panCreateEditRX, 6);
            this.panCreateEditRX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panCreateEditRX.Size = new System.Drawing.Size(1120, 600);
            this.panCreateEditRX.Visible = false;
            this.panCreateEditRX.Name = "panCreateEditRX";
            this.panCreateEditRX.TabIndex = 11;
            // 
            // panTreeView
            // 
            this.panTreeView.Controls.Add(this.tvComp);
            this.panTreeView.Controls.Add(this.tsComp);
            this.panTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.panTreeView.Size = new System.Drawing.Size(330, 600);
            this.panTreeView.Visible = false;
            this.panTreeView.VisibleChanged += new System.EventHandler(this.panTreeView_VisibleChanged);
            this.panTreeView.Name = "panTreeView";
            this.panTreeView.TabIndex = 12;
            // 
            // tsComp
            // 
            this.tsComp.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsComp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_NewMem,
            this.tsb_EditMem,
            this.tsb_CancMem,
            this.tsb_DelMem,
            this.tsb_SaveMem,
            this.tss_Comp,
            this.tsb_refresh});
            this.tsComp.Name = "tsComp";
            this.tsComp.Size = new System.Drawing.Size(330, 25);
            this.tsComp.TabIndex = 13;
            this.tsComp.Text = "tsComp";
            // 
            // tsb_NewMem
            // 
            this.tsb_NewMem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_NewMem.Image = global::ZEN_Manager.Properties.Resources.plus_2x;
            this.tsb_NewMem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_NewMem.Name = "tsb_NewMem";
            this.tsb_NewMem.Size = new System.Drawing.Size(23, 22);
            this.tsb_NewMem.Text = "Nuovo ricevitore";
            this.tsb_NewMem.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // tsb_EditMem
            // 
            this.tsb_EditMem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_EditMem.Image = global::ZEN_Manager.Properties.Resources.Edit;
            this.tsb_EditMem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_EditMem.Name = "tsb_EditMem";
            this.tsb_EditMem.Size = new System.Drawing.Size(23, 22);
            this.tsb_EditMem.Text = "Modifica";
            this.tsb_EditMem.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // tsb_CancMem
            // 
            this.tsb_CancMem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_CancMem.Image = global::ZEN_Manager.Properties.Resources.action_undo_2x;
            this.tsb_CancMem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_CancMem.Name = "tsb_CancMem";
            this.tsb_CancMem.Size = new System.Drawing.Size(23, 22);
            this.tsb_CancMem.Text = "Annulla";
            this.tsb_CancMem.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // tsb_DelMem
            // 
            this.tsb_DelMem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_DelMem.Image = global::ZEN_Manager.Properties.Resources.trash_2x;
            this.tsb_DelMem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_DelMem.Name = "tsb_DelMem";
            this.tsb_DelMem.Size = new System.Drawing.Size(23, 22);
            this.tsb_DelMem.Text = "Elimina";
            this.tsb_DelMem.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // tsb_SaveMem
            // 
            this.tsb_SaveMem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_SaveMem.Image = global::ZEN_Manager.Properties.Resources.Save;
            this.tsb_SaveMem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_SaveMem.Name = "tsb_SaveMem";
            this.tsb_SaveMem.Size = new System.Drawing.Size(23, 22);
            this.tsb_SaveMem.Text = "Salva";
            this.tsb_SaveMem.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tsb_refresh
            // 
            this.tsb_refresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_refresh.Image = global::ZEN_Manager.Properties.Resources.Aggiorna;
            this.tsb_refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_refresh.Name = "tsb_refresh";
            this.tsb_refresh.Size = new System.Drawing.Size(23, 22);
            this.tsb_refresh.Text = "Aggiorna";
            this.tsb_refresh.Click += new System.EventHandler(this.tsb_refresh_Click);
            // 
            // tss_Comp
            // 
            this.tss_Comp.Name = "tss_Comp";
            this.tss_Comp.Size = new System.Drawing.Size(6, 25);
            // 
            // tvComp
            // 
            this.tvComp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvComp.HideSelection = false;
            this.tvComp.ImageIndex = 0;
            this.tvComp.ImageList = this.ilTree;
            this.tvComp.Name = "tvComp";
            this.tvComp.SelectedImageIndex = 0;
            this.tvComp.Size = new System.Drawing.Size(330, 575);
            this.tvComp.TabIndex = 14;
            this.tvComp.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvComp_AfterSelect);
            this.tvComp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvComp_MouseDown);
            // 
            // panPagesInfo
            // 
            this.panPagesInfo.Controls.Add(this.panDetails);
            this.panPagesInfo.Controls.Add(this.panTXAssociate);
            this.panPagesInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPagesInfo.Size = new System.Drawing.Size(790, 600);
            this.panPagesInfo.Visible = false;
            this.panPagesInfo.Name = "panPagesInfo";
            this.panPagesInfo.TabIndex = 15;
            // 
            // panDetails
            // 
            this.panDetails.Controls.Add(this.tabDetails);
            this.panDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDetails.Size = new System.Drawing.Size(790, 600);
            this.panDetails.Visible = false;
            this.panDetails.VisibleChanged += new System.EventHandler(this.panDetails_VisibleChanged);
            this.panDetails.Name = "panDetails";
            this.panDetails.TabIndex = 16;
            // 
            // tabDetails
            // 
            this.tabDetails.Controls.Add(this.tbReceiver);
            this.tabDetails.Controls.Add(this.tbRadio);
            this.tabDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetails.Enabled = false;
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.SelectedIndex = 0;
            this.tabDetails.Size = new System.Drawing.Size(790, 600);
            this.tabDetails.TabIndex = 17;
            // 
            // tbReceiver
            // 
            this.tbReceiver.Controls.Add(this.lb_ReceiverName);
            this.tbReceiver.Controls.Add(this.ReceiverName);
            this.tbReceiver.Controls.Add(this.lb_IdImpianto);
            this.tbReceiver.Controls.Add(this.IdImpianto);
            this.tbReceiver.Controls.Add(this.lb_TipoMemoria);
            this.tbReceiver.Controls.Add(this.TipoMemoria);
            this.tbReceiver.Controls.Add(this.freeLocations);
            this.tbReceiver.Controls.Add(this.panOpMode);
            this.tbReceiver.Controls.Add(this.panCheckModes);
            this.tbReceiver.Controls.Add(this.panSiteID);
            this.tbReceiver.Location = new System.Drawing.Point(4, 22);
            this.tbReceiver.Name = "tbReceiver";
            this.tbReceiver.Padding = new System.Windows.Forms.Padding(3);
            this.tbReceiver.Size = new System.Drawing.Size(782, 574);
            this.tbReceiver.TabIndex = 18;
            this.tbReceiver.Text = "Ricevitore";
            this.tbReceiver.UseVisualStyleBackColor = true;
            // 
            // lb_ReceiverName
            // 
            this.lb_ReceiverName.AutoSize = true;
            this.lb_ReceiverName.Location = new System.Drawing.Point(15, 18);
            this.lb_ReceiverName.Name = "lb_ReceiverName";
            this.lb_ReceiverName.Size = new System.Drawing.Size(140, 13);
            this.lb_ReceiverName.TabIndex = 19;
            this.lb_ReceiverName.Text = "Nome ricevitore";
            // 
            // ReceiverName
            // 
            this.ReceiverName.Location = new System.Drawing.Point(170, 15);
            this.ReceiverName.Name = "ReceiverName";
            this.ReceiverName.Size = new System.Drawing.Size(300, 20);
            this.ReceiverName.TabIndex = 20;
            this.ReceiverName.MaxLength = 100;
            this.ReceiverName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComp, "ReceiverName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // lb_IdImpianto
            // 
            this.lb_IdImpianto.AutoSize = true;
            this.lb_IdImpianto.Location = new System.Drawing.Point(15, 50);
            this.lb_IdImpianto.Name = "lb_IdImpianto";
            this.lb_IdImpianto.Size = new System.Drawing.Size(140, 13);
            this.lb_IdImpianto.TabIndex = 21;
            this.lb_IdImpianto.Text = "Impianto";
            // 
            // IdImpianto
            // 
            this.IdImpianto.DataSource = this.bsImp;
            this.IdImpianto.DisplayMember = "NomeImpianto";
            this.IdImpianto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IdImpianto.Enabled = false;
            this.IdImpianto.Location = new System.Drawing.Point(170, 47);
            this.IdImpianto.Name = "IdImpianto";
            this.IdImpianto.Size = new System.Drawing.Size(300, 21);
            this.IdImpianto.TabIndex = 22;
            this.IdImpianto.ValueMember = "IdImpianto";
            // 
            // lb_TipoMemoria
            // 
            this.lb_TipoMemoria.AutoSize = true;
            this.lb_TipoMemoria.Location = new System.Drawing.Point(15, 82);
            this.lb_TipoMemoria.Name = "lb_TipoMemoria";
            this.lb_TipoMemoria.Size = new System.Drawing.Size(140, 13);
            this.lb_TipoMemoria.TabIndex = 23;
            this.lb_TipoMemoria.Text = "Tipo memoria";
            // 
            // TipoMemoria
            // 
            this.TipoMemoria.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComp, "TipoMemoria", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TipoMemoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoMemoria.Items.AddRange(new object[] {
            "100",
            "200",
            "1000"});
            this.TipoMemoria.Location = new System.Drawing.Point(170, 79);
            this.TipoMemoria.Name = "TipoMemoria";
            this.TipoMemoria.Size = new System.Drawing.Size(100, 21);
            this.TipoMemoria.TabIndex = 24;
            this.TipoMemoria.SelectedIndexChanged += new System.EventHandler(this.TipoMemoria_SelectedIndexChanged);
            // 
            // freeLocations
            // 
            this.freeLocations.AutoSize = true;
            this.freeLocations.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.freeLocations.Location = new System.Drawing.Point(290, 81);
            this.freeLocations.Name = "freeLocations";
            this.freeLocations.Size = new System.Drawing.Size(60, 17);
            this.freeLocations.TabIndex = 25;
            this.freeLocations.Visible = false;
            // 
            // panOpMode
            // 
            this.panOpMode.Controls.Add(this.opStd);
            this.panOpMode.Controls.Add(this.opEnc);
            this.panOpMode.Controls.Add(this.opPro);
            this.panOpMode.Location = new System.Drawing.Point(15, 115);
            this.panOpMode.Name = "panOpMode";
            this.panOpMode.Size = new System.Drawing.Size(455, 55);
            this.panOpMode.TabIndex = 26;
            this.panOpMode.TabStop = false;
            this.panOpMode.Text = "Modalità di funzionamento";
            // 
            // opStd
            // 
            this.opStd.AutoSize = true;
            this.opStd.Location = new System.Drawing.Point(15, 22);
            this.opStd.Name = "opStd";
            this.opStd.Size = new System.Drawing.Size(120, 17);
            this.opStd.TabIndex = 27;
            this.opStd.Text = "Standard";
            this.opStd.UseVisualStyleBackColor = true;
            this.opStd.CheckedChanged += new System.EventHandler(this.opMode_CheckedChanged);
            // 
            // opEnc
            // 
            this.opEnc.AutoSize = true;
            this.opEnc.Location = new System.Drawing.Point(160, 22);
            this.opEnc.Name = "opEnc";
            this.opEnc.Size = new System.Drawing.Size(120, 17);
            this.opEnc.TabIndex = 28;
            this.opEnc.Text = "Criptata";
            this.opEnc.UseVisualStyleBackColor = true;
            this.opEnc.CheckedChanged += new System.EventHandler(this.opMode_CheckedChanged);
            // 
            // opPro
            // 
            this.opPro.AutoSize = true;
            this.opPro.Location = new System.Drawing.Point(305, 22);
            this.opPro.Name = "opPro";
            this.opPro.Size = new System.Drawing.Size(120, 17);
            this.opPro.TabIndex = 29;
            this.opPro.Text = "Protetta";
            this.opPro.UseVisualStyleBackColor = true;
            this.opPro.CheckedChanged += new System.EventHandler(this.opMode_CheckedChanged);
            // 
            // panCheckModes
            // 
            this.panCheckModes.Controls.Add(this.RemoteLearning);
            this.panCheckModes.Controls.Add(this.Rolling);
            this.panCheckModes.Controls.Add(this.Fixed);
            this.panCheckModes.Controls.Add(this.DIPsw);
            this.panCheckModes.Location = new System.Drawing.Point(15, 180);
            this.panCheckModes.Size = new System.Drawing.Size(455, 120);
            this.panCheckModes.Visible = false;
            this.panCheckModes.Name = "panCheckModes";
            this.panCheckModes.TabIndex = 30;
            // 
            // RemoteLearning
            // 
            this.RemoteLearning.AutoSize = true;
            this.RemoteLearning.Location = new System.Drawing.Point(5, 5);
            this.RemoteLearning.Name = "RemoteLearning";
            this.RemoteLearning.Size = new System.Drawing.Size(220, 17);
            this.RemoteLearning.TabIndex = 31;
            this.RemoteLearning.Text = "Apprendimento remoto";
            this.RemoteLearning.UseVisualStyleBackColor = true;
            this.RemoteLearning.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsComp, "RemoteLearning", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            // 
            // Rolling
            // 
            this.Rolling.AutoSize = true;
            this.Rolling.Location = new System.Drawing.Point(5, 32);
            this.Rolling.Name = "Rolling";
            this.Rolling.Size = new System.Drawing.Size(220, 17);
            this.Rolling.TabIndex = 32;
            this.Rolling.Text = "Codici rolling";
            this.Rolling.UseVisualStyleBackColor = true;
            this.Rolling.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsComp, "Rolling", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            // 
            // Fixed
            // 
            this.Fixed.AutoSize = true;
            this.Fixed.Location = new System.Drawing.Point(5, 59);
            this.Fixed.Name = "Fixed";
            this.Fixed.Size = new System.Drawing.Size(220, 17);
            this.Fixed.TabIndex = 33;
            this.Fixed.Text = "Codici fissi";
            this.Fixed.UseVisualStyleBackColor = true;
            this.Fixed.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsComp, "Fixed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            // 
            // DIPsw
            // 
            this.DIPsw.AutoSize = true;
            this.DIPsw.Location = new System.Drawing.Point(5, 86);
            this.DIPsw.Name = "DIPsw";
            this.DIPsw.Size = new System.Drawing.Size(220, 17);
            this.DIPsw.TabIndex = 34;
            this.DIPsw.Text = "Codici DIP switch";
            this.DIPsw.UseVisualStyleBackColor = true;
            this.DIPsw.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsComp, "DIPsw", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            // 
            // panSiteID
            // 
            this.panSiteID.Controls.Add(this.lb_SiteID);
            this.panSiteID.Controls.Add(this.SiteID);
            this.panSiteID.Controls.Add(this.MKEnable);
            this.panSiteID.Controls.Add(this.MKLockOnSite);
            this.panSiteID.Location = new System.Drawing.Point(15, 180);
            this.panSiteID.Size = new System.Drawing.Size(455, 120);
            this.panSiteID.Visible = false;
            this.panSiteID.Name = "panSiteID";
            this.panSiteID.TabIndex = 35;
            // 
            // lb_SiteID
            // 
            this.lb_SiteID.AutoSize = true;
            this.lb_SiteID.Location = new System.Drawing.Point(5, 8);
            this.lb_SiteID.Name = "lb_SiteID";
            this.lb_SiteID.Size = new System.Drawing.Size(140, 13);
            this.lb_SiteID.TabIndex = 36;
            this.lb_SiteID.Text = "Site ID";
            // 
            // SiteID
            // 
            this.SiteID.Location = new System.Drawing.Point(155, 5);
            this.SiteID.Name = "SiteID";
            this.SiteID.Size = new System.Drawing.Size(150, 20);
            this.SiteID.TabIndex = 37;
            this.SiteID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComp, "SiteID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SiteID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SiteID.MaxLength = 12;
            this.SiteID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SiteID_KeyPress);
            // 
            // MKEnable
            // 
            this.MKEnable.AutoSize = true;
            this.MKEnable.Location = new System.Drawing.Point(5, 40);
            this.MKEnable.Name = "MKEnable";
            this.MKEnable.Size = new System.Drawing.Size(220, 17);
            this.MKEnable.TabIndex = 38;
            this.MKEnable.Text = "Abilita master key";
            this.MKEnable.UseVisualStyleBackColor = true;
            this.MKEnable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsComp, "MKEnable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.MKEnable.CheckedChanged += new System.EventHandler(this.MKEnable_CheckedChanged);
            // 
            // MKLockOnSite
            // 
            this.MKLockOnSite.AutoSize = true;
            this.MKLockOnSite.Location = new System.Drawing.Point(5, 67);
            this.MKLockOnSite.Name = "MKLockOnSite";
            this.MKLockOnSite.Size = new System.Drawing.Size(220, 17);
            this.MKLockOnSite.TabIndex = 39;
            this.MKLockOnSite.Text = "Master key vincolate al sito";
            this.MKLockOnSite.UseVisualStyleBackColor = true;
            this.MKLockOnSite.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsComp, "MKLockOnSite", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.MKLockOnSite.Enabled = false;
            // 
            // tbRadio
            // 
            this.tbRadio.Controls.Add(this.lb_rIdCatalogo);
            this.tbRadio.Controls.Add(this.rIdCatalogo);
            this.tbRadio.Controls.Add(this.lb_rMarcaComponente);
            this.tbRadio.Controls.Add(this.rMarcaComponente);
            this.tbRadio.Controls.Add(this.lb_rModelloComponente);
            this.tbRadio.Controls.Add(this.rModelloComponente);
            this.tbRadio.Controls.Add(this.lb_rDatiUtente);
            this.tbRadio.Controls.Add(this.rDatiUtente);
            this.tbRadio.Controls.Add(this.lb_rNoteRadio);
            this.tbRadio.Controls.Add(this.rNoteRadio);
            this.tbRadio.Location = new System.Drawing.Point(4, 22);
            this.tbRadio.Name = "tbRadio";
            this.tbRadio.Padding = new System.Windows.Forms.Padding(3);
            this.tbRadio.Size = new System.Drawing.Size(782, 574);
            this.tbRadio.TabIndex = 40;
            this.tbRadio.Text = "Trasmettitore";
            this.tbRadio.UseVisualStyleBackColor = true;
            // 
            // lb_rIdCatalogo
            // 
            this.lb_rIdCatalogo.AutoSize = true;
            this.lb_rIdCatalogo.Location = new System.Drawing.Point(15, 18);
            this.lb_rIdCatalogo.Name = "lb_rIdCatalogo";
            this.lb_rIdCatalogo.Size = new System.Drawing.Size(140, 13);
            this.lb_rIdCatalogo.TabIndex = 41;
            this.lb_rIdCatalogo.Text = "Catalogo";
            // 
            // rIdCatalogo
            // 
            this.rIdCatalogo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsRadio, "IdCatalogo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.rIdCatalogo.DataSource = this.bsCatRadio;
            this.rIdCatalogo.DisplayMember = "ModelloComponente";
            this.rIdCatalogo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rIdCatalogo.Location = new System.Drawing.Point(170, 15);
            this.rIdCatalogo.Name = "rIdCatalogo";
            this.rIdCatalogo.Size = new System.Drawing.Size(300, 21);
            this.rIdCatalogo.TabIndex = 42;
            this.rIdCatalogo.ValueMember = "IdCatalogo";
            this.rIdCatalogo.SelectedIndexChanged += new System.EventHandler(this.rIdCatalogo_SelectedIndexChanged);
            // 
            // lb_rMarcaComponente
            // 
            this.lb_rMarcaComponente.AutoSize = true;
            this.lb_rMarcaComponente.Location = new System.Drawing.Point(15, 50);
            this.lb_rMarcaComponente.Name = "lb_rMarcaComponente";
            this.lb_rMarcaComponente.Size = new System.Drawing.Size(140, 13);
            this.lb_rMarcaComponente.TabIndex = 43;
            this.lb_rMarcaComponente.Text = "Marca";
            // 
            // rMarcaComponente
            // 
            this.rMarcaComponente.Location = new System.Drawing.Point(170, 47);
            this.rMarcaComponente.Name = "rMarcaComponente";
            this.rMarcaComponente.Size = new System.Drawing.Size(300, 20);
            this.rMarcaComponente.TabIndex = 44;
            this.rMarcaComponente.ReadOnly = true;
            // 
            // lb_rModelloComponente
            // 
            this.lb_rModelloComponente.AutoSize = true;
            this.lb_rModelloComponente.Location = new System.Drawing.Point(15, 82);
            this.lb_rModelloComponente.Name = "lb_rModelloComponente";
            this.lb_rModelloComponente.Size = new System.Drawing.Size(140, 13);
            this.lb_rModelloComponente.TabIndex = 45;
            this.lb_rModelloComponente.Text = "Modello";
            // 
            // rModelloComponente
            // 
            this.rModelloComponente.Location = new System.Drawing.Point(170, 79);
            this.rModelloComponente.Name = "rModelloComponente";
            this.rModelloComponente.Size = new System.Drawing.Size(300, 20);
            this.rModelloComponente.TabIndex = 46;
            this.rModelloComponente.ReadOnly = true;
            // 
            // lb_rDatiUtente
            // 
            this.lb_rDatiUtente.AutoSize = true;
            this.lb_rDatiUtente.Location = new System.Drawing.Point(15, 114);
            this.lb_rDatiUtente.Name = "lb_rDatiUtente";
            this.lb_rDatiUtente.Size = new System.Drawing.Size(140, 13);
            this.lb_rDatiUtente.TabIndex = 47;
            this.lb_rDatiUtente.Text = "Dati utente";
            // 
            // rDatiUtente
            // 
            this.rDatiUtente.Location = new System.Drawing.Point(170, 111);
            this.rDatiUtente.Name = "rDatiUtente";
            this.rDatiUtente.Size = new System.Drawing.Size(300, 20);
            this.rDatiUtente.TabIndex = 48;
            this.rDatiUtente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsRadio, "DatiUtente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // lb_rNoteRadio
            // 
            this.lb_rNoteRadio.AutoSize = true;
            this.lb_rNoteRadio.Location = new System.Drawing.Point(15, 146);
            this.lb_rNoteRadio.Name = "lb_rNoteRadio";
            this.lb_rNoteRadio.Size = new System.Drawing.Size(140, 13);
            this.lb_rNoteRadio.TabIndex = 49;
            this.lb_rNoteRadio.Text = "Note";
            // 
            // rNoteRadio
            // 
            this.rNoteRadio.Location = new System.Drawing.Point(170, 143);
            this.rNoteRadio.Name = "rNoteRadio";
            this.rNoteRadio.Size = new System.Drawing.Size(300, 20);
            this.rNoteRadio.TabIndex = 50;
            this.rNoteRadio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsRadio, "NoteRadio", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // panTXAssociate
            // 
            this.panTXAssociate.Controls.Add(this.dgvRadioControls);
            this.panTXAssociate.Controls.Add(this.panAssTXBtns);
            this.panTXAssociate.Controls.Add(this.panAssTXOpts);
            this.panTXAssociate.Controls.Add(this.panAssTXSave);
            this.panTXAssociate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTXAssociate.Size = new System.Drawing.Size(790, 600);
            this.panTXAssociate.Visible = false;
            this.panTXAssociate.Name = "panTXAssociate";
            this.panTXAssociate.TabIndex = 51;
            // 
            // dgvRadioControls
            // 
            this.dgvRadioControls.AllowUserToAddRows = false;
            this.dgvRadioControls.AllowUserToDeleteRows = false;
            this.dgvRadioControls.AutoGenerateColumns = false;
            this.dgvRadioControls.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRadioControls.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvRadioControls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRadioControls.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gc_IdProgressivo,
            this.gc_CodiceRadio,
            this.gc_ConfigCanali,
            this.gc_ModelloComponente,
            this.gc_priorita,
            this.gc_DatiUtente,
            this.gc_NoteRadio,
            this.gc_IdComponente,
            this.gc_IdCatalogo,
            this.gc_ValoreRoll});
            this.dgvRadioControls.DataSource = this.bsRadio;
            this.dgvRadioControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRadioControls.Name = "dgvRadioControls";
            this.dgvRadioControls.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRadioControls.Size = new System.Drawing.Size(590, 600);
            this.dgvRadioControls.TabIndex = 52;
            this.dgvRadioControls.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRadioControls_CellClick);
            this.dgvRadioControls.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvRadioControls_RowValidating);
            this.dgvRadioControls.VisibleChanged += new System.EventHandler(this.dgvRadioControls_VisibleChanged);
            // 
            // gc_IdProgressivo
            // 
            this.gc_IdProgressivo.DataPropertyName = "IdProgressivo";
            this.gc_IdProgressivo.HeaderText = "Progressivo";
            this.gc_IdProgressivo.Name = "gc_IdProgressivo";
            this.gc_IdProgressivo.ReadOnly = true;
            // 
            // gc_CodiceRadio
            // 
            this.gc_CodiceRadio.DataPropertyName = "CodiceRadio";
            this.gc_CodiceRadio.HeaderText = "Codice";
            this.gc_CodiceRadio.Name = "gc_CodiceRadio";
            this.gc_CodiceRadio.ReadOnly = true;
            // 
            // gc_ConfigCanali
            // 
            this.gc_ConfigCanali.DataPropertyName = "ConfigCanali";
            this.gc_ConfigCanali.HeaderText = "Canali";
            this.gc_ConfigCanali.Name = "gc_ConfigCanali";
            this.gc_ConfigCanali.ReadOnly = true;
            // 
            // gc_ModelloComponente
            // 
            this.gc_ModelloComponente.DataPropertyName = "ModelloComponente";
            this.gc_ModelloComponente.HeaderText = "Modello";
            this.gc_ModelloComponente.Name = "gc_ModelloComponente";
            this.gc_ModelloComponente.ReadOnly = true;
            // 
            // gc_priorita
            // 
            this.gc_priorita.DataPropertyName = "Priorita";
            this.gc_priorita.HeaderText = "Priorità";
            this.gc_priorita.Name = "gc_priorita";
            this.gc_priorita.ReadOnly = true;
            // 
            // gc_DatiUtente
            // 
            this.gc_DatiUtente.DataPropertyName = "DatiUtente";
            this.gc_DatiUtente.HeaderText = "Dati utente";
            this.gc_DatiUtente.Name = "gc_DatiUtente";
            this.gc_DatiUtente.ReadOnly = true;
            // 
            // gc_NoteRadio
            // 
            this.gc_NoteRadio.DataPropertyName = "NoteRadio";
            this.gc_NoteRadio.HeaderText = "Note";
            this.gc_NoteRadio.Name = "gc_NoteRadio";
            this.gc_NoteRadio.ReadOnly = true;
            // 
            // gc_IdComponente
            // 
            this.gc_IdComponente.DataPropertyName = "IdComponente";
            this.gc_IdComponente.HeaderText = "IdComponente";
            this.gc_IdComponente.Name = "gc_IdComponente";
            this.gc_IdComponente.ReadOnly = true;
            this.gc_IdComponente.Visible = false;
            // 
            // gc_IdCatalogo
            // 
            this.gc_IdCatalogo.DataPropertyName = "IdCatalogo";
            this.gc_IdCatalogo.HeaderText = "IdCatalogo";
            this.gc_IdCatalogo.Name = "gc_IdCatalogo";
            this.gc_IdCatalogo.ReadOnly = true;
            this.gc_IdCatalogo.Visible = false;
            // 
            // gc_ValoreRoll
            // 
            this.gc_ValoreRoll.DataPropertyName = "ValoreRoll";
            this.gc_ValoreRoll.HeaderText = "ValoreRoll";
            this.gc_ValoreRoll.Name = "gc_ValoreRoll";
            this.gc_ValoreRoll.ReadOnly = true;
            this.gc_ValoreRoll.Visible = false;
            // 
            // panAssTXBtns
            // 
            this.panAssTXBtns.Controls.Add(this.btn_EnableRead);
            this.panAssTXBtns.Controls.Add(this.btn_MemImport);
            this.panAssTXBtns.Controls.Add(this.btn_FileImport);
            this.panAssTXBtns.Controls.Add(this.btnMergeImport);
            this.panAssTXBtns.Controls.Add(this.spacer4);
            this.panAssTXBtns.Controls.Add(this.btnMasterKeyRegister);
            this.panAssTXBtns.Dock = System.Windows.Forms.DockStyle.Right;
            this.panAssTXBtns.Size = new System.Drawing.Size(210, 600);
            this.panAssTXBtns.Visible = false;
            this.panAssTXBtns.Name = "panAssTXBtns";
            this.panAssTXBtns.TabIndex = 53;
            // 
            // btn_EnableRead
            // 
            this.btn_EnableRead.Location = new System.Drawing.Point(10, 10);
            this.btn_EnableRead.Name = "btn_EnableRead";
            this.btn_EnableRead.Size = new System.Drawing.Size(190, 40);
            this.btn_EnableRead.TabIndex = 54;
            this.btn_EnableRead.Text = "Leggi trasmettitori";
            this.btn_EnableRead.UseVisualStyleBackColor = true;
            this.btn_EnableRead.Click += new System.EventHandler(this.btn_EnableRead_Click);
            // 
            // btn_MemImport
            // 
            this.btn_MemImport.Location = new System.Drawing.Point(10, 60);
            this.btn_MemImport.Name = "btn_MemImport";
            this.btn_MemImport.Size = new System.Drawing.Size(190, 40);
            this.btn_MemImport.TabIndex = 55;
            this.btn_MemImport.Text = "Importa da memoria";
            this.btn_MemImport.UseVisualStyleBackColor = true;
            this.btn_MemImport.Click += new System.EventHandler(this.btn_MemImport_Click);
            // 
            // btn_FileImport
            // 
            this.btn_FileImport.Location = new System.Drawing.Point(10, 110);
            this.btn_FileImport.Name = "btn_FileImport";
            this.btn_FileImport.Size = new System.Drawing.Size(190, 40);
            this.btn_FileImport.TabIndex = 56;
            this.btn_FileImport.Text = "Importa da file";
            this.btn_FileImport.UseVisualStyleBackColor = true;
            this.btn_FileImport.Click += new System.EventHandler(this.btn_FileImport_Click);
            // 
            // btnMergeImport
            // 
            this.btnMergeImport.Location = new System.Drawing.Point(10, 160);
            this.btnMergeImport.Name = "btnMergeImport";
            this.btnMergeImport.Size = new System.Drawing.Size(190, 40);
            this.btnMergeImport.TabIndex = 57;
            this.btnMergeImport.Text = "Importa da altri ricevitori";
            this.btnMergeImport.UseVisualStyleBackColor = true;
            this.btnMergeImport.Click += new System.EventHandler(this.btnMergeImport_Click);
            // 
            // spacer4
            // 
            this.spacer4.Location = new System.Drawing.Point(10, 205);
            this.spacer4.Name = "spacer4";
            this.spacer4.Size = new System.Drawing.Size(190, 10);
            this.spacer4.TabIndex = 58;
            this.spacer4.Visible = false;
            // 
            // btnMasterKeyRegister
            // 
            this.btnMasterKeyRegister.Location = new System.Drawing.Point(10, 220);
            this.btnMasterKeyRegister.Name = "btnMasterKeyRegister";
            this.btnMasterKeyRegister.Size = new System.Drawing.Size(190, 40);
            this.btnMasterKeyRegister.TabIndex = 59;
            this.btnMasterKeyRegister.Text = "Registra master key";
            this.btnMasterKeyRegister.UseVisualStyleBackColor = true;
            this.btnMasterKeyRegister.Visible = false;
            this.btnMasterKeyRegister.Click += new System.EventHandler(this.btnMasterKeyRegister_Click);
            // 
            // panAssTXOpts
            // 
            this.panAssTXOpts.Controls.Add(this.lb_ModelloTX);
            this.panAssTXOpts.Controls.Add(this.ModelloTX);
            this.panAssTXOpts.Controls.Add(this.btn_SetModel);
            this.panAssTXOpts.Controls.Add(this.pnl_SetChannels);
            this.panAssTXOpts.Controls.Add(this.panEditTXAss);
            this.panAssTXOpts.Dock = System.Windows.Forms.DockStyle.Right;
            this.panAssTXOpts.Size = new System.Drawing.Size(220, 600);
            this.panAssTXOpts.Visible = false;
            this.panAssTXOpts.Name = "panAssTXOpts";
            this.panAssTXOpts.TabIndex = 60;
            // 
            // lb_ModelloTX
            // 
            this.lb_ModelloTX.AutoSize = true;
            this.lb_ModelloTX.Location = new System.Drawing.Point(10, 10);
            this.lb_ModelloTX.Name = "lb_ModelloTX";
            this.lb_ModelloTX.Size = new System.Drawing.Size(140, 13);
            this.lb_ModelloTX.TabIndex = 61;
            this.lb_ModelloTX.Text = "Modello TX";
            // 
            // ModelloTX
            // 
            this.ModelloTX.DataSource = this.bsCatTX;
            this.ModelloTX.DisplayMember = "ModelloComponente";
            this.ModelloTX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModelloTX.Location = new System.Drawing.Point(10, 30);
            this.ModelloTX.Name = "ModelloTX";
            this.ModelloTX.Size = new System.Drawing.Size(200, 21);
            this.ModelloTX.TabIndex = 62;
            this.ModelloTX.ValueMember = "IdCatalogo";
            // 
            // btn_SetModel
            // 
            this.btn_SetModel.Location = new System.Drawing.Point(10, 57);
            this.btn_SetModel.Name = "btn_SetModel";
            this.btn_SetModel.Size = new System.Drawing.Size(200, 35);
            this.btn_SetModel.TabIndex = 63;
            this.btn_SetModel.Text = "Imposta modello";
            this.btn_SetModel.UseVisualStyleBackColor = true;
            this.btn_SetModel.Visible = false;
            this.btn_SetModel.Click += new System.EventHandler(this.btn_SetModel_Click);
            // 
            // pnl_SetChannels
            // 
            this.pnl_SetChannels.Controls.Add(this.lb_SetChannels);
            this.pnl_SetChannels.Controls.Add(this.cbA);
            this.pnl_SetChannels.Controls.Add(this.cbB);
            this.pnl_SetChannels.Controls.Add(this.cbC);
            this.pnl_SetChannels.Controls.Add(this.cbD);
            this.pnl_SetChannels.Controls.Add(this.btn_SetChannels);
            this.pnl_SetChannels.Location = new System.Drawing.Point(10, 100);
            this.pnl_SetChannels.Size = new System.Drawing.Size(200, 110);
            this.pnl_SetChannels.Name = "pnl_SetChannels";
            this.pnl_SetChannels.TabIndex = 64;
            // 
            // lb_SetChannels
            // 
            this.lb_SetChannels.AutoSize = true;
            this.lb_SetChannels.Location = new System.Drawing.Point(0, 5);
            this.lb_SetChannels.Name = "lb_SetChannels";
            this.lb_SetChannels.Size = new System.Drawing.Size(140, 13);
            this.lb_SetChannels.TabIndex = 65;
            this.lb_SetChannels.Text = "Canali";
            // 
            // cbA
            // 
            this.cbA.AutoSize = true;
            this.cbA.Location = new System.Drawing.Point(5, 28);
            this.cbA.Name = "cbA";
            this.cbA.Size = new System.Drawing.Size(40, 17);
            this.cbA.TabIndex = 66;
            this.cbA.Text = "1";
            this.cbA.UseVisualStyleBackColor = true;
            // 
            // cbB
            // 
            this.cbB.AutoSize = true;
            this.cbB.Location = new System.Drawing.Point(53, 28);
            this.cbB.Name = "cbB";
            this.cbB.Size = new System.Drawing.Size(40, 17);
            this.cbB.TabIndex = 67;
            this.cbB.Text = "2";
            this.cbB.UseVisualStyleBackColor = true;
            // 
            // cbC
            // 
            this.cbC.AutoSize = true;
            this.cbC.Location = new System.Drawing.Point(101, 28);
            this.cbC.Name = "cbC";
            this.cbC.Size = new System.Drawing.Size(40, 17);
            this.cbC.TabIndex = 68;
            this.cbC.Text = "3";
            this.cbC.UseVisualStyleBackColor = true;
            // 
            // cbD
            // 
            this.cbD.AutoSize = true;
            this.cbD.Location = new System.Drawing.Point(149, 28);
            this.cbD.Name = "cbD";
            this.cbD.Size = new System.Drawing.Size(40, 17);
            this.cbD.TabIndex = 69;
            this.cbD.Text = "4";
            this.cbD.UseVisualStyleBackColor = true;
            // 
            // btn_SetChannels
            // 
            this.btn_SetChannels.Location = new System.Drawing.Point(0, 60);
            this.btn_SetChannels.Name = "btn_SetChannels";
            this.btn_SetChannels.Size = new System.Drawing.Size(200, 35);
            this.btn_SetChannels.TabIndex = 70;
            this.btn_SetChannels.Text = "Imposta canali";
            this.btn_SetChannels.UseVisualStyleBackColor = true;
            this.btn_SetChannels.Visible = false;
            this.btn_SetChannels.Click += new System.EventHandler(this.btn_SetChannels_Click);
            // 
            // panEditTXAss
            // 
            this.panEditTXAss.Controls.Add(this.btn_ReassignProgressiveIDs);
            this.panEditTXAss.Controls.Add(this.btn_DelRadioControls);
            this.panEditTXAss.Location = new System.Drawing.Point(10, 220);
            this.panEditTXAss.Size = new System.Drawing.Size(200, 100);
            this.panEditTXAss.Visible = false;
            this.panEditTXAss.Name = "panEditTXAss";
            this.panEditTXAss.TabIndex = 71;
            // 
            // btn_ReassignProgressiveIDs
            // 
            this.btn_ReassignProgressiveIDs.Location = new System.Drawing.Point(0, 5);
            this.btn_ReassignProgressiveIDs.Name = "btn_ReassignProgressiveIDs";
            this.btn_ReassignProgressiveIDs.Size = new System.Drawing.Size(200, 40);
            this.btn_ReassignProgressiveIDs.TabIndex = 72;
            this.btn_ReassignProgressiveIDs.Text = "Rinumera progressivi";
            this.btn_ReassignProgressiveIDs.UseVisualStyleBackColor = true;
            this.btn_ReassignProgressiveIDs.Click += new System.EventHandler(this.btn_ReassignProgressiveIDs_Click);
            // 
            // btn_DelRadioControls
            // 
            this.btn_DelRadioControls.Location = new System.Drawing.Point(0, 55);
            this.btn_DelRadioControls.Name = "btn_DelRadioControls";
            this.btn_DelRadioControls.Size = new System.Drawing.Size(200, 40);
            this.btn_DelRadioControls.TabIndex = 73;
            this.btn_DelRadioControls.Text = "Elimina selezionati";
            this.btn_DelRadioControls.UseVisualStyleBackColor = true;
            this.btn_DelRadioControls.Click += new System.EventHandler(this.btn_DelRadioControls_Click);
            // 
            // panAssTXSave
            // 
            this.panAssTXSave.Controls.Add(this.btn_MemExport);
            this.panAssTXSave.Controls.Add(this.btn_FileExport);
            this.panAssTXSave.Controls.Add(this.btn_ExportCSV);
            this.panAssTXSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.panAssTXSave.Size = new System.Drawing.Size(210, 600);
            this.panAssTXSave.Visible = false;
            this.panAssTXSave.Name = "panAssTXSave";
            this.panAssTXSave.TabIndex = 74;
            // 
            // btn_MemExport
            // 
            this.btn_MemExport.Location = new System.Drawing.Point(10, 10);
            this.btn_MemExport.Name = "btn_MemExport";
            this.btn_MemExport.Size = new System.Drawing.Size(190, 40);
            this.btn_MemExport.TabIndex = 75;
            this.btn_MemExport.Text = "Scrivi su memoria";
            this.btn_MemExport.UseVisualStyleBackColor = true;
            this.btn_MemExport.Click += new System.EventHandler(this.btn_MemExport_Click);
            // 
            // btn_FileExport
            // 
            this.btn_FileExport.Location = new System.Drawing.Point(10, 60);
            this.btn_FileExport.Name = "btn_FileExport";
            this.btn_FileExport.Size = new System.Drawing.Size(190, 40);
            this.btn_FileExport.TabIndex = 76;
            this.btn_FileExport.Text = "Esporta .DTC";
            this.btn_FileExport.UseVisualStyleBackColor = true;
            this.btn_FileExport.Click += new System.EventHandler(this.btn_FileExport_Click);
            // 
            // btn_ExportCSV
            // 
            this.btn_ExportCSV.Location = new System.Drawing.Point(10, 110);
            this.btn_ExportCSV.Name = "btn_ExportCSV";
            this.btn_ExportCSV.Size = new System.Drawing.Size(190, 40);
            this.btn_ExportCSV.TabIndex = 77;
            this.btn_ExportCSV.Text = "Esporta .CSV";
            this.btn_ExportCSV.UseVisualStyleBackColor = true;
            this.btn_ExportCSV.Click += new System.EventHandler(this.btn_ExportCSV_Click);
            // 
            // panRXRead
            // 
            this.panRXRead.Controls.Add(this.gbRXMode);
            this.panRXRead.Controls.Add(this.RXReadLearning);
            this.panRXRead.Controls.Add(this.RXReadRolling);
            this.panRXRead.Controls.Add(this.RXReadFixed);
            this.panRXRead.Controls.Add(this.RXReadDIPSW);
            this.panRXRead.Controls.Add(this.lb_RXReadLocations);
            this.panRXRead.Controls.Add(this.RXReadLocations);
            this.panRXRead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panRXRead.Size = new System.Drawing.Size(1120, 600);
            this.panRXRead.Visible = false;
            this.panRXRead.Name = "panRXRead";
            this.panRXRead.TabIndex = 78;
            // 
            // gbRXMode
            // 
            this.gbRXMode.Controls.Add(this.rbSTD);
            this.gbRXMode.Controls.Add(this.rbENC);
            this.gbRXMode.Controls.Add(this.rbPRO);
            this.gbRXMode.Location = new System.Drawing.Point(40, 30);
            this.gbRXMode.Name = "gbRXMode";
            this.gbRXMode.Size = new System.Drawing.Size(455, 55);
            this.gbRXMode.TabIndex = 79;
            this.gbRXMode.TabStop = false;
            this.gbRXMode.Text = "Modalità di funzionamento";
            // 
            // rbSTD
            // 
            this.rbSTD.AutoSize = true;
            this.rbSTD.Location = new System.Drawing.Point(15, 22);
            this.rbSTD.Name = "rbSTD";
            this.rbSTD.Size = new System.Drawing.Size(120, 17);
            this.rbSTD.TabIndex = 80;
            this.rbSTD.Text = "Standard";
            this.rbSTD.UseVisualStyleBackColor = true;
            this.rbSTD.AutoCheck = false;
            // 
            // rbENC
            // 
            this.rbENC.AutoSize = true;
            this.rbENC.Location = new System.Drawing.Point(160, 22);
            this.rbENC.Name = "rbENC";
            this.rbENC.Size = new System.Drawing.Size(120, 17);
            this.rbENC.TabIndex = 81;
            this.rbENC.Text = "Criptata";
            this.rbENC.UseVisualStyleBackColor = true;
            this.rbENC.AutoCheck = false;
            // 
            // rbPRO
            // 
            this.rbPRO.AutoSize = true;
            this.rbPRO.Location = new System.Drawing.Point(305, 22);
            this.rbPRO.Name = "rbPRO";
            this.rbPRO.Size = new System.Drawing.Size(120, 17);
            this.rbPRO.TabIndex = 82;
            this.rbPRO.Text = "Protetta";
            this.rbPRO.UseVisualStyleBackColor = true;
            this.rbPRO.AutoCheck = false;
            // 
            // RXReadLearning
            // 
            this.RXReadLearning.AutoSize = true;
            this.RXReadLearning.Location = new System.Drawing.Point(45, 100);
            this.RXReadLearning.Name = "RXReadLearning";
            this.RXReadLearning.Size = new System.Drawing.Size(220, 17);
            this.RXReadLearning.TabIndex = 83;
            this.RXReadLearning.Text = "Apprendimento remoto";
            this.RXReadLearning.UseVisualStyleBackColor = true;
            this.RXReadLearning.AutoCheck = false;
            // 
            // RXReadRolling
            // 
            this.RXReadRolling.AutoSize = true;
            this.RXReadRolling.Location = new System.Drawing.Point(45, 127);
            this.RXReadRolling.Name = "RXReadRolling";
            this.RXReadRolling.Size = new System.Drawing.Size(220, 17);
            this.RXReadRolling.TabIndex = 84;
            this.RXReadRolling.Text = "Codici rolling";
            this.RXReadRolling.UseVisualStyleBackColor = true;
            this.RXReadRolling.AutoCheck = false;
            // 
            // RXReadFixed
            // 
            this.RXReadFixed.AutoSize = true;
            this.RXReadFixed.Location = new System.Drawing.Point(45, 154);
            this.RXReadFixed.Name = "RXReadFixed";
            this.RXReadFixed.Size = new System.Drawing.Size(220, 17);
            this.RXReadFixed.TabIndex = 85;
            this.RXReadFixed.Text = "Codici fissi";
            this.RXReadFixed.UseVisualStyleBackColor = true;
            this.RXReadFixed.AutoCheck = false;
            // 
            // RXReadDIPSW
            // 
            this.RXReadDIPSW.AutoSize = true;
            this.RXReadDIPSW.Location = new System.Drawing.Point(45, 181);
            this.RXReadDIPSW.Name = "RXReadDIPSW";
            this.RXReadDIPSW.Size = new System.Drawing.Size(220, 17);
            this.RXReadDIPSW.TabIndex = 86;
            this.RXReadDIPSW.Text = "Codici DIP switch";
            this.RXReadDIPSW.UseVisualStyleBackColor = true;
            this.RXReadDIPSW.AutoCheck = false;
            // 
            // lb_RXReadLocations
            // 
            this.lb_RXReadLocations.AutoSize = true;
            this.lb_RXReadLocations.Location = new System.Drawing.Point(45, 220);
            this.lb_RXReadLocations.Name = "lb_RXReadLocations";
            this.lb_RXReadLocations.Size = new System.Drawing.Size(140, 13);
            this.lb_RXReadLocations.TabIndex = 87;
            this.lb_RXReadLocations.Text = "Posizioni libere";
            // 
            // RXReadLocations
            // 
            this.RXReadLocations.AutoSize = true;
            this.RXReadLocations.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RXReadLocations.Location = new System.Drawing.Point(200, 218);
            this.RXReadLocations.Name = "RXReadLocations";
            this.RXReadLocations.Size = new System.Drawing.Size(60, 17);
            this.RXReadLocations.TabIndex = 88;
            this.RXReadLocations.Text = "0/0";
            // 
            // panResetMem
            // 
            this.panResetMem.Controls.Add(this.pbResetButton);
            this.panResetMem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panResetMem.Size = new System.Drawing.Size(1120, 600);
            this.panResetMem.Visible = false;
            this.panResetMem.Name = "panResetMem";
            this.panResetMem.TabIndex = 89;
            // 
            // pbResetButton
            // 
            this.pbResetButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbResetButton.BackgroundImage = global::ZEN_Manager.Properties.Resources.RedResetIdle;
            this.pbResetButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbResetButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbResetButton.Location = new System.Drawing.Point(460, 200);
            this.pbResetButton.Name = "pbResetButton";
            this.pbResetButton.Size = new System.Drawing.Size(200, 200);
            this.pbResetButton.TabStop = false;
            this.pbResetButton.Click += new System.EventHandler(this.pbResetButton_Click);
            this.pbResetButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbResetButton_MouseDown);
            this.pbResetButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbResetButton_MouseUp);
            // 
            // frmComponenti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 719);
            this.BackgroundImage = global::ZEN_Manager.Properties.Resources.ZEN4;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1250, 719);
            this.ControlBox = false;
            this.Controls.Add(this.tlpComp);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmComponenti";
            this.Text = "Ricevitori";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmComponenti_FormClosed);
            this.Load += new System.EventHandler(this.frmComponenti_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRadio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCatTX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCatRadio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRadioControls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResetButton)).EndInit();
            this.panResetMem.ResumeLayout(false);
            this.gbRXMode.ResumeLayout(false);
            this.gbRXMode.PerformLayout();
            this.panRXRead.ResumeLayout(false);
            this.panRXRead.PerformLayout();
            this.panAssTXSave.ResumeLayout(false);
            this.panEditTXAss.ResumeLayout(false);
            this.pnl_SetChannels.ResumeLayout(false);
            this.pnl_SetChannels.PerformLayout();
            this.panAssTXOpts.ResumeLayout(false);
            this.panAssTXOpts.PerformLayout();
            this.panAssTXBtns.ResumeLayout(false);
            this.panTXAssociate.ResumeLayout(false);
            this.panSiteID.ResumeLayout(false);
            this.panSiteID.PerformLayout();
            this.panCheckModes.ResumeLayout(false);
            this.panCheckModes.PerformLayout();
            this.panOpMode.ResumeLayout(false);
            this.panOpMode.PerformLayout();
            this.tbRadio.ResumeLayout(false);
            this.tbRadio.PerformLayout();
            this.tbReceiver.ResumeLayout(false);
            this.tbReceiver.PerformLayout();
            this.tabDetails.ResumeLayout(false);
            this.panDetails.ResumeLayout(false);
            this.panPagesInfo.ResumeLayout(false);
            this.tsComp.ResumeLayout(false);
            this.tsComp.PerformLayout();
            this.panTreeView.ResumeLayout(false);
            this.panTreeView.PerformLayout();
            this.panCreateEditRX.ResumeLayout(false);
            this.tsOpButtons.ResumeLayout(false);
            this.tsOpButtons.PerformLayout();
            this.ssStatusRX.ResumeLayout(false);
            this.ssStatusRX.PerformLayout();
            this.tlpComp.ResumeLayout(false);
            this.tlpComp.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private ZEN_Manager.Data.dsPPC2 dsPPC2;
        private ZEN_Manager.Data.dsListe dsListe;
        private System.Windows.Forms.BindingSource bsComp;
        private System.Windows.Forms.BindingSource bsRadio;
        private System.Windows.Forms.BindingSource bsCOM;
        private System.Windows.Forms.BindingSource bsImp;
        private System.Windows.Forms.BindingSource bsCatTX;
        private System.Windows.Forms.BindingSource bsCatRadio;
        private ZEN_Manager.Data.dsPPC2TableAdapters.ta_Componenti ta_Componenti;
        private ZEN_Manager.Data.dsPPC2TableAdapters.ta_Radio ta_Radio;
        private ZEN_Manager.Data.dsPPC2TableAdapters.ta_Opzioni ta_Opzioni;
        private ZEN_Manager.Data.dsPPC2TableAdapters.ta_Cataloghi ta_Cataloghi;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vImp ta_vImp;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vImpAss ta_vImpAss;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vMemAss ta_vMemAss;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vExpTX ta_vExptX;
        private System.IO.Ports.SerialPort sp_linkDevice;
        private System.Windows.Forms.Timer tmr_CheckRead;
        private System.Windows.Forms.ToolTip tt_Help;
        private System.Windows.Forms.SaveFileDialog sfd_ExpTX;
        private System.Windows.Forms.ImageList ilTree;
        private System.Windows.Forms.TableLayoutPanel tlpComp;
        private System.Windows.Forms.Button btnCreateEditRX;
        private System.Windows.Forms.Button btnReadRX;
        private System.Windows.Forms.Button btnResetRX;
        private System.Windows.Forms.Button btnBackupMem;
        private System.Windows.Forms.Button btnRestoreMem;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.StatusStrip ssStatusRX;
        private System.Windows.Forms.ToolStripStatusLabel stb_StatusRX;
        private System.Windows.Forms.Panel readInstructions;
        private System.Windows.Forms.ToolStrip tsOpButtons;
        private System.Windows.Forms.ToolStripButton btnBack;
        private System.Windows.Forms.ToolStripButton btnDel;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnOK;
        private System.Windows.Forms.ToolStripButton btnAddTX;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnRead;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnExeOP;
        private System.Windows.Forms.ToolStripButton btnRadioON;
        private System.Windows.Forms.ToolStripButton btnBackOP;
        private System.Windows.Forms.Panel panCreateEditRX;
        private System.Windows.Forms.Panel panTreeView;
        private System.Windows.Forms.ToolStrip tsComp;
        private System.Windows.Forms.ToolStripButton tsb_NewMem;
        private System.Windows.Forms.ToolStripButton tsb_EditMem;
        private System.Windows.Forms.ToolStripButton tsb_CancMem;
        private System.Windows.Forms.ToolStripButton tsb_DelMem;
        private System.Windows.Forms.ToolStripButton tsb_SaveMem;
        private System.Windows.Forms.ToolStripSeparator tss_Comp;
        private System.Windows.Forms.ToolStripButton tsb_refresh;
        private System.Windows.Forms.TreeView tvComp;
        private System.Windows.Forms.Panel panPagesInfo;
        private System.Windows.Forms.Panel panDetails;
        private System.Windows.Forms.TabControl tabDetails;
        private System.Windows.Forms.TabPage tbReceiver;
        private System.Windows.Forms.TabPage tbRadio;
        private System.Windows.Forms.Label lb_ReceiverName;
        private System.Windows.Forms.TextBox ReceiverName;
        private System.Windows.Forms.Label lb_IdImpianto;
        private System.Windows.Forms.ComboBox IdImpianto;
        private System.Windows.Forms.Label lb_TipoMemoria;
        private System.Windows.Forms.ComboBox TipoMemoria;
        private System.Windows.Forms.Label freeLocations;
        private System.Windows.Forms.GroupBox panOpMode;
        private System.Windows.Forms.RadioButton opStd;
        private System.Windows.Forms.RadioButton opEnc;
        private System.Windows.Forms.RadioButton opPro;
        private System.Windows.Forms.Panel panCheckModes;
        private System.Windows.Forms.CheckBox RemoteLearning;
        private System.Windows.Forms.CheckBox Rolling;
        private System.Windows.Forms.CheckBox Fixed;
        private System.Windows.Forms.CheckBox DIPsw;
        private System.Windows.Forms.Panel panSiteID;
        private System.Windows.Forms.Label lb_SiteID;
        private System.Windows.Forms.TextBox SiteID;
        private System.Windows.Forms.CheckBox MKEnable;
        private System.Windows.Forms.CheckBox MKLockOnSite;
        private System.Windows.Forms.Label lb_rIdCatalogo;
        private System.Windows.Forms.ComboBox rIdCatalogo;
        private System.Windows.Forms.Label lb_rMarcaComponente;
        private System.Windows.Forms.TextBox rMarcaComponente;
        private System.Windows.Forms.Label lb_rModelloComponente;
        private System.Windows.Forms.TextBox rModelloComponente;
        private System.Windows.Forms.Label lb_rDatiUtente;
        private System.Windows.Forms.TextBox rDatiUtente;
        private System.Windows.Forms.Label lb_rNoteRadio;
        private System.Windows.Forms.TextBox rNoteRadio;
        private System.Windows.Forms.Panel panTXAssociate;
        private System.Windows.Forms.DataGridView dgvRadioControls;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_IdProgressivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_CodiceRadio;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_ConfigCanali;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_ModelloComponente;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_priorita;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_DatiUtente;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_NoteRadio;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_IdComponente;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_IdCatalogo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_ValoreRoll;
        private System.Windows.Forms.Panel panAssTXBtns;
        private System.Windows.Forms.Button btn_EnableRead;
        private System.Windows.Forms.Button btn_MemImport;
        private System.Windows.Forms.Button btn_FileImport;
        private System.Windows.Forms.Button btnMergeImport;
        private System.Windows.Forms.Label spacer4;
        private System.Windows.Forms.Button btnMasterKeyRegister;
        private System.Windows.Forms.Panel panAssTXOpts;
        private System.Windows.Forms.Label lb_ModelloTX;
        private System.Windows.Forms.ComboBox ModelloTX;
        private System.Windows.Forms.Button btn_SetModel;
        private System.Windows.Forms.Panel pnl_SetChannels;
        private System.Windows.Forms.Label lb_SetChannels;
        private System.Windows.Forms.CheckBox cbA;
        private System.Windows.Forms.CheckBox cbB;
        private System.Windows.Forms.CheckBox cbC;
        private System.Windows.Forms.CheckBox cbD;
        private System.Windows.Forms.Button btn_SetChannels;
        private System.Windows.Forms.Panel panEditTXAss;
        private System.Windows.Forms.Button btn_ReassignProgressiveIDs;
        private System.Windows.Forms.Button btn_DelRadioControls;
        private System.Windows.Forms.Panel panAssTXSave;
        private System.Windows.Forms.Button btn_MemExport;
        private System.Windows.Forms.Button btn_FileExport;
        private System.Windows.Forms.Button btn_ExportCSV;
        private System.Windows.Forms.Panel panRXRead;
        private System.Windows.Forms.GroupBox gbRXMode;
        private System.Windows.Forms.RadioButton rbSTD;
        private System.Windows.Forms.RadioButton rbENC;
        private System.Windows.Forms.RadioButton rbPRO;
        private System.Windows.Forms.CheckBox RXReadLearning;
        private System.Windows.Forms.CheckBox RXReadRolling;
        private System.Windows.Forms.CheckBox RXReadFixed;
        private System.Windows.Forms.CheckBox RXReadDIPSW;
        private System.Windows.Forms.Label lb_RXReadLocations;
        private System.Windows.Forms.Label RXReadLocations;
        private System.Windows.Forms.Panel panResetMem;
        private System.Windows.Forms.PictureBox pbResetButton;
    }
}
