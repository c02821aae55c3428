namespace ZEN_Manager.Forms
{
    partial class frmComuni
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public frmComuni()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose (disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto di questo metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComuni));
            this.tlpCom = new System.Windows.Forms.TableLayoutPanel();
            this.tsComuni = new System.Windows.Forms.ToolStrip();
            this.tsb_NewCom = new System.Windows.Forms.ToolStripButton();
            this.tsb_EditCom = new System.Windows.Forms.ToolStripButton();
            this.tsb_CancCom = new System.Windows.Forms.ToolStripButton();
            this.tsb_DelCom = new System.Windows.Forms.ToolStripButton();
            this.tsb_SaveCom = new System.Windows.Forms.ToolStripButton();
            this.tstb_SearchCom = new System.Windows.Forms.ToolStripTextBox();
            this.tsb_SearchCom = new System.Windows.Forms.ToolStripButton();
            this.tsb_DelSrcCom = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_Stati = new System.Windows.Forms.ToolStripButton();
            this.dgvCom = new System.Windows.Forms.DataGridView();
            this.gc_idComune = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_Comune = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_Provincia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_CAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_IdStato = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dsListe = new ZEN_Manager.Data.dsListe();
            this.bsComuni = new System.Windows.Forms.BindingSource(this.components);
            this.dsPPC2 = new ZEN_Manager.Data.dsPPC2();
            this.bNavCom = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ta_tComuni = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_tComuni();
            this.ta_vStati = new ZEN_Manager.Data.dsListeTableAdapters.ta_vStati();
            this.tlpCom.SuspendLayout();
            this.tsComuni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComuni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bNavCom)).BeginInit();
            this.bNavCom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpCom
            // 
            this.tlpCom.ColumnCount = 1;
            this.tlpCom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCom.Controls.Add(this.tsComuni, 0, 0);
            this.tlpCom.Controls.Add(this.dgvCom, 0, 1);
            this.tlpCom.Controls.Add(this.bNavCom, 0, 2);
            this.tlpCom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCom.Location = new System.Drawing.Point(0, 0);
            this.tlpCom.Name = "tlpCom";
            this.tlpCom.RowCount = 3;
            this.tlpCom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpCom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpCom.Size = new System.Drawing.Size(884, 561);
            this.tlpCom.TabIndex = 0;
            // 
            // tsComuni
            // 
            this.tsComuni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsComuni.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_NewCom,
            this.tsb_EditCom,
            this.tsb_CancCom,
            this.tsb_DelCom,
            this.tsb_SaveCom,
            this.tstb_SearchCom,
            this.tsb_SearchCom,
            this.tsb_DelSrcCom,
            this.sep1,
            this.tsb_Stati});
            this.tsComuni.Location = new System.Drawing.Point(0, 0);
            this.tsComuni.Name = "tsComuni";
            this.tsComuni.Size = new System.Drawing.Size(884, 25);
            this.tsComuni.TabIndex = 0;
            // 
            // tsb_NewCom
            // 
            this.tsb_NewCom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_NewCom.Image = global::ZEN_Manager.Properties.Resources.plus_2x;
            this.tsb_NewCom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_NewCom.Name = "tsb_NewCom";
            this.tsb_NewCom.Size = new System.Drawing.Size(23, 22);
            this.tsb_NewCom.ToolTipText = "Nuovo Comune";
            this.tsb_NewCom.Click += new System.EventHandler(this.tsb_NewCom_Click);
            // 
            // tsb_EditCom
            // 
            this.tsb_EditCom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_EditCom.Enabled = false;
            this.tsb_EditCom.Image = global::ZEN_Manager.Properties.Resources.Edit;
            this.tsb_EditCom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_EditCom.Name = "tsb_EditCom";
            this.tsb_EditCom.Size = new System.Drawing.Size(23, 22);
            this.tsb_EditCom.ToolTipText = "Modifica Dati Comune";
            this.tsb_EditCom.Click += new System.EventHandler(this.tsb_EditCom_Click);
            // 
            // tsb_CancCom
            // 
            this.tsb_CancCom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_CancCom.Enabled = false;
            this.tsb_CancCom.Image = global::ZEN_Manager.Properties.Resources.action_undo_2x;
            this.tsb_CancCom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_CancCom.Name = "tsb_CancCom";
            this.tsb_CancCom.Size = new System.Drawing.Size(23, 22);
            this.tsb_CancCom.ToolTipText = "Annulla modifiche";
            this.tsb_CancCom.Click += new System.EventHandler(this.tsb_CancCom_Click);
            // 
            // tsb_DelCom
            // 
            this.tsb_DelCom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_DelCom.Enabled = false;
            this.tsb_DelCom.Image = global::ZEN_Manager.Properties.Resources.trash_2x;
            this.tsb_DelCom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_DelCom.Name = "tsb_DelCom";
            this.tsb_DelCom.Size = new System.Drawing.Size(23, 22);
            this.tsb_DelCom.ToolTipText = "Elimina Comune";
            this.tsb_DelCom.Click += new System.EventHandler(this.tsb_DelCom_Click);
            // 
            // tsb_SaveCom
            // 
            this.tsb_SaveCom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_SaveCom.Enabled = false;
            this.tsb_SaveCom.Image = global::ZEN_Manager.Properties.Resources.Save;
            this.tsb_SaveCom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_SaveCom.Name = "tsb_SaveCom";
            this.tsb_SaveCom.Size = new System.Drawing.Size(23, 22);
            this.tsb_SaveCom.ToolTipText = "Salva Dati Comune";
            this.tsb_SaveCom.Click += new System.EventHandler(this.tsb_SaveCom_Click);
            // 
            // tstb_SearchCom
            // 
            this.tstb_SearchCom.Name = "tstb_SearchCom";
            this.tstb_SearchCom.Size = new System.Drawing.Size(200, 25);
            this.tstb_SearchCom.ToolTipText = "Inserire l\'impianto da cercare";
            this.tstb_SearchCom.TextChanged += new System.EventHandler(this.tstb_SearchCom_TextChanged);
            // 
            // tsb_SearchCom
            // 
            this.tsb_SearchCom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_SearchCom.Image = global::ZEN_Manager.Properties.Resources.search;
            this.tsb_SearchCom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_SearchCom.Name = "tsb_SearchCom";
            this.tsb_SearchCom.Size = new System.Drawing.Size(23, 22);
            this.tsb_SearchCom.Text = "Cerca Comune";
            this.tsb_SearchCom.Click += new System.EventHandler(this.tsb_SearchCom_Click);
            // 
            // tsb_DelSrcCom
            // 
            this.tsb_DelSrcCom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_DelSrcCom.Image = global::ZEN_Manager.Properties.Resources.zoom_out_2x;
            this.tsb_DelSrcCom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_DelSrcCom.Name = "tsb_DelSrcCom";
            this.tsb_DelSrcCom.Size = new System.Drawing.Size(23, 22);
            this.tsb_DelSrcCom.Text = "Cancella ricerca comune";
            this.tsb_DelSrcCom.Click += new System.EventHandler(this.tsb_DelFlt_Click);
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsb_Stati
            // 
            this.tsb_Stati.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Stati.Image = global::ZEN_Manager.Properties.Resources.flag_2x;
            this.tsb_Stati.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Stati.Name = "tsb_Stati";
            this.tsb_Stati.Size = new System.Drawing.Size(23, 22);
            this.tsb_Stati.ToolTipText = "Apri elenco Stati";
            this.tsb_Stati.Click += new System.EventHandler(this.tsb_Stati_Click);
            // 
            // dgvCom
            // 
            this.dgvCom.AllowUserToAddRows = false;
            this.dgvCom.AllowUserToDeleteRows = false;
            this.dgvCom.AllowUserToOrderColumns = true;
            this.dgvCom.AutoGenerateColumns = false;
            this.dgvCom.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCom.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gc_idComune,
            this.gc_Comune,
            this.gc_Provincia,
            this.gc_CAP,
            this.gc_IdStato});
            this.dgvCom.DataSource = this.bsComuni;
            this.dgvCom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCom.Location = new System.Drawing.Point(3, 28);
            this.dgvCom.Name = "dgvCom";
            this.dgvCom.ReadOnly = true;
            this.dgvCom.Size = new System.Drawing.Size(878, 505);
            this.dgvCom.TabIndex = 1;
            this.dgvCom.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCom_CellEnter);
            this.dgvCom.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCom_RowEnter);
            this.dgvCom.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvCom_RowValidating);
            // 
            // gc_idComune
            // 
            this.gc_idComune.DataPropertyName = "IdComune";
            this.gc_idComune.HeaderText = "IdComune";
            this.gc_idComune.Name = "gc_idComune";
            this.gc_idComune.ReadOnly = true;
            this.gc_idComune.Visible = false;
            // 
            // gc_Comune
            // 
            this.gc_Comune.DataPropertyName = "Comune";
            this.gc_Comune.HeaderText = "Comune";
            this.gc_Comune.MaxInputLength = 150;
            this.gc_Comune.Name = "gc_Comune";
            this.gc_Comune.ReadOnly = true;
            // 
            // gc_Provincia
            // 
            this.gc_Provincia.DataPropertyName = "Provincia";
            this.gc_Provincia.HeaderText = "Provincia";
            this.gc_Provincia.MaxInputLength = 30;
            this.gc_Provincia.Name = "gc_Provincia";
            this.gc_Provincia.ReadOnly = true;
            // 
            // gc_CAP
            // 
            this.gc_CAP.DataPropertyName = "CAP";
            this.gc_CAP.HeaderText = "CAP";
            this.gc_CAP.MaxInputLength = 10;
            this.gc_CAP.Name = "gc_CAP";
            this.gc_CAP.ReadOnly = true;
            // 
            // gc_IdStato
            // 
            this.gc_IdStato.DataPropertyName = "IdStato";
            this.gc_IdStato.DataSource = this.dsListe;
            this.gc_IdStato.DisplayMember = "vStati.Stato";
            this.gc_IdStato.DisplayStyleForCurrentCellOnly = true;
            this.gc_IdStato.HeaderText = "Stato";
            this.gc_IdStato.Name = "gc_IdStato";
            this.gc_IdStato.ReadOnly = true;
            this.gc_IdStato.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gc_IdStato.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gc_IdStato.ValueMember = "vStati.IdStato";
            // 
            // dsListe
            // 
            this.dsListe.DataSetName = "dsListe";
            this.dsListe.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bsComuni
            // 
            this.bsComuni.DataMember = "tComuni";
            this.bsComuni.DataSource = this.dsPPC2;
            // 
            // dsPPC2
            // 
            this.dsPPC2.DataSetName = "dsPPC2";
            this.dsPPC2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bNavCom
            // 
            this.bNavCom.AddNewItem = null;
            this.bNavCom.BindingSource = this.bsComuni;
            this.bNavCom.CountItem = this.bindingNavigatorCountItem;
            this.bNavCom.DeleteItem = null;
            this.bNavCom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bNavCom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2});
            this.bNavCom.Location = new System.Drawing.Point(0, 536);
            this.bNavCom.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bNavCom.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bNavCom.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bNavCom.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bNavCom.Name = "bNavCom";
            this.bNavCom.PositionItem = this.bindingNavigatorPositionItem;
            this.bNavCom.Size = new System.Drawing.Size(884, 25);
            this.bNavCom.TabIndex = 6;
            this.bNavCom.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // ta_tComuni
            // 
            this.ta_tComuni.ClearBeforeFill = true;
            // 
            // ta_vStati
            // 
            this.ta_vStati.ClearBeforeFill = true;
            // 
            // frmComuni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.tlpCom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmComuni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Elenco Comuni";
            this.Load += new System.EventHandler(this.frmComuni_Load);
            this.tlpCom.ResumeLayout(false);
            this.tlpCom.PerformLayout();
            this.tsComuni.ResumeLayout(false);
            this.tsComuni.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComuni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bNavCom)).EndInit();
            this.bNavCom.ResumeLayout(false);
            this.bNavCom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpCom;
        private System.Windows.Forms.ToolStrip tsComuni;
        private System.Windows.Forms.ToolStripButton tsb_NewCom;
        private System.Windows.Forms.ToolStripButton tsb_EditCom;
        private System.Windows.Forms.ToolStripButton tsb_CancCom;
        private System.Windows.Forms.ToolStripButton tsb_DelCom;
        private System.Windows.Forms.ToolStripButton tsb_SaveCom;
        private System.Windows.Forms.ToolStripTextBox tstb_SearchCom;
        private System.Windows.Forms.ToolStripButton tsb_SearchCom;
        private System.Windows.Forms.DataGridView dgvCom;
        private Data.dsPPC2 dsPPC2;
        private System.Windows.Forms.BindingSource bsComuni;
        private Data.dsPPC2TableAdapters.ta_tComuni ta_tComuni;
        private System.Windows.Forms.BindingNavigator bNavCom;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton tsb_Stati;
        private System.Windows.Forms.ToolStripButton tsb_DelSrcCom;
        private Data.dsListe dsListe;
        private Data.dsListeTableAdapters.ta_vStati ta_vStati;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_idComune;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_Comune;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_Provincia;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_CAP;
        private System.Windows.Forms.DataGridViewComboBoxColumn gc_IdStato;
    }
}
