namespace ZEN_Manager.Forms
{
    partial class frmOpzioni
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpzioni));
            this.gb_optimp = new System.Windows.Forms.GroupBox();
            this.lb_CittaImpianto = new System.Windows.Forms.Label();
            this.Citta = new System.Windows.Forms.TextBox();
            this.bsOpzioni = new System.Windows.Forms.BindingSource(this.components);
            this.dsPPC2 = new ZEN_Manager.Data.dsPPC2();
            this.bt_ClearCom = new System.Windows.Forms.Button();
            this.bt_NewCom = new System.Windows.Forms.Button();
            this.lb_Stato = new System.Windows.Forms.Label();
            this.lb_Provincia = new System.Windows.Forms.Label();
            this.Stato = new System.Windows.Forms.TextBox();
            this.Provincia = new System.Windows.Forms.TextBox();
            this.lb_CAP = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.TextBox();
            this.IdComune = new System.Windows.Forms.ComboBox();
            this.dsListe = new ZEN_Manager.Data.dsListe();
            this.lb_IdComune = new System.Windows.Forms.Label();
            this.gb_optVal = new System.Windows.Forms.GroupBox();
            this.bt_Cancel = new System.Windows.Forms.Button();
            this.bt_ClearVal = new System.Windows.Forms.Button();
            this.bt_NewVal = new System.Windows.Forms.Button();
            this.Valuta = new System.Windows.Forms.ComboBox();
            this.gb_optCOM = new System.Windows.Forms.GroupBox();
            this.COM = new System.Windows.Forms.ComboBox();
            this.bt_Apply = new System.Windows.Forms.Button();
            this.ta_vValute = new ZEN_Manager.Data.dsListeTableAdapters.ta_vValute();
            this.ta_vComuni = new ZEN_Manager.Data.dsListeTableAdapters.ta_vComuni();
            this.ta_Opzioni = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Opzioni();
            this.tlpTools = new System.Windows.Forms.TableLayoutPanel();
            this.btnRegisterMasterKey = new System.Windows.Forms.Button();
            this.pan0Container = new System.Windows.Forms.Panel();
            this.panMasterKeys = new System.Windows.Forms.Panel();
            this.tlpMKGrid = new System.Windows.Forms.TableLayoutPanel();
            this.dgvMK = new System.Windows.Forms.DataGridView();
            this.gc_CodiceRadio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_IdProgressivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_ConfigCanali = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_DatiUtente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_NoteRadio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_IdCatalogo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_IdMasterKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_ValoreRoll = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idComponenteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataInsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valoreCanaliDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prioritaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_IdUtente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsMasterKeys = new System.Windows.Forms.BindingSource(this.components);
            this.panCOM_Val = new System.Windows.Forms.Panel();
            this.btn_CheckVersion = new System.Windows.Forms.Button();
            this.gbLanguage = new System.Windows.Forms.GroupBox();
            this.rbHU = new System.Windows.Forms.RadioButton();
            this.rbIT = new System.Windows.Forms.RadioButton();
            this.rbDE = new System.Windows.Forms.RadioButton();
            this.rbFR = new System.Windows.Forms.RadioButton();
            this.rbES = new System.Windows.Forms.RadioButton();
            this.rbPT = new System.Windows.Forms.RadioButton();
            this.rbEN = new System.Windows.Forms.RadioButton();
            this.btnSystemOptions = new System.Windows.Forms.Button();
            this.btnHome = new System.Windows.Forms.Button();
            this.panRadioInstr = new System.Windows.Forms.Panel();
            this.btnUserAdministration = new System.Windows.Forms.Button();
            this.btnGestioneTecnici = new System.Windows.Forms.Button();
            this.tsTools = new System.Windows.Forms.ToolStrip();
            this.btnBack = new System.Windows.Forms.ToolStripButton();
            this.btnDel = new System.Windows.Forms.ToolStripButton();
            this.btnEnableRead = new System.Windows.Forms.ToolStripButton();
            this.btnBackupDB = new System.Windows.Forms.Button();
            this.btnRestoreDB = new System.Windows.Forms.Button();
            this.ta_tMasterKeys = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_tMasterKeys();
            this.spZEN = new System.IO.Ports.SerialPort(this.components);
            this.tmr_CheckRead = new System.Windows.Forms.Timer(this.components);
            this.bsvRadio = new System.Windows.Forms.BindingSource(this.components);
            this.ta_vRadio = new ZEN_Manager.Data.dsListeTableAdapters.ta_vRadio();
            this.sfd1 = new System.Windows.Forms.SaveFileDialog();
            this.ofd1 = new System.Windows.Forms.OpenFileDialog();
            this.gb_optimp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOpzioni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListe)).BeginInit();
            this.gb_optVal.SuspendLayout();
            this.gb_optCOM.SuspendLayout();
            this.tlpTools.SuspendLayout();
            this.pan0Container.SuspendLayout();
            this.panMasterKeys.SuspendLayout();
            this.tlpMKGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMasterKeys)).BeginInit();
            this.panCOM_Val.SuspendLayout();
            this.gbLanguage.SuspendLayout();
            this.tsTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsvRadio)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_optimp
            // 
            this.gb_optimp.Controls.Add(this.lb_CittaImpianto);
            this.gb_optimp.Controls.Add(this.Citta);
            this.gb_optimp.Controls.Add(this.bt_ClearCom);
            this.gb_optimp.Controls.Add(this.bt_NewCom);
            this.gb_optimp.Controls.Add(this.lb_Stato);
            this.gb_optimp.Controls.Add(this.lb_Provincia);
            this.gb_optimp.Controls.Add(this.Stato);
            this.gb_optimp.Controls.Add(this.Provincia);
            this.gb_optimp.Controls.Add(this.lb_CAP);
            this.gb_optimp.Controls.Add(this.Cap);
            this.gb_optimp.Controls.Add(this.IdComune);
            this.gb_optimp.Controls.Add(this.lb_IdComune);
            this.gb_optimp.Location = new System.Drawing.Point(120, 465);
            this.gb_optimp.Name = "gb_optimp";
            this.gb_optimp.Size = new System.Drawing.Size(52, 50);
            this.gb_optimp.TabIndex = 0;
            this.gb_optimp.TabStop = false;
            this.gb_optimp.Text = "Dati Impianto Predefiniti:";
            this.gb_optimp.Visible = false;
            // 
            // lb_CittaImpianto
            // 
            this.lb_CittaImpianto.AutoSize = true;
            this.lb_CittaImpianto.Location = new System.Drawing.Point(9, 123);
            this.lb_CittaImpianto.Name = "lb_CittaImpianto";
            this.lb_CittaImpianto.Size = new System.Drawing.Size(31, 13);
            this.lb_CittaImpianto.TabIndex = 11;
            this.lb_CittaImpianto.Text = "Città:";
            // 
            // Citta
            // 
            this.Citta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOpzioni, "Citta", true));
            this.Citta.Location = new System.Drawing.Point(9, 139);
            this.Citta.MaxLength = 100;
            this.Citta.Name = "Citta";
            this.Citta.Size = new System.Drawing.Size(491, 20);
            this.Citta.TabIndex = 5;
            this.Citta.TextChanged += new System.EventHandler(this.Citta_TextChanged);
            // 
            // bsOpzioni
            // 
            this.bsOpzioni.DataMember = "tOpzioni";
            this.bsOpzioni.DataSource = this.dsPPC2;
            // 
            // dsPPC2
            // 
            this.dsPPC2.DataSetName = "dsPPC2";
            this.dsPPC2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bt_ClearCom
            // 
            this.bt_ClearCom.Location = new System.Drawing.Point(319, 165);
            this.bt_ClearCom.Name = "bt_ClearCom";
            this.bt_ClearCom.Size = new System.Drawing.Size(75, 23);
            this.bt_ClearCom.TabIndex = 6;
            this.bt_ClearCom.Text = "Clear";
            this.bt_ClearCom.UseVisualStyleBackColor = true;
            this.bt_ClearCom.Click += new System.EventHandler(this.btClear_Click);
            // 
            // bt_NewCom
            // 
            this.bt_NewCom.Location = new System.Drawing.Point(398, 165);
            this.bt_NewCom.Name = "bt_NewCom";
            this.bt_NewCom.Size = new System.Drawing.Size(102, 23);
            this.bt_NewCom.TabIndex = 7;
            this.bt_NewCom.Text = "Nuovo Comune";
            this.bt_NewCom.UseVisualStyleBackColor = true;
            this.bt_NewCom.Click += new System.EventHandler(this.bt_NewCom_Click);
            // 
            // lb_Stato
            // 
            this.lb_Stato.AutoSize = true;
            this.lb_Stato.Location = new System.Drawing.Point(115, 74);
            this.lb_Stato.Name = "lb_Stato";
            this.lb_Stato.Size = new System.Drawing.Size(35, 13);
            this.lb_Stato.TabIndex = 7;
            this.lb_Stato.Text = "Stato:";
            // 
            // lb_Provincia
            // 
            this.lb_Provincia.AutoSize = true;
            this.lb_Provincia.Location = new System.Drawing.Point(6, 74);
            this.lb_Provincia.Name = "lb_Provincia";
            this.lb_Provincia.Size = new System.Drawing.Size(54, 13);
            this.lb_Provincia.TabIndex = 6;
            this.lb_Provincia.Text = "Provincia:";
            // 
            // Stato
            // 
            this.Stato.Location = new System.Drawing.Point(115, 90);
            this.Stato.Name = "Stato";
            this.Stato.ReadOnly = true;
            this.Stato.Size = new System.Drawing.Size(385, 20);
            this.Stato.TabIndex = 4;
            this.Stato.TabStop = false;
            // 
            // Provincia
            // 
            this.Provincia.Location = new System.Drawing.Point(9, 90);
            this.Provincia.Name = "Provincia";
            this.Provincia.ReadOnly = true;
            this.Provincia.Size = new System.Drawing.Size(100, 20);
            this.Provincia.TabIndex = 3;
            this.Provincia.TabStop = false;
            // 
            // lb_CAP
            // 
            this.lb_CAP.AutoSize = true;
            this.lb_CAP.Location = new System.Drawing.Point(397, 25);
            this.lb_CAP.Name = "lb_CAP";
            this.lb_CAP.Size = new System.Drawing.Size(31, 13);
            this.lb_CAP.TabIndex = 3;
            this.lb_CAP.Text = "CAP:";
            // 
            // Cap
            // 
            this.Cap.Location = new System.Drawing.Point(400, 42);
            this.Cap.Name = "Cap";
            this.Cap.ReadOnly = true;
            this.Cap.Size = new System.Drawing.Size(100, 20);
            this.Cap.TabIndex = 2;
            this.Cap.TabStop = false;
            // 
            // IdComune
            // 
            this.IdComune.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsOpzioni, "IdComune", true));
            this.IdComune.DataSource = this.dsListe.vComuni;
            this.IdComune.DisplayMember = "Comune";
            this.IdComune.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IdComune.FormattingEnabled = true;
            this.IdComune.Location = new System.Drawing.Point(9, 41);
            this.IdComune.Name = "IdComune";
            this.IdComune.Size = new System.Drawing.Size(385, 21);
            this.IdComune.TabIndex = 1;
            this.IdComune.ValueMember = "IdComune";
            this.IdComune.SelectedIndexChanged += new System.EventHandler(this.IdComune_SelectedIndexChanged);
            this.IdComune.Enter += new System.EventHandler(this.IdComune_Enter);
            // 
            // dsListe
            // 
            this.dsListe.DataSetName = "dsListe";
            this.dsListe.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lb_IdComune
            // 
            this.lb_IdComune.AutoSize = true;
            this.lb_IdComune.Location = new System.Drawing.Point(6, 25);
            this.lb_IdComune.Name = "lb_IdComune";
            this.lb_IdComune.Size = new System.Drawing.Size(49, 13);
            this.lb_IdComune.TabIndex = 0;
            this.lb_IdComune.Text = "Comune:";
            // 
            // gb_optVal
            // 
            this.gb_optVal.Controls.Add(this.bt_Cancel);
            this.gb_optVal.Controls.Add(this.bt_ClearVal);
            this.gb_optVal.Controls.Add(this.bt_NewVal);
            this.gb_optVal.Controls.Add(this.Valuta);
            this.gb_optVal.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_optVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gb_optVal.Location = new System.Drawing.Point(0, 271);
            this.gb_optVal.Name = "gb_optVal";
            this.gb_optVal.Size = new System.Drawing.Size(991, 59);
            this.gb_optVal.TabIndex = 1;
            this.gb_optVal.TabStop = false;
            this.gb_optVal.Text = "Valuta Predefinita:";
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Location = new System.Drawing.Point(354, 22);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(75, 23);
            this.bt_Cancel.TabIndex = 12;
            this.bt_Cancel.Text = "&Annulla";
            this.bt_Cancel.UseVisualStyleBackColor = true;
            this.bt_Cancel.Visible = false;
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // bt_ClearVal
            // 
            this.bt_ClearVal.Enabled = false;
            this.bt_ClearVal.Location = new System.Drawing.Point(435, 19);
            this.bt_ClearVal.Name = "bt_ClearVal";
            this.bt_ClearVal.Size = new System.Drawing.Size(75, 28);
            this.bt_ClearVal.TabIndex = 9;
            this.bt_ClearVal.Text = "Clear";
            this.bt_ClearVal.UseVisualStyleBackColor = true;
            this.bt_ClearVal.Visible = false;
            this.bt_ClearVal.Click += new System.EventHandler(this.bt_ClearVal_Click);
            // 
            // bt_NewVal
            // 
            this.bt_NewVal.Location = new System.Drawing.Point(155, 18);
            this.bt_NewVal.Name = "bt_NewVal";
            this.bt_NewVal.Size = new System.Drawing.Size(102, 28);
            this.bt_NewVal.TabIndex = 10;
            this.bt_NewVal.Text = "Nuova Valuta";
            this.bt_NewVal.UseVisualStyleBackColor = true;
            this.bt_NewVal.Click += new System.EventHandler(this.bt_NewVal_Click);
            // 
            // Valuta
            // 
            this.Valuta.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsOpzioni, "Valuta", true));
            this.Valuta.DataSource = this.dsListe.vValute;
            this.Valuta.DisplayMember = "Valuta";
            this.Valuta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Valuta.FormattingEnabled = true;
            this.Valuta.Location = new System.Drawing.Point(9, 19);
            this.Valuta.Name = "Valuta";
            this.Valuta.Size = new System.Drawing.Size(140, 28);
            this.Valuta.TabIndex = 8;
            this.Valuta.ValueMember = "Valuta";
            this.Valuta.SelectedIndexChanged += new System.EventHandler(this.Valuta_SelectedIndexChanged);
            this.Valuta.Enter += new System.EventHandler(this.Valuta_Enter);
            // 
            // gb_optCOM
            // 
            this.gb_optCOM.Controls.Add(this.COM);
            this.gb_optCOM.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_optCOM.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gb_optCOM.Location = new System.Drawing.Point(0, 209);
            this.gb_optCOM.Name = "gb_optCOM";
            this.gb_optCOM.Size = new System.Drawing.Size(991, 62);
            this.gb_optCOM.TabIndex = 14;
            this.gb_optCOM.TabStop = false;
            this.gb_optCOM.Text = "Porta COM attiva:";
            // 
            // COM
            // 
            this.COM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.COM.FormattingEnabled = true;
            this.COM.Location = new System.Drawing.Point(9, 25);
            this.COM.Name = "COM";
            this.COM.Size = new System.Drawing.Size(121, 28);
            this.COM.TabIndex = 11;
            this.COM.SelectedIndexChanged += new System.EventHandler(this.COM_SelectedIndexChanged);
            // 
            // bt_Apply
            // 
            this.bt_Apply.Enabled = false;
            this.bt_Apply.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Apply.Location = new System.Drawing.Point(6, 336);
            this.bt_Apply.Name = "bt_Apply";
            this.bt_Apply.Size = new System.Drawing.Size(102, 28);
            this.bt_Apply.TabIndex = 13;
            this.bt_Apply.Text = "&Applica";
            this.bt_Apply.UseVisualStyleBackColor = true;
            this.bt_Apply.Click += new System.EventHandler(this.bt_Apply_Click);
            // 
            // ta_vValute
            // 
            this.ta_vValute.ClearBeforeFill = true;
            // 
            // ta_vComuni
            // 
            this.ta_vComuni.ClearBeforeFill = true;
            // 
            // ta_Opzioni
            // 
            this.ta_Opzioni.ClearBeforeFill = true;
            // 
            // tlpTools
            // 
            this.tlpTools.ColumnCount = 11;
            this.tlpTools.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.54126F));
            this.tlpTools.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.270627F));
            this.tlpTools.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.58744F));
            this.tlpTools.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.623768F));
            this.tlpTools.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.81188F));
            this.tlpTools.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.270627F));
            this.tlpTools.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.81188F));
            this.tlpTools.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.270627F));
            this.tlpTools.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.270627F));
            this.tlpTools.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.270627F));
            this.tlpTools.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.270627F));
            this.tlpTools.Controls.Add(this.btnRegisterMasterKey, 0, 2);
            this.tlpTools.Controls.Add(this.pan0Container, 1, 0);
            this.tlpTools.Controls.Add(this.btnSystemOptions, 0, 3);
            this.tlpTools.Controls.Add(this.btnHome, 0, 6);
            this.tlpTools.Controls.Add(this.panRadioInstr, 3, 6);
            this.tlpTools.Controls.Add(this.btnUserAdministration, 0, 0);
            this.tlpTools.Controls.Add(this.btnGestioneTecnici, 0, 1);
            this.tlpTools.Controls.Add(this.gb_optimp, 1, 6);
            this.tlpTools.Controls.Add(this.tsTools, 6, 6);
            this.tlpTools.Controls.Add(this.btnBackupDB, 0, 4);
            this.tlpTools.Controls.Add(this.btnRestoreDB, 0, 5);
            this.tlpTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTools.Location = new System.Drawing.Point(0, 0);
            this.tlpTools.Name = "tlpTools";
            this.tlpTools.RowCount = 7;
            this.tlpTools.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.09092F));
            this.tlpTools.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.09092F));
            this.tlpTools.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.09092F));
            this.tlpTools.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.09092F));
            this.tlpTools.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.09092F));
            this.tlpTools.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.09092F));
            this.tlpTools.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.45448F));
            this.tlpTools.Size = new System.Drawing.Size(1114, 549);
            this.tlpTools.TabIndex = 15;
            // 
            // btnRegisterMasterKey
            // 
            this.btnRegisterMasterKey.BackColor = System.Drawing.Color.Transparent;
            this.btnRegisterMasterKey.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnRegisterMasterKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRegisterMasterKey.Location = new System.Drawing.Point(3, 158);
            this.btnRegisterMasterKey.Name = "btnRegisterMasterKey";
            this.btnRegisterMasterKey.Size = new System.Drawing.Size(111, 70);
            this.btnRegisterMasterKey.TabIndex = 19;
            this.btnRegisterMasterKey.Text = "Registra chiavi master";
            this.btnRegisterMasterKey.UseVisualStyleBackColor = false;
            this.btnRegisterMasterKey.Click += new System.EventHandler(this.btnRegisterMasterKey_Click);
            // 
            // pan0Container
            // 
            this.pan0Container.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tlpTools.SetColumnSpan(this.pan0Container, 10);
            this.pan0Container.Controls.Add(this.panMasterKeys);
            this.pan0Container.Controls.Add(this.panCOM_Val);
            this.pan0Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan0Container.Location = new System.Drawing.Point(120, 3);
            this.pan0Container.Name = "pan0Container";
            this.tlpTools.SetRowSpan(this.pan0Container, 6);
            this.pan0Container.Size = new System.Drawing.Size(991, 456);
            this.pan0Container.TabIndex = 17;
            // 
            // panMasterKeys
            // 
            this.panMasterKeys.Controls.Add(this.tlpMKGrid);
            this.panMasterKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMasterKeys.Location = new System.Drawing.Point(0, 0);
            this.panMasterKeys.Name = "panMasterKeys";
            this.panMasterKeys.Size = new System.Drawing.Size(991, 456);
            this.panMasterKeys.TabIndex = 17;
            this.panMasterKeys.Visible = false;
            // 
            // tlpMKGrid
            // 
            this.tlpMKGrid.ColumnCount = 2;
            this.tlpMKGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.33866F));
            this.tlpMKGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.66134F));
            this.tlpMKGrid.Controls.Add(this.dgvMK, 0, 0);
            this.tlpMKGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMKGrid.Location = new System.Drawing.Point(0, 0);
            this.tlpMKGrid.Name = "tlpMKGrid";
            this.tlpMKGrid.RowCount = 2;
            this.tlpMKGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMKGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpMKGrid.Size = new System.Drawing.Size(991, 456);
            this.tlpMKGrid.TabIndex = 1;
            // 
            // dgvMK
            // 
            this.dgvMK.AllowUserToAddRows = false;
            this.dgvMK.AllowUserToDeleteRows = false;
            this.dgvMK.AllowUserToOrderColumns = true;
            this.dgvMK.AutoGenerateColumns = false;
            this.dgvMK.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMK.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gc_CodiceRadio,
            this.gc_IdProgressivo,
            this.gc_ConfigCanali,
            this.gc_DatiUtente,
            this.gc_NoteRadio,
            this.gc_IdCatalogo,
            this.gc_IdMasterKey,
            this.gc_ValoreRoll,
            this.idComponenteDataGridViewTextBoxColumn,
            this.dataInsDataGridViewTextBoxColumn,
            this.valoreCanaliDataGridViewTextBoxColumn,
            this.prioritaDataGridViewTextBoxColumn,
            this.gc_IdUtente});
            this.tlpMKGrid.SetColumnSpan(this.dgvMK, 2);
            this.dgvMK.DataSource = this.bsMasterKeys;
            this.dgvMK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMK.Location = new System.Drawing.Point(3, 3);
            this.dgvMK.Name = "dgvMK";
            this.tlpMKGrid.SetRowSpan(this.dgvMK, 2);
            this.dgvMK.Size = new System.Drawing.Size(985, 450);
            this.dgvMK.TabIndex = 0;
            this.dgvMK.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvMK_RowValidating);
            // 
            // gc_CodiceRadio
            // 
            this.gc_CodiceRadio.DataPropertyName = "CodiceRadio";
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gc_CodiceRadio.DefaultCellStyle = dataGridViewCellStyle1;
            this.gc_CodiceRadio.HeaderText = "CodiceRadio";
            this.gc_CodiceRadio.Name = "gc_CodiceRadio";
            this.gc_CodiceRadio.ReadOnly = true;
            // 
            // gc_IdProgressivo
            // 
            this.gc_IdProgressivo.DataPropertyName = "IdProgressivo";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gc_IdProgressivo.DefaultCellStyle = dataGridViewCellStyle2;
            this.gc_IdProgressivo.HeaderText = "IdProgressivo";
            this.gc_IdProgressivo.Name = "gc_IdProgressivo";
            this.gc_IdProgressivo.ReadOnly = true;
            // 
            // gc_ConfigCanali
            // 
            this.gc_ConfigCanali.DataPropertyName = "ConfigCanali";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gc_ConfigCanali.DefaultCellStyle = dataGridViewCellStyle3;
            this.gc_ConfigCanali.HeaderText = "ConfigCanali";
            this.gc_ConfigCanali.Name = "gc_ConfigCanali";
            this.gc_ConfigCanali.ReadOnly = true;
            this.gc_ConfigCanali.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gc_DatiUtente
            // 
            this.gc_DatiUtente.DataPropertyName = "DatiUtente";
            this.gc_DatiUtente.HeaderText = "DatiUtente";
            this.gc_DatiUtente.Name = "gc_DatiUtente";
            // 
            // gc_NoteRadio
            // 
            this.gc_NoteRadio.DataPropertyName = "NoteRadio";
            this.gc_NoteRadio.HeaderText = "NoteRadio";
            this.gc_NoteRadio.Name = "gc_NoteRadio";
            this.gc_NoteRadio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gc_IdCatalogo
            // 
            this.gc_IdCatalogo.DataPropertyName = "IdCatalogo";
            this.gc_IdCatalogo.HeaderText = "IdCatalogo";
            this.gc_IdCatalogo.Name = "gc_IdCatalogo";
            this.gc_IdCatalogo.Visible = false;
            // 
            // gc_IdMasterKey
            // 
            this.gc_IdMasterKey.DataPropertyName = "IdMasterKey";
            this.gc_IdMasterKey.HeaderText = "IdMasterKey";
            this.gc_IdMasterKey.Name = "gc_IdMasterKey";
            this.gc_IdMasterKey.Visible = false;
            // 
            // gc_ValoreRoll
            // 
            this.gc_ValoreRoll.DataPropertyName = "ValoreRoll";
            this.gc_ValoreRoll.HeaderText = "ValoreRoll";
            this.gc_ValoreRoll.Name = "gc_ValoreRoll";
            this.gc_ValoreRoll.Visible = false;
            // 
            // idComponenteDataGridViewTextBoxColumn
            // 
            this.idComponenteDataGridViewTextBoxColumn.DataPropertyName = "IdComponente";
            this.idComponenteDataGridViewTextBoxColumn.HeaderText = "IdComponente";
            this.idComponenteDataGridViewTextBoxColumn.Name = "idComponenteDataGridViewTextBoxColumn";
            this.idComponenteDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataInsDataGridViewTextBoxColumn
            // 
            this.dataInsDataGridViewTextBoxColumn.DataPropertyName = "DataIns";
            this.dataInsDataGridViewTextBoxColumn.HeaderText = "DataIns";
            this.dataInsDataGridViewTextBoxColumn.Name = "dataInsDataGridViewTextBoxColumn";
            this.dataInsDataGridViewTextBoxColumn.Visible = false;
            // 
            // valoreCanaliDataGridViewTextBoxColumn
            // 
            this.valoreCanaliDataGridViewTextBoxColumn.DataPropertyName = "ValoreCanali";
            this.valoreCanaliDataGridViewTextBoxColumn.HeaderText = "ValoreCanali";
            this.valoreCanaliDataGridViewTextBoxColumn.Name = "valoreCanaliDataGridViewTextBoxColumn";
            this.valoreCanaliDataGridViewTextBoxColumn.Visible = false;
            // 
            // prioritaDataGridViewTextBoxColumn
            // 
            this.prioritaDataGridViewTextBoxColumn.DataPropertyName = "Priorita";
            this.prioritaDataGridViewTextBoxColumn.HeaderText = "Priorita";
            this.prioritaDataGridViewTextBoxColumn.Name = "prioritaDataGridViewTextBoxColumn";
            this.prioritaDataGridViewTextBoxColumn.Visible = false;
            // 
            // gc_IdUtente
            // 
            this.gc_IdUtente.DataPropertyName = "IdUtente";
            this.gc_IdUtente.HeaderText = "IdUtente";
            this.gc_IdUtente.Name = "gc_IdUtente";
            this.gc_IdUtente.Visible = false;
            // 
            // bsMasterKeys
            // 
            this.bsMasterKeys.DataMember = "tMasterKeys";
            this.bsMasterKeys.DataSource = this.dsPPC2;
            // 
            // panCOM_Val
            // 
            this.panCOM_Val.Controls.Add(this.btn_CheckVersion);
            this.panCOM_Val.Controls.Add(this.bt_Apply);
            this.panCOM_Val.Controls.Add(this.gb_optVal);
            this.panCOM_Val.Controls.Add(this.gb_optCOM);
            this.panCOM_Val.Controls.Add(this.gbLanguage);
            this.panCOM_Val.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panCOM_Val.Location = new System.Drawing.Point(0, 0);
            this.panCOM_Val.Name = "panCOM_Val";
            this.panCOM_Val.Size = new System.Drawing.Size(991, 456);
            this.panCOM_Val.TabIndex = 16;
            this.panCOM_Val.Visible = false;
            // 
            // btn_CheckVersion
            // 
            this.btn_CheckVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_CheckVersion.Location = new System.Drawing.Point(118, 336);
            this.btn_CheckVersion.Name = "btn_CheckVersion";
            this.btn_CheckVersion.Size = new System.Drawing.Size(368, 28);
            this.btn_CheckVersion.TabIndex = 16;
            this.btn_CheckVersion.Text = "Controlla disponibilità aggiornamenti";
            this.btn_CheckVersion.UseVisualStyleBackColor = true;
            this.btn_CheckVersion.Click += new System.EventHandler(this.btn_CheckVersion_Click);
            // 
            // gbLanguage
            // 
            this.gbLanguage.Controls.Add(this.rbHU);
            this.gbLanguage.Controls.Add(this.rbIT);
            this.gbLanguage.Controls.Add(this.rbDE);
            this.gbLanguage.Controls.Add(this.rbFR);
            this.gbLanguage.Controls.Add(this.rbES);
            this.gbLanguage.Controls.Add(this.rbPT);
            this.gbLanguage.Controls.Add(this.rbEN);
            this.gbLanguage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbLanguage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbLanguage.Location = new System.Drawing.Point(0, 0);
            this.gbLanguage.Name = "gbLanguage";
            this.gbLanguage.Size = new System.Drawing.Size(991, 209);
            this.gbLanguage.TabIndex = 15;
            this.gbLanguage.TabStop = false;
            this.gbLanguage.Text = "SelezioneLingua";
            // 
            // rbHU
            // 
            this.rbHU.AutoSize = true;
            this.rbHU.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbHU.Image = global::ZEN_Manager.Properties.Resources.Hungary;
            this.rbHU.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbHU.Location = new System.Drawing.Point(6, 181);
            this.rbHU.Name = "rbHU";
            this.rbHU.Size = new System.Drawing.Size(88, 20);
            this.rbHU.TabIndex = 6;
            this.rbHU.TabStop = true;
            this.rbHU.Text = "Magyar";
            this.rbHU.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbHU.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbHU.UseVisualStyleBackColor = true;
            this.rbHU.CheckedChanged += new System.EventHandler(this.rbHU_CheckedChanged);
            // 
            // rbIT
            // 
            this.rbIT.AutoSize = true;
            this.rbIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbIT.Image = global::ZEN_Manager.Properties.Resources.Italy;
            this.rbIT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbIT.Location = new System.Drawing.Point(6, 51);
            this.rbIT.Name = "rbIT";
            this.rbIT.Size = new System.Drawing.Size(85, 20);
            this.rbIT.TabIndex = 5;
            this.rbIT.TabStop = true;
            this.rbIT.Text = "Italiano";
            this.rbIT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbIT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbIT.UseVisualStyleBackColor = true;
            this.rbIT.CheckedChanged += new System.EventHandler(this.rbIT_CheckedChanged);
            // 
            // rbDE
            // 
            this.rbDE.AutoSize = true;
            this.rbDE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDE.Image = global::ZEN_Manager.Properties.Resources.Germany;
            this.rbDE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbDE.Location = new System.Drawing.Point(6, 77);
            this.rbDE.Name = "rbDE";
            this.rbDE.Size = new System.Drawing.Size(91, 20);
            this.rbDE.TabIndex = 4;
            this.rbDE.TabStop = true;
            this.rbDE.Text = "Deutsch";
            this.rbDE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbDE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbDE.UseVisualStyleBackColor = true;
            this.rbDE.CheckedChanged += new System.EventHandler(this.rbDE_CheckedChanged);
            // 
            // rbFR
            // 
            this.rbFR.AutoSize = true;
            this.rbFR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFR.Image = global::ZEN_Manager.Properties.Resources.France;
            this.rbFR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbFR.Location = new System.Drawing.Point(6, 103);
            this.rbFR.Name = "rbFR";
            this.rbFR.Size = new System.Drawing.Size(94, 20);
            this.rbFR.TabIndex = 3;
            this.rbFR.TabStop = true;
            this.rbFR.Text = "Français";
            this.rbFR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbFR.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbFR.UseVisualStyleBackColor = true;
            this.rbFR.CheckedChanged += new System.EventHandler(this.rbFR_CheckedChanged);
            // 
            // rbES
            // 
            this.rbES.AutoSize = true;
            this.rbES.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbES.Image = global::ZEN_Manager.Properties.Resources.Spain;
            this.rbES.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbES.Location = new System.Drawing.Point(6, 129);
            this.rbES.Name = "rbES";
            this.rbES.Size = new System.Drawing.Size(92, 20);
            this.rbES.TabIndex = 2;
            this.rbES.TabStop = true;
            this.rbES.Text = "Español";
            this.rbES.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbES.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbES.UseVisualStyleBackColor = true;
            this.rbES.CheckedChanged += new System.EventHandler(this.rbES_CheckedChanged);
            // 
            // rbPT
            // 
            this.rbPT.AutoSize = true;
            this.rbPT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPT.Image = global::ZEN_Manager.Properties.Resources.Portugal;
            this.rbPT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbPT.Location = new System.Drawing.Point(6, 155);
            this.rbPT.Name = "rbPT";
            this.rbPT.Size = new System.Drawing.Size(103, 20);
            this.rbPT.TabIndex = 1;
            this.rbPT.TabStop = true;
            this.rbPT.Text = "Português";
            this.rbPT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbPT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbPT.UseVisualStyleBackColor = true;
            this.rbPT.CheckedChanged += new System.EventHandler(this.rbPT_CheckedChanged);
            // 
            // rbEN
            // 
            this.rbEN.AutoSize = true;
            this.rbEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbEN.Image = global::ZEN_Manager.Properties.Resources.United_Kingdom;
            this.rbEN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbEN.Location = new System.Drawing.Point(6, 25);
            this.rbEN.Name = "rbEN";
            this.rbEN.Size = new System.Drawing.Size(86, 20);
            this.rbEN.TabIndex = 0;
            this.rbEN.TabStop = true;
            this.rbEN.Text = "English";
            this.rbEN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbEN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbEN.UseVisualStyleBackColor = true;
            this.rbEN.CheckedChanged += new System.EventHandler(this.rbEN_CheckedChanged);
            // 
            // btnSystemOptions
            // 
            this.btnSystemOptions.BackColor = System.Drawing.Color.Transparent;
            this.btnSystemOptions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSystemOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSystemOptions.Location = new System.Drawing.Point(3, 235);
            this.btnSystemOptions.Name = "btnSystemOptions";
            this.btnSystemOptions.Size = new System.Drawing.Size(111, 70);
            this.btnSystemOptions.TabIndex = 18;
            this.btnSystemOptions.Text = "Opzioni di sistema";
            this.btnSystemOptions.UseVisualStyleBackColor = false;
            this.btnSystemOptions.Click += new System.EventHandler(this.btnSystemOptions_Click);
            // 
            // btnHome
            // 
            this.btnHome.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnHome.BackgroundImage = global::ZEN_Manager.Properties.Resources.Home48;
            this.btnHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnHome.FlatAppearance.BorderSize = 0;
            this.btnHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHome.Location = new System.Drawing.Point(28, 475);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(60, 60);
            this.btnHome.TabIndex = 21;
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // panRadioInstr
            // 
            this.panRadioInstr.BackgroundImage = global::ZEN_Manager.Properties.Resources.RadioReadInstr;
            this.panRadioInstr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tlpTools.SetColumnSpan(this.panRadioInstr, 2);
            this.panRadioInstr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panRadioInstr.Location = new System.Drawing.Point(396, 465);
            this.panRadioInstr.Name = "panRadioInstr";
            this.panRadioInstr.Size = new System.Drawing.Size(243, 81);
            this.panRadioInstr.TabIndex = 22;
            this.panRadioInstr.Visible = false;
            // 
            // btnUserAdministration
            // 
            this.btnUserAdministration.BackColor = System.Drawing.Color.Transparent;
            this.btnUserAdministration.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnUserAdministration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUserAdministration.Location = new System.Drawing.Point(3, 4);
            this.btnUserAdministration.Name = "btnUserAdministration";
            this.btnUserAdministration.Size = new System.Drawing.Size(111, 70);
            this.btnUserAdministration.TabIndex = 23;
            this.btnUserAdministration.Text = "Utenti";
            this.btnUserAdministration.UseVisualStyleBackColor = false;
            this.btnUserAdministration.Click += new System.EventHandler(this.btnUserAdministration_Click);
            // 
            // btnGestioneTecnici
            // 
            this.btnGestioneTecnici.BackColor = System.Drawing.Color.Transparent;
            this.btnGestioneTecnici.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnGestioneTecnici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGestioneTecnici.Location = new System.Drawing.Point(3, 81);
            this.btnGestioneTecnici.Name = "btnGestioneTecnici";
            this.btnGestioneTecnici.Size = new System.Drawing.Size(111, 70);
            this.btnGestioneTecnici.TabIndex = 24;
            this.btnGestioneTecnici.Text = "Tecnici";
            this.btnGestioneTecnici.UseVisualStyleBackColor = false;
            this.btnGestioneTecnici.Click += new System.EventHandler(this.btnGestioneTecnici_Click);
            // 
            // tsTools
            // 
            this.tsTools.BackColor = System.Drawing.Color.Transparent;
            this.tlpTools.SetColumnSpan(this.tsTools, 5);
            this.tsTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBack,
            this.btnDel,
            this.btnEnableRead});
            this.tsTools.Location = new System.Drawing.Point(700, 458);
            this.tsTools.Name = "tsTools";
            this.tsTools.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsTools.Size = new System.Drawing.Size(414, 91);
            this.tsTools.TabIndex = 20;
            this.tsTools.Text = "toolStrip1";
            this.tsTools.Visible = false;
            // 
            // btnBack
            // 
            this.btnBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBack.Image = global::ZEN_Manager.Properties.Resources.Back48;
            this.btnBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBack.Margin = new System.Windows.Forms.Padding(5);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(52, 81);
            this.btnBack.Text = "toolStripButton1";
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
            this.btnDel.Size = new System.Drawing.Size(52, 81);
            this.btnDel.Text = "toolStripButton2";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEnableRead
            // 
            this.btnEnableRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEnableRead.Image = global::ZEN_Manager.Properties.Resources.DisabledRadioRead48;
            this.btnEnableRead.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEnableRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEnableRead.Margin = new System.Windows.Forms.Padding(5);
            this.btnEnableRead.Name = "btnEnableRead";
            this.btnEnableRead.Size = new System.Drawing.Size(52, 81);
            this.btnEnableRead.Text = "toolStripButton1";
            this.btnEnableRead.Click += new System.EventHandler(this.btnEnableRead_Click);
            // 
            // btnBackupDB
            // 
            this.btnBackupDB.BackColor = System.Drawing.Color.Transparent;
            this.btnBackupDB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnBackupDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackupDB.Location = new System.Drawing.Point(3, 312);
            this.btnBackupDB.Name = "btnBackupDB";
            this.btnBackupDB.Size = new System.Drawing.Size(111, 70);
            this.btnBackupDB.TabIndex = 25;
            this.btnBackupDB.Text = "backup db";
            this.btnBackupDB.UseVisualStyleBackColor = false;
            this.btnBackupDB.Click += new System.EventHandler(this.btnBackupDB_Click);
            // 
            // btnRestoreDB
            // 
            this.btnRestoreDB.BackColor = System.Drawing.Color.Transparent;
            this.btnRestoreDB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnRestoreDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestoreDB.Location = new System.Drawing.Point(3, 389);
            this.btnRestoreDB.Name = "btnRestoreDB";
            this.btnRestoreDB.Size = new System.Drawing.Size(111, 70);
            this.btnRestoreDB.TabIndex = 26;
            this.btnRestoreDB.Text = "restore db";
            this.btnRestoreDB.UseVisualStyleBackColor = false;
            this.btnRestoreDB.Click += new System.EventHandler(this.btnRestoreDB_Click);
            // 
            // ta_tMasterKeys
            // 
            this.ta_tMasterKeys.ClearBeforeFill = true;
            // 
            // spZEN
            // 
            this.spZEN.BaudRate = 19200;
            this.spZEN.ReadTimeout = 1500;
            // 
            // tmr_CheckRead
            // 
            this.tmr_CheckRead.Tick += new System.EventHandler(this.tmr_CheckRead_Tick);
            // 
            // bsvRadio
            // 
            this.bsvRadio.DataMember = "vRadio";
            this.bsvRadio.DataSource = this.dsListe;
            // 
            // ta_vRadio
            // 
            this.ta_vRadio.ClearBeforeFill = true;
            // 
            // frmOpzioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 549);
            this.Controls.Add(this.tlpTools);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOpzioni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Opzioni";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmOpzioni_FormClosed);
            this.Load += new System.EventHandler(this.frmOpzioni_Load);
            this.gb_optimp.ResumeLayout(false);
            this.gb_optimp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOpzioni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListe)).EndInit();
            this.gb_optVal.ResumeLayout(false);
            this.gb_optCOM.ResumeLayout(false);
            this.tlpTools.ResumeLayout(false);
            this.tlpTools.PerformLayout();
            this.pan0Container.ResumeLayout(false);
            this.panMasterKeys.ResumeLayout(false);
            this.tlpMKGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMasterKeys)).EndInit();
            this.panCOM_Val.ResumeLayout(false);
            this.gbLanguage.ResumeLayout(false);
            this.gbLanguage.PerformLayout();
            this.tsTools.ResumeLayout(false);
            this.tsTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsvRadio)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gb_optimp;
        private System.Windows.Forms.Label lb_CAP;
        private System.Windows.Forms.TextBox Cap;
        private System.Windows.Forms.ComboBox IdComune;
        private System.Windows.Forms.Label lb_IdComune;
        private System.Windows.Forms.Label lb_Provincia;
        private System.Windows.Forms.TextBox Stato;
        private System.Windows.Forms.TextBox Provincia;
        private System.Windows.Forms.Label lb_Stato;
        private System.Windows.Forms.Button bt_NewCom;
        private System.Windows.Forms.BindingSource bsOpzioni;
        private System.Windows.Forms.Button bt_ClearCom;
        private System.Windows.Forms.Label lb_CittaImpianto;
        private System.Windows.Forms.TextBox Citta;
        private System.Windows.Forms.GroupBox gb_optVal;
        private System.Windows.Forms.Button bt_ClearVal;
        private System.Windows.Forms.Button bt_NewVal;
        private System.Windows.Forms.ComboBox Valuta;
        private System.Windows.Forms.Button bt_Cancel;
        private System.Windows.Forms.Button bt_Apply;
        private ZEN_Manager.Data.dsListe dsListe;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vValute ta_vValute;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vComuni ta_vComuni;
        private System.Windows.Forms.GroupBox gb_optCOM;
        private System.Windows.Forms.ComboBox COM;
        private ZEN_Manager.Data.dsPPC2TableAdapters.ta_Opzioni ta_Opzioni;
        private ZEN_Manager.Data.dsPPC2 dsPPC2;
        private System.Windows.Forms.TableLayoutPanel tlpTools;
        private System.Windows.Forms.Panel panCOM_Val;
        private System.Windows.Forms.Panel pan0Container;
        private System.Windows.Forms.Button btnSystemOptions;
        private System.Windows.Forms.Panel panMasterKeys;
        private System.Windows.Forms.ToolStrip tsTools;
        private System.Windows.Forms.ToolStripButton btnBack;
        private System.Windows.Forms.ToolStripButton btnDel;
        private System.Windows.Forms.DataGridView dgvMK;
        private System.Windows.Forms.BindingSource bsMasterKeys;
        private ZEN_Manager.Data.dsPPC2TableAdapters.ta_tMasterKeys ta_tMasterKeys;
        private System.Windows.Forms.ToolStripButton btnEnableRead;
        private System.IO.Ports.SerialPort spZEN;
        private System.Windows.Forms.Timer tmr_CheckRead;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.TableLayoutPanel tlpMKGrid;
        private System.Windows.Forms.Panel panRadioInstr;
        private System.Windows.Forms.BindingSource bsvRadio;
        private ZEN_Manager.Data.dsListeTableAdapters.ta_vRadio ta_vRadio;
        private System.Windows.Forms.Button btnUserAdministration;
        private System.Windows.Forms.Button btnGestioneTecnici;
        private System.Windows.Forms.GroupBox gbLanguage;
        private System.Windows.Forms.RadioButton rbEN;
        private System.Windows.Forms.RadioButton rbIT;
        private System.Windows.Forms.RadioButton rbDE;
        private System.Windows.Forms.RadioButton rbFR;
        private System.Windows.Forms.RadioButton rbES;
        private System.Windows.Forms.RadioButton rbPT;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_CodiceRadio;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_IdProgressivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_ConfigCanali;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_DatiUtente;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_NoteRadio;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_IdCatalogo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_IdMasterKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_ValoreRoll;
        private System.Windows.Forms.DataGridViewTextBoxColumn idComponenteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataInsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valoreCanaliDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn prioritaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_IdUtente;
        private System.Windows.Forms.Button btnRegisterMasterKey;
        private System.Windows.Forms.SaveFileDialog sfd1;
        private System.Windows.Forms.OpenFileDialog ofd1;
        private System.Windows.Forms.Button btnBackupDB;
        private System.Windows.Forms.Button btnRestoreDB;
        private System.Windows.Forms.RadioButton rbHU;
        private System.Windows.Forms.Button btn_CheckVersion;
    }
}
