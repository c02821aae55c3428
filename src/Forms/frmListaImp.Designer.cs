using System;
namespace ZEN_Manager.Forms
{
	public partial class frmListaImp : global::System.Windows.Forms.Form
	{
		void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ZEN_Manager.Forms.frmListaImp));
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new global::System.Windows.Forms.DataGridViewCellStyle();
			this.NoteImpianto = new global::System.Windows.Forms.TextBox();
			this.bsImp = new global::System.Windows.Forms.BindingSource(this.components);
			this.dsPPC2 = new ZEN_Manager.Data.dsPPC2();
			this.lb_NoteImpianto = new global::System.Windows.Forms.Label();
			this.DataInstallazione = new global::System.Windows.Forms.DateTimePicker();
			this.lb_DataInstallazione = new global::System.Windows.Forms.Label();
			this.lb_EmailContatto = new global::System.Windows.Forms.Label();
			this.EmailContatto = new global::System.Windows.Forms.TextBox();
			this.Telefono1Contatto = new global::System.Windows.Forms.TextBox();
			this.lb_Telefono1Contatto = new global::System.Windows.Forms.Label();
			this.lb_ReferenteImpianto = new global::System.Windows.Forms.Label();
			this.tsComp = new global::System.Windows.Forms.ToolStrip();
			this.tsb_NewComp = new global::System.Windows.Forms.ToolStripButton();
			this.tsb_EditComp = new global::System.Windows.Forms.ToolStripButton();
			this.tsb_CancComp = new global::System.Windows.Forms.ToolStripButton();
			this.tsb_DelComp = new global::System.Windows.Forms.ToolStripButton();
			this.tsb_SaveComp = new global::System.Windows.Forms.ToolStripButton();
			this.tssep2 = new global::System.Windows.Forms.ToolStripSeparator();
			this.tsb_OpenCat = new global::System.Windows.Forms.ToolStripButton();
			this.dgvComp = new global::System.Windows.Forms.DataGridView();
			this.gc_IdCatalogo = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dsListe = new ZEN_Manager.Data.dsListe();
			this.gc_MarcaComponente = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gc_TipoComponente = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gc_SerialNumber = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gc_DataInstallazione = new CalendarColumn();
			this.gc_NoteComponente = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gc_Memoria = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.search_comp = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.search_modello = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gc_IdImpianto = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gc_IdComponente = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gc_ControlWord = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gc_MakerCustom = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gc_Password = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gc_ProgressivoID = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gc_NomeFile = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bsComp = new global::System.Windows.Forms.BindingSource(this.components);
			this.bNavComp = new global::System.Windows.Forms.BindingNavigator(this.components);
			this.tsCountComp = new global::System.Windows.Forms.ToolStripLabel();
			this.tsFirstComp = new global::System.Windows.Forms.ToolStripButton();
			this.tsPrevComp = new global::System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator = new global::System.Windows.Forms.ToolStripSeparator();
			this.tsCurrComp = new global::System.Windows.Forms.ToolStripTextBox();
			this.bindingNavigatorSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
			this.tsNextComp = new global::System.Windows.Forms.ToolStripButton();
			this.tsLastComp = new global::System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
			this.bsCat = new global::System.Windows.Forms.BindingSource(this.components);
			this.tsInt = new global::System.Windows.Forms.ToolStrip();
			this.tsb_NewInt = new global::System.Windows.Forms.ToolStripButton();
			this.tsb_EditInt = new global::System.Windows.Forms.ToolStripButton();
			this.tsb_CancInt = new global::System.Windows.Forms.ToolStripButton();
			this.tsb_DelInt = new global::System.Windows.Forms.ToolStripButton();
			this.tsb_SaveInt = new global::System.Windows.Forms.ToolStripButton();
			this.tssep3 = new global::System.Windows.Forms.ToolStripSeparator();
			this.tsb_Tecn = new global::System.Windows.Forms.ToolStripButton();
			this.tsb_Val = new global::System.Windows.Forms.ToolStripButton();
			this.dgvInt = new global::System.Windows.Forms.DataGridView();
			this.gci_IdTecnico = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
			this.gci_Valuta = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
			this.gci_InGaranzia = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.gci_IdInt = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gci_IdImpianto = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gci_DataInt = new CalendarColumn();
			this.gci_TipoInt = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gci_MotivoInt = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gci_CostoInt = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gci_NoteInt = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bsInt = new global::System.Windows.Forms.BindingSource(this.components);
			this.bNavInt = new global::System.Windows.Forms.BindingNavigator(this.components);
			this.tsCountInt = new global::System.Windows.Forms.ToolStripLabel();
			this.tsFirstInt = new global::System.Windows.Forms.ToolStripButton();
			this.tsPrevInt = new global::System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
			this.tsCurrInt = new global::System.Windows.Forms.ToolStripTextBox();
			this.toolStripSeparator3 = new global::System.Windows.Forms.ToolStripSeparator();
			this.tsNextInt = new global::System.Windows.Forms.ToolStripButton();
			this.tsLastInt = new global::System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new global::System.Windows.Forms.ToolStripSeparator();
			this.bsUsers = new global::System.Windows.Forms.BindingSource(this.components);
			this.ReferenteImpianto = new global::System.Windows.Forms.TextBox();
			this.ta_Impianti = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Impianti();
			this.tbcImpList = new global::System.Windows.Forms.TabControl();
			this.ImpMap = new global::System.Windows.Forms.TabPage();
			this.webBro = new global::System.Windows.Forms.WebBrowser();
			this.ImpList = new global::System.Windows.Forms.TabPage();
			this.lvImpianti = new global::System.Windows.Forms.ListView();
			this.lc_IdImpianto = new global::System.Windows.Forms.ColumnHeader();
			this.lc_NomeImpianto = new global::System.Windows.Forms.ColumnHeader();
			this.lc_CittaImpianto = new global::System.Windows.Forms.ColumnHeader();
			this.IdComune = new global::System.Windows.Forms.TextBox();
			this.btDelGest = new global::System.Windows.Forms.Button();
			this.lb_IdUtente = new global::System.Windows.Forms.Label();
			this.IdUtente = new global::System.Windows.Forms.ComboBox();
			this.lb_CittaImpianto = new global::System.Windows.Forms.Label();
			this.CittaImpianto = new global::System.Windows.Forms.TextBox();
			this.lb_Stato = new global::System.Windows.Forms.Label();
			this.Stato = new global::System.Windows.Forms.TextBox();
			this.lb_CAP = new global::System.Windows.Forms.Label();
			this.Cap = new global::System.Windows.Forms.TextBox();
			this.lb_Provincia = new global::System.Windows.Forms.Label();
			this.Provincia = new global::System.Windows.Forms.TextBox();
			this.lb_IdComune = new global::System.Windows.Forms.Label();
			this.Indirizzo2Impianto = new global::System.Windows.Forms.TextBox();
			this.Indirizzo1Impianto = new global::System.Windows.Forms.TextBox();
			this.lb_Indirizzo1Impianto = new global::System.Windows.Forms.Label();
			this.NomeImpianto = new global::System.Windows.Forms.TextBox();
			this.lb_NomeImpianto = new global::System.Windows.Forms.Label();
			this.tsImp = new global::System.Windows.Forms.ToolStrip();
			this.tsb_NewImp = new global::System.Windows.Forms.ToolStripButton();
			this.tsb_EditImp = new global::System.Windows.Forms.ToolStripButton();
			this.tsb_CancImp = new global::System.Windows.Forms.ToolStripButton();
			this.tsb_DelImp = new global::System.Windows.Forms.ToolStripButton();
			this.tsb_SaveImp = new global::System.Windows.Forms.ToolStripButton();
			this.tssep1 = new global::System.Windows.Forms.ToolStripSeparator();
			this.tstb_SearchImp = new global::System.Windows.Forms.ToolStripTextBox();
			this.tsb_SearchImp = new global::System.Windows.Forms.ToolStripButton();
			this.tsb_DelSrcImp = new global::System.Windows.Forms.ToolStripButton();
			this.tsb_refresh = new global::System.Windows.Forms.ToolStripButton();
			this.tsb_ResetZoom = new global::System.Windows.Forms.ToolStripButton();
			this.ta_Interventi = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Interventi();
			this.ta_Opzioni = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Opzioni();
			this.tooltipImp = new global::System.Windows.Forms.ToolTip(this.components);
			this.ta_vUsers = new ZEN_Manager.Data.dsListeTableAdapters.ta_vUsers();
			this.ta_vComuni = new ZEN_Manager.Data.dsListeTableAdapters.ta_vComuni();
			this.ta_vValute = new ZEN_Manager.Data.dsListeTableAdapters.ta_vValute();
			this.ta_vTecnici = new ZEN_Manager.Data.dsListeTableAdapters.ta_vTecnici();
			this.ta_Comp = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Comp();
			this.bsCoords = new global::System.Windows.Forms.BindingSource(this.components);
			this.ta_vImpCoords = new ZEN_Manager.Data.dsListeTableAdapters.ta_vImpCoords();
			this.ta_vImpCoordsFULL = new ZEN_Manager.Data.dsListeTableAdapters.ta_vImpCoordsFULL();
			this.ta_vComp = new ZEN_Manager.Data.dsListeTableAdapters.ta_vComp();
			this.bsCompXCount = new global::System.Windows.Forms.BindingSource(this.components);
			this.ta_Componenti = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Componenti();
			this.tlpImpianti = new global::System.Windows.Forms.TableLayoutPanel();
			this.pan0_0_0Imp = new global::System.Windows.Forms.Panel();
			this.pan0_2_0ImpCompInt = new global::System.Windows.Forms.Panel();
			this.pan0_2_1DatiImp = new global::System.Windows.Forms.Panel();
			this.tlp0_2_1 = new global::System.Windows.Forms.TableLayoutPanel();
			this.lb_Indirizzo2Impianto = new global::System.Windows.Forms.Label();
			this.tlpGestore = new global::System.Windows.Forms.TableLayoutPanel();
			this.BTCode = new global::System.Windows.Forms.TextBox();
			this.lb_BTCode = new global::System.Windows.Forms.Label();
			this.pan0_2_3Comp = new global::System.Windows.Forms.Panel();
			this.pan0_2_2Int = new global::System.Windows.Forms.Panel();
			this.tlpImpBasicInfo = new global::System.Windows.Forms.TableLayoutPanel();
			this.Addr01 = new global::System.Windows.Forms.Label();
			this.Addr02 = new global::System.Windows.Forms.Label();
			this.pan0_1_0MapList = new global::System.Windows.Forms.Panel();
			this.btnExpandMap = new global::System.Windows.Forms.Button();
			this.btnCreateEditImp = new global::System.Windows.Forms.Button();
			this.btnIntRegister = new global::System.Windows.Forms.Button();
			this.btnCompCat = new global::System.Windows.Forms.Button();
			this.tsImpianti = new global::System.Windows.Forms.ToolStrip();
			this.btnBack = new global::System.Windows.Forms.ToolStripButton();
			this.btnSave = new global::System.Windows.Forms.ToolStripButton();
			this.btnDel = new global::System.Windows.Forms.ToolStripButton();
			this.btnEdit = new global::System.Windows.Forms.ToolStripButton();
			this.btnNew = new global::System.Windows.Forms.ToolStripButton();
			this.btnDiagnostic = new global::System.Windows.Forms.ToolStripButton();
			this.btnEditCoords = new global::System.Windows.Forms.ToolStripButton();
			this.btnComp = new global::System.Windows.Forms.ToolStripButton();
			this.btnInt = new global::System.Windows.Forms.ToolStripButton();
			this.btnHome = new global::System.Windows.Forms.Button();
			this.calendarColumn1 = new CalendarColumn();
			this.calendarColumn2 = new CalendarColumn();
			this.dataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.calendarColumn3 = new CalendarColumn();
			this.dataGridViewTextBoxColumn4 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn5 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn6 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn7 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn8 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn9 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn10 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn11 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn12 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn13 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn14 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn15 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.calendarColumn4 = new CalendarColumn();
			this.dataGridViewTextBoxColumn16 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn17 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn18 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn19 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			((global::System.ComponentModel.ISupportInitialize)(this.bsImp)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dsPPC2)).BeginInit();
			this.tsComp.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.dgvComp)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dsListe)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bsComp)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bNavComp)).BeginInit();
			this.bNavComp.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.bsCat)).BeginInit();
			this.tsInt.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.dgvInt)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bsInt)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bNavInt)).BeginInit();
			this.bNavInt.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.bsUsers)).BeginInit();
			this.tbcImpList.SuspendLayout();
			this.ImpMap.SuspendLayout();
			this.ImpList.SuspendLayout();
			this.tsImp.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.bsCoords)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bsCompXCount)).BeginInit();
			this.tlpImpianti.SuspendLayout();
			this.pan0_0_0Imp.SuspendLayout();
			this.pan0_2_0ImpCompInt.SuspendLayout();
			this.pan0_2_1DatiImp.SuspendLayout();
			this.tlp0_2_1.SuspendLayout();
			this.tlpGestore.SuspendLayout();
			this.pan0_2_3Comp.SuspendLayout();
			this.pan0_2_2Int.SuspendLayout();
			this.tlpImpBasicInfo.SuspendLayout();
			this.pan0_1_0MapList.SuspendLayout();
			this.tsImpianti.SuspendLayout();
			this.SuspendLayout();
			// 
			// NoteImpianto
			// 
			this.tlp0_2_1.SetColumnSpan(this.NoteImpianto, 3);
			this.NoteImpianto.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bsImp, "NoteImpianto", true));
			this.NoteImpianto.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.NoteImpianto.Location = new global::System.Drawing.Point(3, 307);
			this.NoteImpianto.Multiline = true;
			this.NoteImpianto.Name = "NoteImpianto";
			this.tlp0_2_1.SetRowSpan(this.NoteImpianto, 3);
			this.NoteImpianto.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
			this.NoteImpianto.Size = new global::System.Drawing.Size(582, 81);
			this.NoteImpianto.TabIndex = 17;
			// 
			// bsImp
			// 
			this.bsImp.DataMember = "tImpianti";
			this.bsImp.DataSource = this.dsPPC2;
			// 
			// dsPPC2
			// 
			this.dsPPC2.DataSetName = "dsPPC2";
			this.dsPPC2.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// lb_NoteImpianto
			// 
			this.lb_NoteImpianto.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.lb_NoteImpianto.AutoSize = true;
			this.lb_NoteImpianto.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_NoteImpianto.Location = new global::System.Drawing.Point(3, 284);
			this.lb_NoteImpianto.Name = "lb_NoteImpianto";
			this.lb_NoteImpianto.Size = new global::System.Drawing.Size(41, 16);
			this.lb_NoteImpianto.TabIndex = 29;
			this.lb_NoteImpianto.Text = "Note";
			// 
			// DataInstallazione
			// 
			this.DataInstallazione.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bsImp, "DataInstallazione", true));
			this.DataInstallazione.DataBindings.Add(new global::System.Windows.Forms.Binding("Value", this.bsImp, "DataInstallazione", true));
			this.DataInstallazione.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.DataInstallazione.Location = new global::System.Drawing.Point(395, 27);
			this.DataInstallazione.Name = "DataInstallazione";
			this.DataInstallazione.Size = new global::System.Drawing.Size(190, 20);
			this.DataInstallazione.TabIndex = 16;
			// 
			// lb_DataInstallazione
			// 
			this.lb_DataInstallazione.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.lb_DataInstallazione.AutoSize = true;
			this.lb_DataInstallazione.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_DataInstallazione.Location = new global::System.Drawing.Point(395, 4);
			this.lb_DataInstallazione.Name = "lb_DataInstallazione";
			this.lb_DataInstallazione.Size = new global::System.Drawing.Size(132, 16);
			this.lb_DataInstallazione.TabIndex = 27;
			this.lb_DataInstallazione.Text = "Data Installazione";
			// 
			// lb_EmailContatto
			// 
			this.lb_EmailContatto.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.lb_EmailContatto.AutoSize = true;
			this.lb_EmailContatto.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_EmailContatto.Location = new global::System.Drawing.Point(3, 4);
			this.lb_EmailContatto.Name = "lb_EmailContatto";
			this.lb_EmailContatto.Size = new global::System.Drawing.Size(108, 16);
			this.lb_EmailContatto.TabIndex = 25;
			this.lb_EmailContatto.Text = "Email Contatto";
			// 
			// EmailContatto
			// 
			this.tlp0_2_1.SetColumnSpan(this.EmailContatto, 2);
			this.EmailContatto.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bsImp, "EmailContatto", true));
			this.EmailContatto.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.EmailContatto.Location = new global::System.Drawing.Point(3, 27);
			this.EmailContatto.MaxLength = 150;
			this.EmailContatto.Name = "EmailContatto";
			this.EmailContatto.Size = new global::System.Drawing.Size(386, 20);
			this.EmailContatto.TabIndex = 15;
			// 
			// Telefono1Contatto
			// 
			this.Telefono1Contatto.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bsImp, "Telefono1Contatto", true));
			this.Telefono1Contatto.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.Telefono1Contatto.Location = new global::System.Drawing.Point(297, 69);
			this.Telefono1Contatto.MaxLength = 20;
			this.Telefono1Contatto.Name = "Telefono1Contatto";
			this.Telefono1Contatto.Size = new global::System.Drawing.Size(288, 20);
			this.Telefono1Contatto.TabIndex = 13;
			// 
			// lb_Telefono1Contatto
			// 
			this.lb_Telefono1Contatto.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.lb_Telefono1Contatto.AutoSize = true;
			this.lb_Telefono1Contatto.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_Telefono1Contatto.Location = new global::System.Drawing.Point(297, 47);
			this.lb_Telefono1Contatto.Name = "lb_Telefono1Contatto";
			this.lb_Telefono1Contatto.Size = new global::System.Drawing.Size(131, 16);
			this.lb_Telefono1Contatto.TabIndex = 20;
			this.lb_Telefono1Contatto.Text = "Telefono Contatto";
			// 
			// lb_ReferenteImpianto
			// 
			this.lb_ReferenteImpianto.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.lb_ReferenteImpianto.AutoSize = true;
			this.lb_ReferenteImpianto.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_ReferenteImpianto.Location = new global::System.Drawing.Point(3, 47);
			this.lb_ReferenteImpianto.Name = "lb_ReferenteImpianto";
			this.lb_ReferenteImpianto.Size = new global::System.Drawing.Size(76, 16);
			this.lb_ReferenteImpianto.TabIndex = 18;
			this.lb_ReferenteImpianto.Text = "Referente";
			// 
			// tsComp
			// 
			this.tsComp.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.tsb_NewComp,
				this.tsb_EditComp,
				this.tsb_CancComp,
				this.tsb_DelComp,
				this.tsb_SaveComp,
				this.tssep2,
				this.tsb_OpenCat});
			this.tsComp.Location = new global::System.Drawing.Point(0, 0);
			this.tsComp.Name = "tsComp";
			this.tsComp.Padding = new global::System.Windows.Forms.Padding(0, 0, 2, 0);
			this.tsComp.Size = new global::System.Drawing.Size(591, 25);
			this.tsComp.TabIndex = 18;
			this.tsComp.TabStop = true;
			this.tsComp.Visible = false;
			// 
			// tsb_NewComp
			// 
			this.tsb_NewComp.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_NewComp.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.plus_2x));
			this.tsb_NewComp.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_NewComp.Name = "tsb_NewComp";
			this.tsb_NewComp.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_NewComp.ToolTipText = "Nuovo Componente";
			this.tsb_NewComp.Click += new global::System.EventHandler(this.tsb_NewComp_Click);
			// 
			// tsb_EditComp
			// 
			this.tsb_EditComp.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_EditComp.Enabled = false;
			this.tsb_EditComp.Image = ((global::System.Drawing.Image)(resources.GetObject("tsb_EditComp.Image")));
			this.tsb_EditComp.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_EditComp.Name = "tsb_EditComp";
			this.tsb_EditComp.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_EditComp.ToolTipText = "Modifica Dati Componente";
			this.tsb_EditComp.Click += new global::System.EventHandler(this.tsb_EditComp_Click);
			// 
			// tsb_CancComp
			// 
			this.tsb_CancComp.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_CancComp.Enabled = false;
			this.tsb_CancComp.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.action_undo_2x));
			this.tsb_CancComp.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_CancComp.Name = "tsb_CancComp";
			this.tsb_CancComp.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_CancComp.ToolTipText = "Annulla modifiche componente";
			this.tsb_CancComp.Click += new global::System.EventHandler(this.tsb_CancComp_Click);
			// 
			// tsb_DelComp
			// 
			this.tsb_DelComp.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_DelComp.Enabled = false;
			this.tsb_DelComp.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.trash_2x));
			this.tsb_DelComp.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_DelComp.Name = "tsb_DelComp";
			this.tsb_DelComp.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_DelComp.ToolTipText = "Elimina Componente";
			this.tsb_DelComp.Click += new global::System.EventHandler(this.tsb_DelComp_Click);
			// 
			// tsb_SaveComp
			// 
			this.tsb_SaveComp.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_SaveComp.Enabled = false;
			this.tsb_SaveComp.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.Save));
			this.tsb_SaveComp.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_SaveComp.Name = "tsb_SaveComp";
			this.tsb_SaveComp.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_SaveComp.ToolTipText = "Salva Dati Componente";
			this.tsb_SaveComp.Click += new global::System.EventHandler(this.tsb_SaveComp_Click);
			// 
			// tssep2
			// 
			this.tssep2.Name = "tssep2";
			this.tssep2.Size = new global::System.Drawing.Size(6, 25);
			// 
			// tsb_OpenCat
			// 
			this.tsb_OpenCat.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_OpenCat.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.book_2x));
			this.tsb_OpenCat.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_OpenCat.Name = "tsb_OpenCat";
			this.tsb_OpenCat.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_OpenCat.ToolTipText = "Apri catalogo componenti";
			this.tsb_OpenCat.Click += new global::System.EventHandler(this.tsb_OpenCat_Click);
			// 
			// dgvComp
			// 
			this.dgvComp.AllowUserToAddRows = false;
			this.dgvComp.AllowUserToDeleteRows = false;
			this.dgvComp.AllowUserToOrderColumns = true;
			this.dgvComp.AutoGenerateColumns = false;
			this.dgvComp.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle1.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = global::System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = global::System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
			this.dgvComp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvComp.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvComp.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
				this.gc_IdCatalogo,
				this.gc_MarcaComponente,
				this.gc_TipoComponente,
				this.gc_SerialNumber,
				this.gc_DataInstallazione,
				this.gc_NoteComponente,
				this.gc_Memoria,
				this.search_comp,
				this.search_modello,
				this.gc_IdImpianto,
				this.gc_IdComponente,
				this.gc_ControlWord,
				this.gc_MakerCustom,
				this.gc_Password,
				this.gc_ProgressivoID,
				this.gc_NomeFile});
			this.dgvComp.DataSource = this.bsComp;
			dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = global::System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = global::System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
			this.dgvComp.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvComp.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.dgvComp.Location = new global::System.Drawing.Point(0, 0);
			this.dgvComp.Name = "dgvComp";
			this.dgvComp.Size = new global::System.Drawing.Size(588, 366);
			this.dgvComp.TabIndex = 19;
			this.dgvComp.ColumnHeaderMouseClick += new global::System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvComp_ColumnHeaderMouseClick);
			this.dgvComp.EditingControlShowing += new global::System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvComp_EditingControlShowing);
			this.dgvComp.RowEnter += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dgvComp_RowEnter);
			this.dgvComp.RowValidating += new global::System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvComp_RowValidating);
			this.dgvComp.SelectionChanged += new global::System.EventHandler(this.dgvComp_SelectionChanged);
			// 
			// gc_IdCatalogo
			// 
			this.gc_IdCatalogo.DataPropertyName = "IdCatalogo";
			this.gc_IdCatalogo.DataSource = this.dsListe;
			this.gc_IdCatalogo.DisplayMember = "vComp.ModelloComponente";
			this.gc_IdCatalogo.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
			this.gc_IdCatalogo.DisplayStyleForCurrentCellOnly = true;
			this.gc_IdCatalogo.DropDownWidth = 668;
			this.gc_IdCatalogo.HeaderText = "Modello*";
			this.gc_IdCatalogo.Name = "gc_IdCatalogo";
			this.gc_IdCatalogo.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
			this.gc_IdCatalogo.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.gc_IdCatalogo.ValueMember = "vComp.IdCatalogo";
			// 
			// dsListe
			// 
			this.dsListe.DataSetName = "dsListe";
			this.dsListe.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// gc_MarcaComponente
			// 
			this.gc_MarcaComponente.DataPropertyName = "MarcaComponente";
			this.gc_MarcaComponente.HeaderText = "Marca";
			this.gc_MarcaComponente.Name = "gc_MarcaComponente";
			this.gc_MarcaComponente.ReadOnly = true;
			// 
			// gc_TipoComponente
			// 
			this.gc_TipoComponente.DataPropertyName = "TipoComponente";
			this.gc_TipoComponente.HeaderText = "Tipo Componente";
			this.gc_TipoComponente.Name = "gc_TipoComponente";
			this.gc_TipoComponente.ReadOnly = true;
			this.gc_TipoComponente.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			// 
			// gc_SerialNumber
			// 
			this.gc_SerialNumber.DataPropertyName = "SerialNumber";
			this.gc_SerialNumber.HeaderText = "Serial Number";
			this.gc_SerialNumber.MaxInputLength = 16;
			this.gc_SerialNumber.Name = "gc_SerialNumber";
			// 
			// gc_DataInstallazione
			// 
			this.gc_DataInstallazione.DataPropertyName = "DataInstallazione";
			this.gc_DataInstallazione.HeaderText = "Data Installazione";
			this.gc_DataInstallazione.Name = "gc_DataInstallazione";
			this.gc_DataInstallazione.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
			this.gc_DataInstallazione.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// gc_NoteComponente
			// 
			this.gc_NoteComponente.DataPropertyName = "NoteComponente";
			this.gc_NoteComponente.HeaderText = "Annotazioni";
			this.gc_NoteComponente.MaxInputLength = 128;
			this.gc_NoteComponente.Name = "gc_NoteComponente";
			// 
			// gc_Memoria
			// 
			this.gc_Memoria.HeaderText = "Memoria";
			this.gc_Memoria.Name = "gc_Memoria";
			this.gc_Memoria.ReadOnly = true;
			this.gc_Memoria.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
			this.gc_Memoria.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.gc_Memoria.Visible = false;
			// 
			// search_comp
			// 
			this.search_comp.DataPropertyName = "TipoComponente";
			this.search_comp.HeaderText = "search_comp";
			this.search_comp.Name = "search_comp";
			this.search_comp.ReadOnly = true;
			this.search_comp.Visible = false;
			// 
			// search_modello
			// 
			this.search_modello.DataPropertyName = "ModelloComponente";
			this.search_modello.HeaderText = "search_modello";
			this.search_modello.Name = "search_modello";
			this.search_modello.ReadOnly = true;
			this.search_modello.Visible = false;
			// 
			// gc_IdImpianto
			// 
			this.gc_IdImpianto.DataPropertyName = "IdImpianto";
			this.gc_IdImpianto.HeaderText = "IdImpianto";
			this.gc_IdImpianto.Name = "gc_IdImpianto";
			this.gc_IdImpianto.Visible = false;
			// 
			// gc_IdComponente
			// 
			this.gc_IdComponente.DataPropertyName = "IdComponente";
			this.gc_IdComponente.HeaderText = "IdComponente";
			this.gc_IdComponente.Name = "gc_IdComponente";
			this.gc_IdComponente.ReadOnly = true;
			this.gc_IdComponente.Visible = false;
			// 
			// gc_ControlWord
			// 
			this.gc_ControlWord.DataPropertyName = "ControlWord";
			this.gc_ControlWord.HeaderText = "ControlWord";
			this.gc_ControlWord.Name = "gc_ControlWord";
			this.gc_ControlWord.Visible = false;
			// 
			// gc_MakerCustom
			// 
			this.gc_MakerCustom.DataPropertyName = "MakerCustom";
			this.gc_MakerCustom.HeaderText = "MakerCustom";
			this.gc_MakerCustom.Name = "gc_MakerCustom";
			this.gc_MakerCustom.Visible = false;
			// 
			// gc_Password
			// 
			this.gc_Password.DataPropertyName = "Password";
			this.gc_Password.HeaderText = "Password";
			this.gc_Password.Name = "gc_Password";
			this.gc_Password.Visible = false;
			// 
			// gc_ProgressivoID
			// 
			this.gc_ProgressivoID.DataPropertyName = "ProgressivoID";
			this.gc_ProgressivoID.HeaderText = "ProgressivoID";
			this.gc_ProgressivoID.Name = "gc_ProgressivoID";
			this.gc_ProgressivoID.Visible = false;
			// 
			// gc_NomeFile
			// 
			this.gc_NomeFile.DataPropertyName = "NomeFile";
			this.gc_NomeFile.HeaderText = "NomeFile";
			this.gc_NomeFile.Name = "gc_NomeFile";
			this.gc_NomeFile.Visible = false;
			// 
			// bsComp
			// 
			this.bsComp.DataMember = "tComp";
			this.bsComp.DataSource = this.dsPPC2;
			// 
			// bNavComp
			// 
			this.bNavComp.AddNewItem = null;
			this.bNavComp.BindingSource = this.bsComp;
			this.bNavComp.CountItem = this.tsCountComp;
			this.bNavComp.DeleteItem = null;
			this.bNavComp.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.bNavComp.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.tsFirstComp,
				this.tsPrevComp,
				this.bindingNavigatorSeparator,
				this.tsCurrComp,
				this.tsCountComp,
				this.bindingNavigatorSeparator1,
				this.tsNextComp,
				this.tsLastComp,
				this.bindingNavigatorSeparator2});
			this.bNavComp.Location = new global::System.Drawing.Point(0, 366);
			this.bNavComp.MoveFirstItem = this.tsFirstComp;
			this.bNavComp.MoveLastItem = this.tsLastComp;
			this.bNavComp.MoveNextItem = this.tsNextComp;
			this.bNavComp.MovePreviousItem = this.tsPrevComp;
			this.bNavComp.Name = "bNavComp";
			this.bNavComp.Padding = new global::System.Windows.Forms.Padding(0, 0, 2, 0);
			this.bNavComp.PositionItem = this.tsCurrComp;
			this.bNavComp.Size = new global::System.Drawing.Size(588, 25);
			this.bNavComp.TabIndex = 2;
			// 
			// tsCountComp
			// 
			this.tsCountComp.Name = "tsCountComp";
			this.tsCountComp.Size = new global::System.Drawing.Size(35, 22);
			this.tsCountComp.Text = "of {0}";
			this.tsCountComp.ToolTipText = "Total number of items";
			// 
			// tsFirstComp
			// 
			this.tsFirstComp.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsFirstComp.Image = ((global::System.Drawing.Image)(resources.GetObject("tsFirstComp.Image")));
			this.tsFirstComp.Name = "tsFirstComp";
			this.tsFirstComp.RightToLeftAutoMirrorImage = true;
			this.tsFirstComp.Size = new global::System.Drawing.Size(23, 22);
			this.tsFirstComp.Text = "Move first";
			// 
			// tsPrevComp
			// 
			this.tsPrevComp.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsPrevComp.Image = ((global::System.Drawing.Image)(resources.GetObject("tsPrevComp.Image")));
			this.tsPrevComp.Name = "tsPrevComp";
			this.tsPrevComp.RightToLeftAutoMirrorImage = true;
			this.tsPrevComp.Size = new global::System.Drawing.Size(23, 22);
			this.tsPrevComp.Text = "Move previous";
			// 
			// bindingNavigatorSeparator
			// 
			this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			this.bindingNavigatorSeparator.Size = new global::System.Drawing.Size(6, 25);
			// 
			// tsCurrComp
			// 
			this.tsCurrComp.AccessibleName = "Position";
			this.tsCurrComp.AutoSize = false;
			this.tsCurrComp.Name = "tsCurrComp";
			this.tsCurrComp.Size = new global::System.Drawing.Size(50, 23);
			this.tsCurrComp.Text = "0";
			this.tsCurrComp.ToolTipText = "Current position";
			// 
			// bindingNavigatorSeparator1
			// 
			this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
			this.bindingNavigatorSeparator1.Size = new global::System.Drawing.Size(6, 25);
			// 
			// tsNextComp
			// 
			this.tsNextComp.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsNextComp.Image = ((global::System.Drawing.Image)(resources.GetObject("tsNextComp.Image")));
			this.tsNextComp.Name = "tsNextComp";
			this.tsNextComp.RightToLeftAutoMirrorImage = true;
			this.tsNextComp.Size = new global::System.Drawing.Size(23, 22);
			this.tsNextComp.Text = "Move next";
			// 
			// tsLastComp
			// 
			this.tsLastComp.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsLastComp.Image = ((global::System.Drawing.Image)(resources.GetObject("tsLastComp.Image")));
			this.tsLastComp.Name = "tsLastComp";
			this.tsLastComp.RightToLeftAutoMirrorImage = true;
			this.tsLastComp.Size = new global::System.Drawing.Size(23, 22);
			this.tsLastComp.Text = "Move last";
			// 
			// bindingNavigatorSeparator2
			// 
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			this.bindingNavigatorSeparator2.Size = new global::System.Drawing.Size(6, 25);
			// 
			// bsCat
			// 
			this.bsCat.DataMember = "vComp";
			this.bsCat.DataSource = this.dsListe;
			// 
			// tsInt
			// 
			this.tsInt.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.tsb_NewInt,
				this.tsb_EditInt,
				this.tsb_CancInt,
				this.tsb_DelInt,
				this.tsb_SaveInt,
				this.tssep3,
				this.tsb_Tecn,
				this.tsb_Val});
			this.tsInt.Location = new global::System.Drawing.Point(0, 0);
			this.tsInt.Name = "tsInt";
			this.tsInt.Padding = new global::System.Windows.Forms.Padding(0, 0, 2, 0);
			this.tsInt.Size = new global::System.Drawing.Size(591, 25);
			this.tsInt.TabIndex = 20;
			this.tsInt.TabStop = true;
			this.tsInt.Visible = false;
			// 
			// tsb_NewInt
			// 
			this.tsb_NewInt.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_NewInt.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.plus_2x));
			this.tsb_NewInt.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_NewInt.Name = "tsb_NewInt";
			this.tsb_NewInt.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_NewInt.ToolTipText = "Nuovo Intervento";
			this.tsb_NewInt.Click += new global::System.EventHandler(this.tsb_NewInt_Click);
			// 
			// tsb_EditInt
			// 
			this.tsb_EditInt.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_EditInt.Enabled = false;
			this.tsb_EditInt.Image = ((global::System.Drawing.Image)(resources.GetObject("tsb_EditInt.Image")));
			this.tsb_EditInt.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_EditInt.Name = "tsb_EditInt";
			this.tsb_EditInt.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_EditInt.ToolTipText = "Modifica Dati Intervento";
			this.tsb_EditInt.Click += new global::System.EventHandler(this.tsb_EditInt_Click);
			// 
			// tsb_CancInt
			// 
			this.tsb_CancInt.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_CancInt.Enabled = false;
			this.tsb_CancInt.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.action_undo_2x));
			this.tsb_CancInt.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_CancInt.Name = "tsb_CancInt";
			this.tsb_CancInt.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_CancInt.ToolTipText = "Annulla modifiche Intervento";
			this.tsb_CancInt.Click += new global::System.EventHandler(this.tsb_CancInt_Click);
			// 
			// tsb_DelInt
			// 
			this.tsb_DelInt.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_DelInt.Enabled = false;
			this.tsb_DelInt.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.trash_2x));
			this.tsb_DelInt.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_DelInt.Name = "tsb_DelInt";
			this.tsb_DelInt.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_DelInt.ToolTipText = "Elimina Intervento";
			this.tsb_DelInt.Click += new global::System.EventHandler(this.tsb_DelInt_Click);
			// 
			// tsb_SaveInt
			// 
			this.tsb_SaveInt.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_SaveInt.Enabled = false;
			this.tsb_SaveInt.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.Save));
			this.tsb_SaveInt.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_SaveInt.Name = "tsb_SaveInt";
			this.tsb_SaveInt.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_SaveInt.ToolTipText = "Salva Dati Intervento";
			this.tsb_SaveInt.Click += new global::System.EventHandler(this.tsb_SaveInt_Click);
			// 
			// tssep3
			// 
			this.tssep3.Name = "tssep3";
			this.tssep3.Size = new global::System.Drawing.Size(6, 25);
			// 
			// tsb_Tecn
			// 
			this.tsb_Tecn.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_Tecn.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.wrench_2x));
			this.tsb_Tecn.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_Tecn.Name = "tsb_Tecn";
			this.tsb_Tecn.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_Tecn.Text = "Apri Elenco Tecnici";
			this.tsb_Tecn.Click += new global::System.EventHandler(this.tsb_Tecn_Click);
			// 
			// tsb_Val
			// 
			this.tsb_Val.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_Val.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.Money));
			this.tsb_Val.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_Val.Name = "tsb_Val";
			this.tsb_Val.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_Val.ToolTipText = "Apri Elenco Valute";
			this.tsb_Val.Click += new global::System.EventHandler(this.tsb_Val_Click);
			// 
			// dgvInt
			// 
			this.dgvInt.AllowUserToAddRows = false;
			this.dgvInt.AllowUserToDeleteRows = false;
			this.dgvInt.AllowUserToOrderColumns = true;
			this.dgvInt.AutoGenerateColumns = false;
			this.dgvInt.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = global::System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = global::System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
			this.dgvInt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvInt.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvInt.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
				this.gci_IdTecnico,
				this.gci_Valuta,
				this.gci_InGaranzia,
				this.gci_IdInt,
				this.gci_IdImpianto,
				this.gci_DataInt,
				this.gci_TipoInt,
				this.gci_MotivoInt,
				this.gci_CostoInt,
				this.gci_NoteInt});
			this.dgvInt.DataSource = this.bsInt;
			dataGridViewCellStyle4.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = global::System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = global::System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
			this.dgvInt.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvInt.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.dgvInt.Location = new global::System.Drawing.Point(0, 0);
			this.dgvInt.Name = "dgvInt";
			this.dgvInt.Size = new global::System.Drawing.Size(588, 366);
			this.dgvInt.TabIndex = 21;
			this.dgvInt.RowEnter += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInt_RowEnter);
			this.dgvInt.RowValidating += new global::System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvInt_RowValidating);
			this.dgvInt.SelectionChanged += new global::System.EventHandler(this.dgvInt_SelectionChanged);
			// 
			// gci_IdTecnico
			// 
			this.gci_IdTecnico.DataPropertyName = "IdTecnico";
			this.gci_IdTecnico.DataSource = this.dsListe;
			this.gci_IdTecnico.DisplayMember = "vTecnici.NomeTecnico";
			this.gci_IdTecnico.DisplayStyleForCurrentCellOnly = true;
			this.gci_IdTecnico.HeaderText = "Tecnico";
			this.gci_IdTecnico.Name = "gci_IdTecnico";
			this.gci_IdTecnico.ReadOnly = true;
			this.gci_IdTecnico.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
			this.gci_IdTecnico.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.gci_IdTecnico.ValueMember = "vTecnici.IdTecnico";
			// 
			// gci_Valuta
			// 
			this.gci_Valuta.DataPropertyName = "Valuta";
			this.gci_Valuta.DataSource = this.dsListe;
			this.gci_Valuta.DisplayMember = "vValute.Valuta";
			this.gci_Valuta.DisplayStyleForCurrentCellOnly = true;
			this.gci_Valuta.HeaderText = "Valuta";
			this.gci_Valuta.Name = "gci_Valuta";
			this.gci_Valuta.ValueMember = "vValute.Valuta";
			// 
			// gci_InGaranzia
			// 
			this.gci_InGaranzia.DataPropertyName = "InGararanzia";
			this.gci_InGaranzia.HeaderText = "In Gararanzia";
			this.gci_InGaranzia.Name = "gci_InGaranzia";
			// 
			// gci_IdInt
			// 
			this.gci_IdInt.DataPropertyName = "IdInt";
			this.gci_IdInt.HeaderText = "IdInt";
			this.gci_IdInt.Name = "gci_IdInt";
			this.gci_IdInt.ReadOnly = true;
			this.gci_IdInt.Visible = false;
			// 
			// gci_IdImpianto
			// 
			this.gci_IdImpianto.DataPropertyName = "IdImpianto";
			this.gci_IdImpianto.HeaderText = "IdImpianto";
			this.gci_IdImpianto.Name = "gci_IdImpianto";
			this.gci_IdImpianto.ReadOnly = true;
			this.gci_IdImpianto.Visible = false;
			// 
			// gci_DataInt
			// 
			this.gci_DataInt.DataPropertyName = "DataInt";
			this.gci_DataInt.HeaderText = "Data Intervento";
			this.gci_DataInt.Name = "gci_DataInt";
			this.gci_DataInt.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// gci_TipoInt
			// 
			this.gci_TipoInt.DataPropertyName = "TipoInt";
			this.gci_TipoInt.HeaderText = "Tipo Intervento";
			this.gci_TipoInt.MaxInputLength = 32;
			this.gci_TipoInt.Name = "gci_TipoInt";
			// 
			// gci_MotivoInt
			// 
			this.gci_MotivoInt.DataPropertyName = "MotivoInt";
			this.gci_MotivoInt.HeaderText = "Motivo Intervento";
			this.gci_MotivoInt.MaxInputLength = 128;
			this.gci_MotivoInt.Name = "gci_MotivoInt";
			// 
			// gci_CostoInt
			// 
			this.gci_CostoInt.DataPropertyName = "CostoInt";
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.NullValue = "0";
			this.gci_CostoInt.DefaultCellStyle = dataGridViewCellStyle5;
			this.gci_CostoInt.HeaderText = "Costo Intervento";
			this.gci_CostoInt.MaxInputLength = 16;
			this.gci_CostoInt.Name = "gci_CostoInt";
			// 
			// gci_NoteInt
			// 
			this.gci_NoteInt.DataPropertyName = "NoteInt";
			this.gci_NoteInt.HeaderText = "Note Intervento";
			this.gci_NoteInt.MaxInputLength = 255;
			this.gci_NoteInt.Name = "gci_NoteInt";
			// 
			// bsInt
			// 
			this.bsInt.DataMember = "tInterventi";
			this.bsInt.DataSource = this.dsPPC2;
			// 
			// bNavInt
			// 
			this.bNavInt.AddNewItem = null;
			this.bNavInt.BindingSource = this.bsInt;
			this.bNavInt.CountItem = this.tsCountInt;
			this.bNavInt.DeleteItem = null;
			this.bNavInt.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.bNavInt.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.tsFirstInt,
				this.tsPrevInt,
				this.toolStripSeparator2,
				this.tsCurrInt,
				this.tsCountInt,
				this.toolStripSeparator3,
				this.tsNextInt,
				this.tsLastInt,
				this.toolStripSeparator4});
			this.bNavInt.Location = new global::System.Drawing.Point(0, 366);
			this.bNavInt.MoveFirstItem = this.tsFirstInt;
			this.bNavInt.MoveLastItem = this.tsLastInt;
			this.bNavInt.MoveNextItem = this.tsNextInt;
			this.bNavInt.MovePreviousItem = this.tsPrevInt;
			this.bNavInt.Name = "bNavInt";
			this.bNavInt.Padding = new global::System.Windows.Forms.Padding(0, 0, 2, 0);
			this.bNavInt.PositionItem = this.tsCurrInt;
			this.bNavInt.Size = new global::System.Drawing.Size(588, 25);
			this.bNavInt.TabIndex = 2;
			// 
			// tsCountInt
			// 
			this.tsCountInt.Name = "tsCountInt";
			this.tsCountInt.Size = new global::System.Drawing.Size(35, 22);
			this.tsCountInt.Text = "of {0}";
			this.tsCountInt.ToolTipText = "Total number of items";
			// 
			// tsFirstInt
			// 
			this.tsFirstInt.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsFirstInt.Image = ((global::System.Drawing.Image)(resources.GetObject("tsFirstInt.Image")));
			this.tsFirstInt.Name = "tsFirstInt";
			this.tsFirstInt.RightToLeftAutoMirrorImage = true;
			this.tsFirstInt.Size = new global::System.Drawing.Size(23, 22);
			this.tsFirstInt.Text = "Move first";
			// 
			// tsPrevInt
			// 
			this.tsPrevInt.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsPrevInt.Image = ((global::System.Drawing.Image)(resources.GetObject("tsPrevInt.Image")));
			this.tsPrevInt.Name = "tsPrevInt";
			this.tsPrevInt.RightToLeftAutoMirrorImage = true;
			this.tsPrevInt.Size = new global::System.Drawing.Size(23, 22);
			this.tsPrevInt.Text = "Move previous";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new global::System.Drawing.Size(6, 25);
			// 
			// tsCurrInt
			// 
			this.tsCurrInt.AccessibleName = "Position";
			this.tsCurrInt.AutoSize = false;
			this.tsCurrInt.Name = "tsCurrInt";
			this.tsCurrInt.Size = new global::System.Drawing.Size(50, 23);
			this.tsCurrInt.Text = "0";
			this.tsCurrInt.ToolTipText = "Current position";
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new global::System.Drawing.Size(6, 25);
			// 
			// tsNextInt
			// 
			this.tsNextInt.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsNextInt.Image = ((global::System.Drawing.Image)(resources.GetObject("tsNextInt.Image")));
			this.tsNextInt.Name = "tsNextInt";
			this.tsNextInt.RightToLeftAutoMirrorImage = true;
			this.tsNextInt.Size = new global::System.Drawing.Size(23, 22);
			this.tsNextInt.Text = "Move next";
			// 
			// tsLastInt
			// 
			this.tsLastInt.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsLastInt.Image = ((global::System.Drawing.Image)(resources.GetObject("tsLastInt.Image")));
			this.tsLastInt.Name = "tsLastInt";
			this.tsLastInt.RightToLeftAutoMirrorImage = true;
			this.tsLastInt.Size = new global::System.Drawing.Size(23, 22);
			this.tsLastInt.Text = "Move last";
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new global::System.Drawing.Size(6, 25);
			// 
			// bsUsers
			// 
			this.bsUsers.DataMember = "vUsers";
			this.bsUsers.DataSource = this.dsListe;
			this.bsUsers.Sort = "";
			// 
			// ReferenteImpianto
			// 
			this.ReferenteImpianto.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bsImp, "ReferenteImpianto", true));
			this.ReferenteImpianto.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.ReferenteImpianto.Location = new global::System.Drawing.Point(3, 69);
			this.ReferenteImpianto.MaxLength = 100;
			this.ReferenteImpianto.Name = "ReferenteImpianto";
			this.ReferenteImpianto.Size = new global::System.Drawing.Size(288, 20);
			this.ReferenteImpianto.TabIndex = 12;
			// 
			// ta_Impianti
			// 
			this.ta_Impianti.ClearBeforeFill = true;
			// 
			// tbcImpList
			// 
			this.tbcImpList.Controls.Add(this.ImpMap);
			this.tbcImpList.Controls.Add(this.ImpList);
			this.tbcImpList.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.tbcImpList.Location = new global::System.Drawing.Point(0, 25);
			this.tbcImpList.Margin = new global::System.Windows.Forms.Padding(0);
			this.tbcImpList.Name = "tbcImpList";
			this.tbcImpList.SelectedIndex = 0;
			this.tbcImpList.Size = new global::System.Drawing.Size(511, 456);
			this.tbcImpList.TabIndex = 4;
			this.tbcImpList.SelectedIndexChanged += new global::System.EventHandler(this.tbcImpList_SelectedIndexChanged);
			// 
			// ImpMap
			// 
			this.ImpMap.Controls.Add(this.webBro);
			this.ImpMap.Location = new global::System.Drawing.Point(4, 22);
			this.ImpMap.Margin = new global::System.Windows.Forms.Padding(0);
			this.ImpMap.Name = "ImpMap";
			this.ImpMap.Size = new global::System.Drawing.Size(503, 430);
			this.ImpMap.TabIndex = 1;
			this.ImpMap.Text = "Mappa";
			this.ImpMap.UseVisualStyleBackColor = true;
			// 
			// webBro
			// 
			this.webBro.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.webBro.Location = new global::System.Drawing.Point(0, 0);
			this.webBro.Margin = new global::System.Windows.Forms.Padding(0);
			this.webBro.MinimumSize = new global::System.Drawing.Size(20, 20);
			this.webBro.Name = "webBro";
			this.webBro.ScriptErrorsSuppressed = true;
			this.webBro.ScrollBarsEnabled = false;
			this.webBro.Size = new global::System.Drawing.Size(503, 430);
			this.webBro.TabIndex = 22;
			this.webBro.Url = new global::System.Uri("", global::System.UriKind.Relative);
			this.webBro.DocumentCompleted += new global::System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBro_DocumentCompleted);
			this.webBro.Navigated += new global::System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBro_Navigated);
			this.webBro.SizeChanged += new global::System.EventHandler(this.webBro_SizeChanged);
			// 
			// ImpList
			// 
			this.ImpList.Controls.Add(this.lvImpianti);
			this.ImpList.Location = new global::System.Drawing.Point(4, 22);
			this.ImpList.Name = "ImpList";
			this.ImpList.Padding = new global::System.Windows.Forms.Padding(3);
			this.ImpList.Size = new global::System.Drawing.Size(503, 430);
			this.ImpList.TabIndex = 0;
			this.ImpList.Text = "Lista";
			this.ImpList.UseVisualStyleBackColor = true;
			// 
			// lvImpianti
			// 
			this.lvImpianti.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
				this.lc_IdImpianto,
				this.lc_NomeImpianto,
				this.lc_CittaImpianto});
			this.lvImpianti.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.lvImpianti.FullRowSelect = true;
			this.lvImpianti.GridLines = true;
			this.lvImpianti.HideSelection = false;
			this.lvImpianti.Location = new global::System.Drawing.Point(3, 3);
			this.lvImpianti.MultiSelect = false;
			this.lvImpianti.Name = "lvImpianti";
			this.lvImpianti.Size = new global::System.Drawing.Size(497, 424);
			this.lvImpianti.TabIndex = 23;
			this.lvImpianti.Tag = "ASC";
			this.lvImpianti.UseCompatibleStateImageBehavior = false;
			this.lvImpianti.View = global::System.Windows.Forms.View.Details;
			this.lvImpianti.ColumnClick += new global::System.Windows.Forms.ColumnClickEventHandler(this.lvImpianti_ColumnClick);
			this.lvImpianti.SelectedIndexChanged += new global::System.EventHandler(this.lvImpianti_SelectedIndexChanged);
			this.lvImpianti.Resize += new global::System.EventHandler(this.lvImpianti_Resize);
			// 
			// lc_IdImpianto
			// 
			this.lc_IdImpianto.Tag = "lc_IdImpianto";
			this.lc_IdImpianto.Text = "IdImp";
			this.lc_IdImpianto.Width = 0;
			// 
			// lc_NomeImpianto
			// 
			this.lc_NomeImpianto.Tag = "lc_NomeImpianto";
			this.lc_NomeImpianto.Text = "Impianto";
			this.lc_NomeImpianto.Width = 176;
			// 
			// lc_CittaImpianto
			// 
			this.lc_CittaImpianto.Tag = "lc_CittaImpianto";
			this.lc_CittaImpianto.Text = "Città Impianto";
			this.lc_CittaImpianto.Width = 379;
			// 
			// IdComune
			// 
			this.IdComune.CausesValidation = false;
			this.IdComune.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bsImp, "AdmAreaLv3", true));
			this.IdComune.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.IdComune.Location = new global::System.Drawing.Point(199, 195);
			this.IdComune.MaxLength = 100;
			this.IdComune.Name = "IdComune";
			this.IdComune.Size = new global::System.Drawing.Size(190, 20);
			this.IdComune.TabIndex = 35;
			this.IdComune.TabStop = false;
			this.IdComune.Tag = "";
			// 
			// btDelGest
			// 
			this.btDelGest.BackColor = global::System.Drawing.Color.Transparent;
			this.btDelGest.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.btDelGest.FlatAppearance.BorderSize = 0;
			this.btDelGest.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.btDelGest.Image = global::ZEN_Manager.Properties.Resources.minus_2x;
			this.btDelGest.Location = new global::System.Drawing.Point(155, 3);
			this.btDelGest.Name = "btDelGest";
			this.btDelGest.Size = new global::System.Drawing.Size(32, 20);
			this.btDelGest.TabIndex = 34;
			this.btDelGest.TabStop = false;
			this.tooltipImp.SetToolTip(this.btDelGest, "Disassocia Gestore");
			this.btDelGest.UseVisualStyleBackColor = false;
			this.btDelGest.Click += new global::System.EventHandler(this.btDelGest_Click);
			// 
			// lb_IdUtente
			// 
			this.lb_IdUtente.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.lb_IdUtente.AutoSize = true;
			this.lb_IdUtente.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_IdUtente.Location = new global::System.Drawing.Point(395, 60);
			this.lb_IdUtente.Name = "lb_IdUtente";
			this.lb_IdUtente.Size = new global::System.Drawing.Size(132, 16);
			this.lb_IdUtente.TabIndex = 33;
			this.lb_IdUtente.Text = "Gestore Impianto*";
			// 
			// IdUtente
			// 
			this.IdUtente.DataBindings.Add(new global::System.Windows.Forms.Binding("SelectedValue", this.bsImp, "IdUtente", true));
			this.IdUtente.DataSource = this.bsUsers;
			this.IdUtente.DisplayMember = "Nome";
			this.IdUtente.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.IdUtente.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.IdUtente.FormattingEnabled = true;
			this.IdUtente.Location = new global::System.Drawing.Point(3, 3);
			this.IdUtente.Name = "IdUtente";
			this.IdUtente.Size = new global::System.Drawing.Size(146, 21);
			this.IdUtente.TabIndex = 2;
			this.IdUtente.ValueMember = "IdUtente";
			// 
			// lb_CittaImpianto
			// 
			this.lb_CittaImpianto.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.lb_CittaImpianto.AutoSize = true;
			this.lb_CittaImpianto.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_CittaImpianto.ForeColor = global::System.Drawing.Color.Black;
			this.lb_CittaImpianto.Location = new global::System.Drawing.Point(3, 116);
			this.lb_CittaImpianto.Name = "lb_CittaImpianto";
			this.lb_CittaImpianto.Size = new global::System.Drawing.Size(45, 16);
			this.lb_CittaImpianto.TabIndex = 15;
			this.lb_CittaImpianto.Text = "Città*";
			// 
			// CittaImpianto
			// 
			this.tlp0_2_1.SetColumnSpan(this.CittaImpianto, 2);
			this.CittaImpianto.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bsImp, "CittaImpianto", true));
			this.CittaImpianto.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.CittaImpianto.Location = new global::System.Drawing.Point(3, 139);
			this.CittaImpianto.MaxLength = 100;
			this.CittaImpianto.Name = "CittaImpianto";
			this.CittaImpianto.Size = new global::System.Drawing.Size(386, 20);
			this.CittaImpianto.TabIndex = 6;
			// 
			// lb_Stato
			// 
			this.lb_Stato.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.lb_Stato.AutoSize = true;
			this.lb_Stato.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_Stato.Location = new global::System.Drawing.Point(199, 228);
			this.lb_Stato.Name = "lb_Stato";
			this.lb_Stato.Size = new global::System.Drawing.Size(44, 16);
			this.lb_Stato.TabIndex = 13;
			this.lb_Stato.Text = "Stato";
			// 
			// Stato
			// 
			this.Stato.CausesValidation = false;
			this.Stato.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bsImp, "Country", true));
			this.Stato.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.Stato.Location = new global::System.Drawing.Point(199, 251);
			this.Stato.MaxLength = 100;
			this.Stato.Name = "Stato";
			this.Stato.Size = new global::System.Drawing.Size(190, 20);
			this.Stato.TabIndex = 10;
			this.Stato.TabStop = false;
			this.Stato.Tag = "";
			// 
			// lb_CAP
			// 
			this.lb_CAP.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.lb_CAP.AutoSize = true;
			this.lb_CAP.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_CAP.Location = new global::System.Drawing.Point(3, 172);
			this.lb_CAP.Name = "lb_CAP";
			this.lb_CAP.Size = new global::System.Drawing.Size(38, 16);
			this.lb_CAP.TabIndex = 11;
			this.lb_CAP.Text = "CAP";
			// 
			// Cap
			// 
			this.Cap.CausesValidation = false;
			this.Cap.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bsImp, "PostalCode", true));
			this.Cap.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.Cap.Location = new global::System.Drawing.Point(3, 195);
			this.Cap.MaxLength = 10;
			this.Cap.Name = "Cap";
			this.Cap.Size = new global::System.Drawing.Size(190, 20);
			this.Cap.TabIndex = 9;
			this.Cap.TabStop = false;
			this.Cap.Tag = "";
			// 
			// lb_Provincia
			// 
			this.lb_Provincia.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.lb_Provincia.AutoSize = true;
			this.lb_Provincia.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_Provincia.Location = new global::System.Drawing.Point(3, 228);
			this.lb_Provincia.Name = "lb_Provincia";
			this.lb_Provincia.Size = new global::System.Drawing.Size(73, 16);
			this.lb_Provincia.TabIndex = 9;
			this.lb_Provincia.Text = "Provincia";
			// 
			// Provincia
			// 
			this.Provincia.CausesValidation = false;
			this.Provincia.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bsImp, "AdmAreaLv2", true));
			this.Provincia.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.Provincia.Location = new global::System.Drawing.Point(3, 251);
			this.Provincia.MaxLength = 100;
			this.Provincia.Name = "Provincia";
			this.Provincia.Size = new global::System.Drawing.Size(190, 20);
			this.Provincia.TabIndex = 8;
			this.Provincia.TabStop = false;
			this.Provincia.Tag = "";
			// 
			// lb_IdComune
			// 
			this.lb_IdComune.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.lb_IdComune.AutoSize = true;
			this.lb_IdComune.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_IdComune.ForeColor = global::System.Drawing.Color.Black;
			this.lb_IdComune.Location = new global::System.Drawing.Point(199, 172);
			this.lb_IdComune.Name = "lb_IdComune";
			this.lb_IdComune.Size = new global::System.Drawing.Size(64, 16);
			this.lb_IdComune.TabIndex = 6;
			this.lb_IdComune.Text = "Comune";
			// 
			// Indirizzo2Impianto
			// 
			this.Indirizzo2Impianto.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bsImp, "Indirizzo2Impianto", true));
			this.Indirizzo2Impianto.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.Indirizzo2Impianto.Location = new global::System.Drawing.Point(199, 83);
			this.Indirizzo2Impianto.MaxLength = 10;
			this.Indirizzo2Impianto.Name = "Indirizzo2Impianto";
			this.Indirizzo2Impianto.Size = new global::System.Drawing.Size(190, 20);
			this.Indirizzo2Impianto.TabIndex = 5;
			// 
			// Indirizzo1Impianto
			// 
			this.Indirizzo1Impianto.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bsImp, "Indirizzo1Impianto", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Indirizzo1Impianto.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.Indirizzo1Impianto.Location = new global::System.Drawing.Point(3, 83);
			this.Indirizzo1Impianto.MaxLength = 100;
			this.Indirizzo1Impianto.Name = "Indirizzo1Impianto";
			this.Indirizzo1Impianto.Size = new global::System.Drawing.Size(190, 20);
			this.Indirizzo1Impianto.TabIndex = 3;
			// 
			// lb_Indirizzo1Impianto
			// 
			this.lb_Indirizzo1Impianto.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.lb_Indirizzo1Impianto.AutoSize = true;
			this.lb_Indirizzo1Impianto.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_Indirizzo1Impianto.ForeColor = global::System.Drawing.Color.Black;
			this.lb_Indirizzo1Impianto.Location = new global::System.Drawing.Point(3, 60);
			this.lb_Indirizzo1Impianto.Name = "lb_Indirizzo1Impianto";
			this.lb_Indirizzo1Impianto.Size = new global::System.Drawing.Size(74, 16);
			this.lb_Indirizzo1Impianto.TabIndex = 3;
			this.lb_Indirizzo1Impianto.Text = "Indirizzo/i";
			// 
			// NomeImpianto
			// 
			this.NomeImpianto.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bsImp, "NomeImpianto", true));
			this.NomeImpianto.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.NomeImpianto.Location = new global::System.Drawing.Point(3, 25);
			this.NomeImpianto.MaxLength = 100;
			this.NomeImpianto.Name = "NomeImpianto";
			this.NomeImpianto.Size = new global::System.Drawing.Size(288, 20);
			this.NomeImpianto.TabIndex = 1;
			// 
			// lb_NomeImpianto
			// 
			this.lb_NomeImpianto.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.lb_NomeImpianto.AutoSize = true;
			this.lb_NomeImpianto.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_NomeImpianto.ForeColor = global::System.Drawing.Color.Red;
			this.lb_NomeImpianto.Location = new global::System.Drawing.Point(3, 3);
			this.lb_NomeImpianto.Name = "lb_NomeImpianto";
			this.lb_NomeImpianto.Size = new global::System.Drawing.Size(118, 16);
			this.lb_NomeImpianto.TabIndex = 0;
			this.lb_NomeImpianto.Text = "Nome Impianto*";
			// 
			// tsImp
			// 
			this.tsImp.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.tsb_NewImp,
				this.tsb_EditImp,
				this.tsb_CancImp,
				this.tsb_DelImp,
				this.tsb_SaveImp,
				this.tssep1,
				this.tstb_SearchImp,
				this.tsb_SearchImp,
				this.tsb_DelSrcImp,
				this.tsb_refresh,
				this.tsb_ResetZoom});
			this.tsImp.Location = new global::System.Drawing.Point(0, 0);
			this.tsImp.Name = "tsImp";
			this.tsImp.Padding = new global::System.Windows.Forms.Padding(0, 0, 2, 0);
			this.tsImp.Size = new global::System.Drawing.Size(511, 25);
			this.tsImp.TabIndex = 0;
			this.tsImp.TabStop = true;
			// 
			// tsb_NewImp
			// 
			this.tsb_NewImp.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_NewImp.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.plus_2x));
			this.tsb_NewImp.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_NewImp.Name = "tsb_NewImp";
			this.tsb_NewImp.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_NewImp.ToolTipText = "Nuovo Impianto";
			this.tsb_NewImp.Visible = false;
			this.tsb_NewImp.Click += new global::System.EventHandler(this.tsbNew_Click);
			// 
			// tsb_EditImp
			// 
			this.tsb_EditImp.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_EditImp.Enabled = false;
			this.tsb_EditImp.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.Edit));
			this.tsb_EditImp.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_EditImp.Name = "tsb_EditImp";
			this.tsb_EditImp.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_EditImp.ToolTipText = "Modifica Dati Impianto";
			this.tsb_EditImp.Visible = false;
			this.tsb_EditImp.Click += new global::System.EventHandler(this.tsbEdit_Click);
			// 
			// tsb_CancImp
			// 
			this.tsb_CancImp.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_CancImp.Enabled = false;
			this.tsb_CancImp.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.action_undo_2x));
			this.tsb_CancImp.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_CancImp.Name = "tsb_CancImp";
			this.tsb_CancImp.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_CancImp.ToolTipText = "Annulla modifiche";
			this.tsb_CancImp.Visible = false;
			this.tsb_CancImp.Click += new global::System.EventHandler(this.tsbCanc_Click);
			// 
			// tsb_DelImp
			// 
			this.tsb_DelImp.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_DelImp.Enabled = false;
			this.tsb_DelImp.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.trash_2x));
			this.tsb_DelImp.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_DelImp.Name = "tsb_DelImp";
			this.tsb_DelImp.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_DelImp.ToolTipText = "Elimina Impianto";
			this.tsb_DelImp.Visible = false;
			this.tsb_DelImp.Click += new global::System.EventHandler(this.tsb_DelImp_Click);
			// 
			// tsb_SaveImp
			// 
			this.tsb_SaveImp.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_SaveImp.Enabled = false;
			this.tsb_SaveImp.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.Save));
			this.tsb_SaveImp.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_SaveImp.Name = "tsb_SaveImp";
			this.tsb_SaveImp.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_SaveImp.ToolTipText = "Salva Dati Impianto";
			this.tsb_SaveImp.Visible = false;
			this.tsb_SaveImp.Click += new global::System.EventHandler(this.tsbSave_Click);
			// 
			// tssep1
			// 
			this.tssep1.Name = "tssep1";
			this.tssep1.Size = new global::System.Drawing.Size(6, 25);
			// 
			// tstb_SearchImp
			// 
			this.tstb_SearchImp.Name = "tstb_SearchImp";
			this.tstb_SearchImp.Size = new global::System.Drawing.Size(200, 25);
			this.tstb_SearchImp.ToolTipText = "Inserire chiave di ricerca";
			this.tstb_SearchImp.TextChanged += new global::System.EventHandler(this.tstSearch_TextChanged);
			// 
			// tsb_SearchImp
			// 
			this.tsb_SearchImp.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_SearchImp.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.search));
			this.tsb_SearchImp.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_SearchImp.Name = "tsb_SearchImp";
			this.tsb_SearchImp.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_SearchImp.Text = "Cerca Impianto";
			this.tsb_SearchImp.Click += new global::System.EventHandler(this.tsbSearch_Click);
			// 
			// tsb_DelSrcImp
			// 
			this.tsb_DelSrcImp.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_DelSrcImp.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.zoom_out_2x));
			this.tsb_DelSrcImp.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_DelSrcImp.Name = "tsb_DelSrcImp";
			this.tsb_DelSrcImp.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_DelSrcImp.ToolTipText = "Cancella ricerca impianto";
			this.tsb_DelSrcImp.Click += new global::System.EventHandler(this.tsb_DelSrcImp_Click);
			// 
			// tsb_refresh
			// 
			this.tsb_refresh.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_refresh.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.Aggiorna));
			this.tsb_refresh.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_refresh.Name = "tsb_refresh";
			this.tsb_refresh.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_refresh.ToolTipText = "Aggiorna tutti gli Elenchi";
			this.tsb_refresh.Visible = false;
			this.tsb_refresh.Click += new global::System.EventHandler(this.tsb_refresh_Click);
			// 
			// tsb_ResetZoom
			// 
			this.tsb_ResetZoom.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_ResetZoom.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.mapReset));
			this.tsb_ResetZoom.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tsb_ResetZoom.Name = "tsb_ResetZoom";
			this.tsb_ResetZoom.Size = new global::System.Drawing.Size(23, 22);
			this.tsb_ResetZoom.Text = "Reset zoom";
			this.tsb_ResetZoom.Click += new global::System.EventHandler(this.tsb_ResetZoom_Click);
			// 
			// ta_Interventi
			// 
			this.ta_Interventi.ClearBeforeFill = true;
			// 
			// ta_Opzioni
			// 
			this.ta_Opzioni.ClearBeforeFill = true;
			// 
			// ta_vUsers
			// 
			this.ta_vUsers.ClearBeforeFill = true;
			// 
			// ta_vComuni
			// 
			this.ta_vComuni.ClearBeforeFill = true;
			// 
			// ta_vValute
			// 
			this.ta_vValute.ClearBeforeFill = true;
			// 
			// ta_vTecnici
			// 
			this.ta_vTecnici.ClearBeforeFill = true;
			// 
			// ta_Comp
			// 
			this.ta_Comp.ClearBeforeFill = true;
			// 
			// bsCoords
			// 
			this.bsCoords.DataMember = "vImpCoordsFULL";
			this.bsCoords.DataSource = this.dsListe;
			// 
			// ta_vImpCoords
			// 
			this.ta_vImpCoords.ClearBeforeFill = true;
			// 
			// ta_vImpCoordsFULL
			// 
			this.ta_vImpCoordsFULL.ClearBeforeFill = true;
			// 
			// ta_vComp
			// 
			this.ta_vComp.ClearBeforeFill = true;
			// 
			// bsCompXCount
			// 
			this.bsCompXCount.DataMember = "tComponenti";
			this.bsCompXCount.DataSource = this.dsPPC2;
			// 
			// ta_Componenti
			// 
			this.ta_Componenti.ClearBeforeFill = true;
			// 
			// tlpImpianti
			// 
			this.tlpImpianti.ColumnCount = 12;
			this.tlpImpianti.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpImpianti.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 5F));
			this.tlpImpianti.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 5F));
			this.tlpImpianti.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 16F));
			this.tlpImpianti.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 5F));
			this.tlpImpianti.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 1F));
			this.tlpImpianti.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 14F));
			this.tlpImpianti.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
			this.tlpImpianti.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 6F));
			this.tlpImpianti.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 6F));
			this.tlpImpianti.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 6F));
			this.tlpImpianti.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 6F));
			this.tlpImpianti.Controls.Add(this.pan0_0_0Imp, 1, 0);
			this.tlpImpianti.Controls.Add(this.btnCreateEditImp, 0, 0);
			this.tlpImpianti.Controls.Add(this.btnIntRegister, 0, 1);
			this.tlpImpianti.Controls.Add(this.btnCompCat, 0, 2);
			this.tlpImpianti.Controls.Add(this.tsImpianti, 6, 6);
			this.tlpImpianti.Controls.Add(this.btnHome, 0, 6);
			this.tlpImpianti.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.tlpImpianti.Location = new global::System.Drawing.Point(0, 0);
			this.tlpImpianti.Name = "tlpImpianti";
			this.tlpImpianti.RowCount = 7;
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 15F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 15F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 15F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 15F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 15F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 12F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 13F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpianti.Size = new global::System.Drawing.Size(1254, 562);
			this.tlpImpianti.TabIndex = 5;
			// 
			// pan0_0_0Imp
			// 
			this.tlpImpianti.SetColumnSpan(this.pan0_0_0Imp, 11);
			this.pan0_0_0Imp.Controls.Add(this.pan0_2_0ImpCompInt);
			this.pan0_0_0Imp.Controls.Add(this.pan0_1_0MapList);
			this.pan0_0_0Imp.Controls.Add(this.btnExpandMap);
			this.pan0_0_0Imp.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.pan0_0_0Imp.Location = new global::System.Drawing.Point(128, 3);
			this.pan0_0_0Imp.Name = "pan0_0_0Imp";
			this.tlpImpianti.SetRowSpan(this.pan0_0_0Imp, 6);
			this.pan0_0_0Imp.Size = new global::System.Drawing.Size(1123, 481);
			this.pan0_0_0Imp.TabIndex = 6;
			// 
			// pan0_2_0ImpCompInt
			// 
			this.pan0_2_0ImpCompInt.Controls.Add(this.pan0_2_1DatiImp);
			this.pan0_2_0ImpCompInt.Controls.Add(this.pan0_2_3Comp);
			this.pan0_2_0ImpCompInt.Controls.Add(this.pan0_2_2Int);
			this.pan0_2_0ImpCompInt.Controls.Add(this.tlpImpBasicInfo);
			this.pan0_2_0ImpCompInt.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.pan0_2_0ImpCompInt.Location = new global::System.Drawing.Point(535, 0);
			this.pan0_2_0ImpCompInt.Name = "pan0_2_0ImpCompInt";
			this.pan0_2_0ImpCompInt.Size = new global::System.Drawing.Size(588, 481);
			this.pan0_2_0ImpCompInt.TabIndex = 2;
			// 
			// pan0_2_1DatiImp
			// 
			this.pan0_2_1DatiImp.Controls.Add(this.tlp0_2_1);
			this.pan0_2_1DatiImp.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.pan0_2_1DatiImp.Enabled = false;
			this.pan0_2_1DatiImp.Location = new global::System.Drawing.Point(0, 90);
			this.pan0_2_1DatiImp.Name = "pan0_2_1DatiImp";
			this.pan0_2_1DatiImp.Size = new global::System.Drawing.Size(588, 391);
			this.pan0_2_1DatiImp.TabIndex = 0;
			// 
			// tlp0_2_1
			// 
			this.tlp0_2_1.ColumnCount = 3;
			this.tlp0_2_1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlp0_2_1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlp0_2_1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlp0_2_1.Controls.Add(this.lb_Indirizzo2Impianto, 1, 2);
			this.tlp0_2_1.Controls.Add(this.Indirizzo1Impianto, 0, 3);
			this.tlp0_2_1.Controls.Add(this.Indirizzo2Impianto, 1, 3);
			this.tlp0_2_1.Controls.Add(this.lb_CittaImpianto, 0, 4);
			this.tlp0_2_1.Controls.Add(this.CittaImpianto, 0, 5);
			this.tlp0_2_1.Controls.Add(this.IdComune, 1, 7);
			this.tlp0_2_1.Controls.Add(this.lb_CAP, 0, 6);
			this.tlp0_2_1.Controls.Add(this.lb_IdComune, 1, 6);
			this.tlp0_2_1.Controls.Add(this.Cap, 0, 7);
			this.tlp0_2_1.Controls.Add(this.DataInstallazione, 2, 1);
			this.tlp0_2_1.Controls.Add(this.tlpGestore, 2, 3);
			this.tlp0_2_1.Controls.Add(this.lb_NoteImpianto, 0, 10);
			this.tlp0_2_1.Controls.Add(this.NoteImpianto, 0, 11);
			this.tlp0_2_1.Controls.Add(this.lb_Stato, 1, 8);
			this.tlp0_2_1.Controls.Add(this.Stato, 1, 9);
			this.tlp0_2_1.Controls.Add(this.lb_Provincia, 0, 8);
			this.tlp0_2_1.Controls.Add(this.Provincia, 0, 9);
			this.tlp0_2_1.Controls.Add(this.lb_IdUtente, 2, 2);
			this.tlp0_2_1.Controls.Add(this.lb_Indirizzo1Impianto, 0, 2);
			this.tlp0_2_1.Controls.Add(this.lb_EmailContatto, 0, 0);
			this.tlp0_2_1.Controls.Add(this.EmailContatto, 0, 1);
			this.tlp0_2_1.Controls.Add(this.lb_DataInstallazione, 2, 0);
			this.tlp0_2_1.Controls.Add(this.BTCode, 2, 5);
			this.tlp0_2_1.Controls.Add(this.lb_BTCode, 2, 4);
			this.tlp0_2_1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.tlp0_2_1.Location = new global::System.Drawing.Point(0, 0);
			this.tlp0_2_1.Name = "tlp0_2_1";
			this.tlp0_2_1.RowCount = 14;
			this.tlp0_2_1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 6.158357F));
			this.tlp0_2_1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 8.211143F));
			this.tlp0_2_1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 6.158357F));
			this.tlp0_2_1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 8.211143F));
			this.tlp0_2_1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 6.158357F));
			this.tlp0_2_1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 8.211143F));
			this.tlp0_2_1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 6.158357F));
			this.tlp0_2_1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 8.211143F));
			this.tlp0_2_1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 6.158357F));
			this.tlp0_2_1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 8.211143F));
			this.tlp0_2_1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 6.158357F));
			this.tlp0_2_1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 7.331378F));
			this.tlp0_2_1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 7.331378F));
			this.tlp0_2_1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 7.331378F));
			this.tlp0_2_1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlp0_2_1.Size = new global::System.Drawing.Size(588, 391);
			this.tlp0_2_1.TabIndex = 0;
			// 
			// lb_Indirizzo2Impianto
			// 
			this.lb_Indirizzo2Impianto.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.lb_Indirizzo2Impianto.AutoSize = true;
			this.lb_Indirizzo2Impianto.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_Indirizzo2Impianto.ForeColor = global::System.Drawing.Color.Black;
			this.lb_Indirizzo2Impianto.Location = new global::System.Drawing.Point(199, 60);
			this.lb_Indirizzo2Impianto.Name = "lb_Indirizzo2Impianto";
			this.lb_Indirizzo2Impianto.Size = new global::System.Drawing.Size(24, 16);
			this.lb_Indirizzo2Impianto.TabIndex = 39;
			this.lb_Indirizzo2Impianto.Text = "N°";
			// 
			// tlpGestore
			// 
			this.tlpGestore.ColumnCount = 2;
			this.tlpGestore.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 80.29197F));
			this.tlpGestore.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 19.70803F));
			this.tlpGestore.Controls.Add(this.IdUtente, 0, 0);
			this.tlpGestore.Controls.Add(this.btDelGest, 1, 0);
			this.tlpGestore.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.tlpGestore.Location = new global::System.Drawing.Point(395, 83);
			this.tlpGestore.Name = "tlpGestore";
			this.tlpGestore.RowCount = 1;
			this.tlpGestore.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpGestore.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpGestore.Size = new global::System.Drawing.Size(190, 26);
			this.tlpGestore.TabIndex = 36;
			// 
			// BTCode
			// 
			this.BTCode.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bsImp, "BTCodeImpianto", true));
			this.BTCode.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.BTCode.Location = new global::System.Drawing.Point(395, 139);
			this.BTCode.MaxLength = 12;
			this.BTCode.Name = "BTCode";
			this.BTCode.Size = new global::System.Drawing.Size(190, 20);
			this.BTCode.TabIndex = 37;
			this.BTCode.Visible = false;
			this.BTCode.TextChanged += new global::System.EventHandler(this.BTCode_TextChanged);
			this.BTCode.Leave += new global::System.EventHandler(this.BTCode_Leave);
			// 
			// lb_BTCode
			// 
			this.lb_BTCode.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.lb_BTCode.AutoSize = true;
			this.lb_BTCode.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_BTCode.Location = new global::System.Drawing.Point(395, 116);
			this.lb_BTCode.Name = "lb_BTCode";
			this.lb_BTCode.Size = new global::System.Drawing.Size(124, 16);
			this.lb_BTCode.TabIndex = 38;
			this.lb_BTCode.Text = "BTCodeImpianto";
			this.lb_BTCode.Visible = false;
			// 
			// pan0_2_3Comp
			// 
			this.pan0_2_3Comp.Controls.Add(this.dgvComp);
			this.pan0_2_3Comp.Controls.Add(this.tsComp);
			this.pan0_2_3Comp.Controls.Add(this.bNavComp);
			this.pan0_2_3Comp.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.pan0_2_3Comp.Location = new global::System.Drawing.Point(0, 90);
			this.pan0_2_3Comp.Name = "pan0_2_3Comp";
			this.pan0_2_3Comp.Size = new global::System.Drawing.Size(588, 391);
			this.pan0_2_3Comp.TabIndex = 3;
			// 
			// pan0_2_2Int
			// 
			this.pan0_2_2Int.Controls.Add(this.dgvInt);
			this.pan0_2_2Int.Controls.Add(this.tsInt);
			this.pan0_2_2Int.Controls.Add(this.bNavInt);
			this.pan0_2_2Int.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.pan0_2_2Int.Location = new global::System.Drawing.Point(0, 90);
			this.pan0_2_2Int.Name = "pan0_2_2Int";
			this.pan0_2_2Int.Size = new global::System.Drawing.Size(588, 391);
			this.pan0_2_2Int.TabIndex = 2;
			// 
			// tlpImpBasicInfo
			// 
			this.tlpImpBasicInfo.ColumnCount = 2;
			this.tlpImpBasicInfo.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpImpBasicInfo.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpImpBasicInfo.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpImpBasicInfo.Controls.Add(this.lb_NomeImpianto, 0, 0);
			this.tlpImpBasicInfo.Controls.Add(this.NomeImpianto, 0, 1);
			this.tlpImpBasicInfo.Controls.Add(this.Telefono1Contatto, 1, 3);
			this.tlpImpBasicInfo.Controls.Add(this.lb_Telefono1Contatto, 1, 2);
			this.tlpImpBasicInfo.Controls.Add(this.lb_ReferenteImpianto, 0, 2);
			this.tlpImpBasicInfo.Controls.Add(this.ReferenteImpianto, 0, 3);
			this.tlpImpBasicInfo.Controls.Add(this.Addr01, 1, 0);
			this.tlpImpBasicInfo.Controls.Add(this.Addr02, 1, 1);
			this.tlpImpBasicInfo.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.tlpImpBasicInfo.Enabled = false;
			this.tlpImpBasicInfo.Location = new global::System.Drawing.Point(0, 0);
			this.tlpImpBasicInfo.Name = "tlpImpBasicInfo";
			this.tlpImpBasicInfo.RowCount = 4;
			this.tlpImpBasicInfo.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
			this.tlpImpBasicInfo.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
			this.tlpImpBasicInfo.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
			this.tlpImpBasicInfo.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
			this.tlpImpBasicInfo.Size = new global::System.Drawing.Size(588, 90);
			this.tlpImpBasicInfo.TabIndex = 1;
			// 
			// Addr01
			// 
			this.Addr01.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.Addr01.AutoSize = true;
			this.Addr01.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Addr01.Location = new global::System.Drawing.Point(297, 3);
			this.Addr01.Name = "Addr01";
			this.Addr01.Size = new global::System.Drawing.Size(0, 16);
			this.Addr01.TabIndex = 21;
			// 
			// Addr02
			// 
			this.Addr02.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			this.Addr02.AutoSize = true;
			this.Addr02.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Addr02.Location = new global::System.Drawing.Point(297, 25);
			this.Addr02.Name = "Addr02";
			this.Addr02.Size = new global::System.Drawing.Size(0, 16);
			this.Addr02.TabIndex = 22;
			// 
			// pan0_1_0MapList
			// 
			this.pan0_1_0MapList.Controls.Add(this.tbcImpList);
			this.pan0_1_0MapList.Controls.Add(this.tsImp);
			this.pan0_1_0MapList.Dock = global::System.Windows.Forms.DockStyle.Left;
			this.pan0_1_0MapList.Location = new global::System.Drawing.Point(24, 0);
			this.pan0_1_0MapList.Name = "pan0_1_0MapList";
			this.pan0_1_0MapList.Size = new global::System.Drawing.Size(511, 481);
			this.pan0_1_0MapList.TabIndex = 1;
			// 
			// btnExpandMap
			// 
			this.btnExpandMap.BackgroundImage = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.ExpandMap));
			this.btnExpandMap.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Center;
			this.btnExpandMap.Dock = global::System.Windows.Forms.DockStyle.Left;
			this.btnExpandMap.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.btnExpandMap.Location = new global::System.Drawing.Point(0, 0);
			this.btnExpandMap.Name = "btnExpandMap";
			this.btnExpandMap.Size = new global::System.Drawing.Size(24, 481);
			this.btnExpandMap.TabIndex = 0;
			this.btnExpandMap.UseVisualStyleBackColor = true;
			this.btnExpandMap.Click += new global::System.EventHandler(this.btnExpandMap_Click);
			// 
			// btnCreateEditImp
			// 
			this.btnCreateEditImp.BackColor = global::System.Drawing.Color.Transparent;
			this.btnCreateEditImp.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.btnCreateEditImp.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Bold);
			this.btnCreateEditImp.Location = new global::System.Drawing.Point(3, 11);
			this.btnCreateEditImp.Name = "btnCreateEditImp";
			this.btnCreateEditImp.Size = new global::System.Drawing.Size(119, 70);
			this.btnCreateEditImp.TabIndex = 7;
			this.btnCreateEditImp.Text = "Crea / modifica impianto";
			this.btnCreateEditImp.UseVisualStyleBackColor = false;
			this.btnCreateEditImp.Click += new global::System.EventHandler(this.btnCreateEditImp_Click);
			// 
			// btnIntRegister
			// 
			this.btnIntRegister.BackColor = global::System.Drawing.Color.Transparent;
			this.btnIntRegister.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.btnIntRegister.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Bold);
			this.btnIntRegister.Location = new global::System.Drawing.Point(3, 95);
			this.btnIntRegister.Name = "btnIntRegister";
			this.btnIntRegister.Size = new global::System.Drawing.Size(119, 70);
			this.btnIntRegister.TabIndex = 8;
			this.btnIntRegister.Text = "Registro interventi";
			this.btnIntRegister.UseVisualStyleBackColor = false;
			this.btnIntRegister.Click += new global::System.EventHandler(this.btnIntRegister_Click);
			// 
			// btnCompCat
			// 
			this.btnCompCat.BackColor = global::System.Drawing.Color.Transparent;
			this.btnCompCat.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.btnCompCat.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Bold);
			this.btnCompCat.Location = new global::System.Drawing.Point(3, 179);
			this.btnCompCat.Name = "btnCompCat";
			this.btnCompCat.Size = new global::System.Drawing.Size(119, 70);
			this.btnCompCat.TabIndex = 9;
			this.btnCompCat.Text = "Cat. Comp";
			this.btnCompCat.UseVisualStyleBackColor = false;
			this.btnCompCat.Click += new global::System.EventHandler(this.btnCompCat_Click);
			// 
			// tsImpianti
			// 
			this.tsImpianti.BackColor = global::System.Drawing.Color.Transparent;
			this.tlpImpianti.SetColumnSpan(this.tsImpianti, 6);
			this.tsImpianti.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.tsImpianti.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.btnBack,
				this.btnSave,
				this.btnDel,
				this.btnEdit,
				this.btnNew,
				this.btnDiagnostic,
				this.btnEditCoords,
				this.btnComp,
				this.btnInt});
			this.tsImpianti.Location = new global::System.Drawing.Point(523, 487);
			this.tsImpianti.Name = "tsImpianti";
			this.tsImpianti.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
			this.tsImpianti.Size = new global::System.Drawing.Size(731, 75);
			this.tsImpianti.TabIndex = 10;
			// 
			// btnBack
			// 
			this.btnBack.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnBack.Image = global::ZEN_Manager.Properties.Resources.Back48;
			this.btnBack.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnBack.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.btnBack.Margin = new global::System.Windows.Forms.Padding(5);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new global::System.Drawing.Size(52, 65);
			this.btnBack.Text = "toolStripButton1";
			this.btnBack.Click += new global::System.EventHandler(this.btnBack_Click);
			// 
			// btnSave
			// 
			this.btnSave.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSave.Image = ((global::System.Drawing.Image)(global::ZEN_Manager.Properties.Resources.ok_48x48));
			this.btnSave.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnSave.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.btnSave.Margin = new global::System.Windows.Forms.Padding(5);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new global::System.Drawing.Size(52, 65);
			this.btnSave.Text = "toolStripButton2";
			this.btnSave.Visible = false;
			this.btnSave.Click += new global::System.EventHandler(this.btnSave_Click);
			// 
			// btnDel
			// 
			this.btnDel.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDel.Enabled = false;
			this.btnDel.Image = global::ZEN_Manager.Properties.Resources.Del48;
			this.btnDel.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnDel.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.btnDel.Margin = new global::System.Windows.Forms.Padding(5);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new global::System.Drawing.Size(52, 65);
			this.btnDel.Text = "toolStripButton3";
			this.btnDel.Visible = false;
			this.btnDel.Click += new global::System.EventHandler(this.btnDel_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnEdit.Enabled = false;
			this.btnEdit.Image = global::ZEN_Manager.Properties.Resources.Edit48;
			this.btnEdit.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnEdit.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.btnEdit.Margin = new global::System.Windows.Forms.Padding(5);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new global::System.Drawing.Size(52, 65);
			this.btnEdit.Text = "toolStripButton4";
			this.btnEdit.Visible = false;
			this.btnEdit.Click += new global::System.EventHandler(this.btnEdit_Click);
			// 
			// btnNew
			// 
			this.btnNew.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnNew.Image = global::ZEN_Manager.Properties.Resources.Plus48;
			this.btnNew.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnNew.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.btnNew.Margin = new global::System.Windows.Forms.Padding(5);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new global::System.Drawing.Size(52, 65);
			this.btnNew.Text = "toolStripButton5";
			this.btnNew.Visible = false;
			this.btnNew.Click += new global::System.EventHandler(this.btnNew_Click);
			// 
			// btnDiagnostic
			// 
			this.btnDiagnostic.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDiagnostic.Enabled = false;
			this.btnDiagnostic.Image = global::ZEN_Manager.Properties.Resources.Diagnostic48;
			this.btnDiagnostic.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnDiagnostic.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.btnDiagnostic.Margin = new global::System.Windows.Forms.Padding(5);
			this.btnDiagnostic.Name = "btnDiagnostic";
			this.btnDiagnostic.Size = new global::System.Drawing.Size(52, 65);
			this.btnDiagnostic.Text = "toolStripButton6";
			this.btnDiagnostic.Visible = false;
			this.btnDiagnostic.Click += new global::System.EventHandler(this.btnDiagnostic_Click);
			// 
			// btnEditCoords
			// 
			this.btnEditCoords.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnEditCoords.Image = global::ZEN_Manager.Properties.Resources.Coords48;
			this.btnEditCoords.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnEditCoords.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.btnEditCoords.Margin = new global::System.Windows.Forms.Padding(5);
			this.btnEditCoords.Name = "btnEditCoords";
			this.btnEditCoords.Size = new global::System.Drawing.Size(52, 65);
			this.btnEditCoords.Text = "toolStripButton7";
			this.btnEditCoords.Visible = false;
			this.btnEditCoords.Click += new global::System.EventHandler(this.btn_EditCoords_Click);
			// 
			// btnComp
			// 
			this.btnComp.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnComp.Image = global::ZEN_Manager.Properties.Resources.Comp48;
			this.btnComp.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnComp.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.btnComp.Margin = new global::System.Windows.Forms.Padding(5);
			this.btnComp.Name = "btnComp";
			this.btnComp.Size = new global::System.Drawing.Size(52, 65);
			this.btnComp.Text = "toolStripButton8";
			this.btnComp.Visible = false;
			this.btnComp.Click += new global::System.EventHandler(this.btnComp_Click);
			// 
			// btnInt
			// 
			this.btnInt.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnInt.Image = global::ZEN_Manager.Properties.Resources.Int48;
			this.btnInt.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnInt.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.btnInt.Margin = new global::System.Windows.Forms.Padding(5);
			this.btnInt.Name = "btnInt";
			this.btnInt.Size = new global::System.Drawing.Size(52, 65);
			this.btnInt.Text = "toolStripButton9";
			this.btnInt.Visible = false;
			this.btnInt.Click += new global::System.EventHandler(this.btnInt_Click);
			// 
			// btnHome
			// 
			this.btnHome.Anchor = global::System.Windows.Forms.AnchorStyles.None;
			this.btnHome.BackColor = global::System.Drawing.Color.Transparent;
			this.btnHome.BackgroundImage = global::ZEN_Manager.Properties.Resources.Home48;
			this.btnHome.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Center;
			this.btnHome.FlatAppearance.BorderSize = 0;
			this.btnHome.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.btnHome.Location = new global::System.Drawing.Point(32, 494);
			this.btnHome.Name = "btnHome";
			this.btnHome.Size = new global::System.Drawing.Size(60, 60);
			this.btnHome.TabIndex = 11;
			this.btnHome.UseVisualStyleBackColor = false;
			this.btnHome.Click += new global::System.EventHandler(this.btnHome_Click);
			// 
			// calendarColumn1
			// 
			this.calendarColumn1.DataPropertyName = "DataInstallazione";
			this.calendarColumn1.HeaderText = "Data Installazione";
			this.calendarColumn1.Name = "calendarColumn1";
			this.calendarColumn1.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
			this.calendarColumn1.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.calendarColumn1.Width = 79;
			// 
			// calendarColumn2
			// 
			this.calendarColumn2.DataPropertyName = "DataInt";
			this.calendarColumn2.HeaderText = "Data Intervento";
			this.calendarColumn2.Name = "calendarColumn2";
			this.calendarColumn2.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.calendarColumn2.Width = 70;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.HeaderText = "Marca";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Width = 79;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.HeaderText = "Tipo Componente";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.dataGridViewTextBoxColumn2.Width = 79;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.DataPropertyName = "SerialNumber";
			this.dataGridViewTextBoxColumn3.HeaderText = "Serial Number";
			this.dataGridViewTextBoxColumn3.MaxInputLength = 16;
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.Width = 80;
			// 
			// calendarColumn3
			// 
			this.calendarColumn3.DataPropertyName = "DataInstallazione";
			this.calendarColumn3.HeaderText = "Data Installazione";
			this.calendarColumn3.Name = "calendarColumn3";
			this.calendarColumn3.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
			this.calendarColumn3.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.calendarColumn3.Width = 79;
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.DataPropertyName = "NoteComponente";
			this.dataGridViewTextBoxColumn4.HeaderText = "Annotazioni";
			this.dataGridViewTextBoxColumn4.MaxInputLength = 128;
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.Width = 79;
			// 
			// dataGridViewTextBoxColumn5
			// 
			this.dataGridViewTextBoxColumn5.DataPropertyName = "TipoComponente";
			this.dataGridViewTextBoxColumn5.HeaderText = "search_comp";
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.ReadOnly = true;
			this.dataGridViewTextBoxColumn5.Visible = false;
			// 
			// dataGridViewTextBoxColumn6
			// 
			this.dataGridViewTextBoxColumn6.DataPropertyName = "ModelloComponente";
			this.dataGridViewTextBoxColumn6.HeaderText = "search_modello";
			this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			this.dataGridViewTextBoxColumn6.ReadOnly = true;
			this.dataGridViewTextBoxColumn6.Visible = false;
			// 
			// dataGridViewTextBoxColumn7
			// 
			this.dataGridViewTextBoxColumn7.DataPropertyName = "IdImpianto";
			this.dataGridViewTextBoxColumn7.HeaderText = "IdImpianto";
			this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
			this.dataGridViewTextBoxColumn7.Visible = false;
			// 
			// dataGridViewTextBoxColumn8
			// 
			this.dataGridViewTextBoxColumn8.DataPropertyName = "IdComponente";
			this.dataGridViewTextBoxColumn8.HeaderText = "IdComponente";
			this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
			this.dataGridViewTextBoxColumn8.ReadOnly = true;
			this.dataGridViewTextBoxColumn8.Visible = false;
			// 
			// dataGridViewTextBoxColumn9
			// 
			this.dataGridViewTextBoxColumn9.DataPropertyName = "ControlWord";
			this.dataGridViewTextBoxColumn9.HeaderText = "ControlWord";
			this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
			this.dataGridViewTextBoxColumn9.Visible = false;
			// 
			// dataGridViewTextBoxColumn10
			// 
			this.dataGridViewTextBoxColumn10.DataPropertyName = "MakerCustom";
			this.dataGridViewTextBoxColumn10.HeaderText = "MakerCustom";
			this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
			this.dataGridViewTextBoxColumn10.Visible = false;
			// 
			// dataGridViewTextBoxColumn11
			// 
			this.dataGridViewTextBoxColumn11.DataPropertyName = "Password";
			this.dataGridViewTextBoxColumn11.HeaderText = "Password";
			this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
			this.dataGridViewTextBoxColumn11.Visible = false;
			// 
			// dataGridViewTextBoxColumn12
			// 
			this.dataGridViewTextBoxColumn12.DataPropertyName = "ProgressivoID";
			this.dataGridViewTextBoxColumn12.HeaderText = "ProgressivoID";
			this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
			this.dataGridViewTextBoxColumn12.Visible = false;
			// 
			// dataGridViewTextBoxColumn13
			// 
			this.dataGridViewTextBoxColumn13.DataPropertyName = "NomeFile";
			this.dataGridViewTextBoxColumn13.HeaderText = "NomeFile";
			this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
			this.dataGridViewTextBoxColumn13.Visible = false;
			// 
			// dataGridViewTextBoxColumn14
			// 
			this.dataGridViewTextBoxColumn14.DataPropertyName = "IdInt";
			this.dataGridViewTextBoxColumn14.HeaderText = "IdInt";
			this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
			this.dataGridViewTextBoxColumn14.ReadOnly = true;
			this.dataGridViewTextBoxColumn14.Visible = false;
			// 
			// dataGridViewTextBoxColumn15
			// 
			this.dataGridViewTextBoxColumn15.DataPropertyName = "IdImpianto";
			this.dataGridViewTextBoxColumn15.HeaderText = "IdImpianto";
			this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
			this.dataGridViewTextBoxColumn15.ReadOnly = true;
			this.dataGridViewTextBoxColumn15.Visible = false;
			// 
			// calendarColumn4
			// 
			this.calendarColumn4.DataPropertyName = "DataInt";
			this.calendarColumn4.HeaderText = "Data Intervento";
			this.calendarColumn4.Name = "calendarColumn4";
			this.calendarColumn4.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.calendarColumn4.Width = 69;
			// 
			// dataGridViewTextBoxColumn16
			// 
			this.dataGridViewTextBoxColumn16.DataPropertyName = "TipoInt";
			this.dataGridViewTextBoxColumn16.HeaderText = "Tipo Intervento";
			this.dataGridViewTextBoxColumn16.MaxInputLength = 32;
			this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
			this.dataGridViewTextBoxColumn16.Width = 69;
			// 
			// dataGridViewTextBoxColumn17
			// 
			this.dataGridViewTextBoxColumn17.DataPropertyName = "MotivoInt";
			this.dataGridViewTextBoxColumn17.HeaderText = "Motivo Intervento";
			this.dataGridViewTextBoxColumn17.MaxInputLength = 128;
			this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
			this.dataGridViewTextBoxColumn17.Width = 69;
			// 
			// dataGridViewTextBoxColumn18
			// 
			this.dataGridViewTextBoxColumn18.DataPropertyName = "CostoInt";
			dataGridViewCellStyle6.Format = "N2";
			dataGridViewCellStyle6.NullValue = "0";
			this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle6;
			this.dataGridViewTextBoxColumn18.HeaderText = "Costo Intervento";
			this.dataGridViewTextBoxColumn18.MaxInputLength = 16;
			this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
			this.dataGridViewTextBoxColumn18.Width = 70;
			// 
			// dataGridViewTextBoxColumn19
			// 
			this.dataGridViewTextBoxColumn19.DataPropertyName = "NoteInt";
			this.dataGridViewTextBoxColumn19.HeaderText = "Note Intervento";
			this.dataGridViewTextBoxColumn19.MaxInputLength = 255;
			this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
			this.dataGridViewTextBoxColumn19.Width = 69;
			// 
			// frmListaImp
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new global::System.Drawing.Size(1254, 562);
			this.Controls.Add(this.tlpImpianti);
			this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = global::System.Windows.Forms.ImeMode.AlphaFull;
			this.Name = "frmListaImp";
			this.Text = "Impianti";
			this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.frmListaImp_FormClosed);
			this.Load += new global::System.EventHandler(this.frmListaImp_Load);
			((global::System.ComponentModel.ISupportInitialize)(this.bsImp)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dsPPC2)).EndInit();
			this.tsComp.ResumeLayout(false);
			this.tsComp.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.dgvComp)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dsListe)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bsComp)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bNavComp)).EndInit();
			this.bNavComp.ResumeLayout(false);
			this.bNavComp.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.bsCat)).EndInit();
			this.tsInt.ResumeLayout(false);
			this.tsInt.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.dgvInt)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bsInt)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bNavInt)).EndInit();
			this.bNavInt.ResumeLayout(false);
			this.bNavInt.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.bsUsers)).EndInit();
			this.tbcImpList.ResumeLayout(false);
			this.ImpMap.ResumeLayout(false);
			this.ImpList.ResumeLayout(false);
			this.tsImp.ResumeLayout(false);
			this.tsImp.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.bsCoords)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bsCompXCount)).EndInit();
			this.tlpImpianti.ResumeLayout(false);
			this.tlpImpianti.PerformLayout();
			this.pan0_0_0Imp.ResumeLayout(false);
			this.pan0_2_0ImpCompInt.ResumeLayout(false);
			this.pan0_2_1DatiImp.ResumeLayout(false);
			this.tlp0_2_1.ResumeLayout(false);
			this.tlp0_2_1.PerformLayout();
			this.tlpGestore.ResumeLayout(false);
			this.pan0_2_3Comp.ResumeLayout(false);
			this.pan0_2_3Comp.PerformLayout();
			this.pan0_2_2Int.ResumeLayout(false);
			this.pan0_2_2Int.PerformLayout();
			this.tlpImpBasicInfo.ResumeLayout(false);
			this.tlpImpBasicInfo.PerformLayout();
			this.pan0_1_0MapList.ResumeLayout(false);
			this.pan0_1_0MapList.PerformLayout();
			this.tsImpianti.ResumeLayout(false);
			this.tsImpianti.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
