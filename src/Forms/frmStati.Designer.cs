namespace ZEN_Manager.Forms
{
    partial class frmStati
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStati));
            this.tlpStati = new System.Windows.Forms.TableLayoutPanel();
            this.tsStati = new System.Windows.Forms.ToolStrip();
            this.tsb_NewStato = new System.Windows.Forms.ToolStripButton();
            this.tsb_EditStato = new System.Windows.Forms.ToolStripButton();
            this.tsb_CancStato = new System.Windows.Forms.ToolStripButton();
            this.tsb_DelStato = new System.Windows.Forms.ToolStripButton();
            this.tsb_SaveStato = new System.Windows.Forms.ToolStripButton();
            this.dgvStati = new System.Windows.Forms.DataGridView();
            this.idStatoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_Stato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsStati = new System.Windows.Forms.BindingSource(this.components);
            this.dsPPC2 = new ZEN_Manager.Data.dsPPC2();
            this.bNavStati = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ta_tStati = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_tStati();
            this.tlpStati.SuspendLayout();
            this.tsStati.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bNavStati)).BeginInit();
            this.bNavStati.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpStati
            // 
            this.tlpStati.ColumnCount = 1;
            this.tlpStati.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpStati.Controls.Add(this.tsStati, 0, 0);
            this.tlpStati.Controls.Add(this.dgvStati, 0, 1);
            this.tlpStati.Controls.Add(this.bNavStati, 0, 2);
            this.tlpStati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpStati.Location = new System.Drawing.Point(0, 0);
            this.tlpStati.Name = "tlpStati";
            this.tlpStati.RowCount = 3;
            this.tlpStati.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpStati.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpStati.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpStati.Size = new System.Drawing.Size(384, 401);
            this.tlpStati.TabIndex = 1;
            // 
            // tsStati
            // 
            this.tsStati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsStati.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_NewStato,
            this.tsb_EditStato,
            this.tsb_CancStato,
            this.tsb_DelStato,
            this.tsb_SaveStato});
            this.tsStati.Location = new System.Drawing.Point(0, 0);
            this.tsStati.Name = "tsStati";
            this.tsStati.Size = new System.Drawing.Size(384, 25);
            this.tsStati.TabIndex = 0;
            // 
            // tsb_NewStato
            // 
            this.tsb_NewStato.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_NewStato.Image = global::ZEN_Manager.Properties.Resources.plus_2x;
            this.tsb_NewStato.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_NewStato.Name = "tsb_NewStato";
            this.tsb_NewStato.Size = new System.Drawing.Size(23, 22);
            this.tsb_NewStato.ToolTipText = "Nuovo Comune";
            this.tsb_NewStato.Click += new System.EventHandler(this.tsb_NewStato_Click);
            // 
            // tsb_EditStato
            // 
            this.tsb_EditStato.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_EditStato.Enabled = false;
            this.tsb_EditStato.Image = global::ZEN_Manager.Properties.Resources.Edit;
            this.tsb_EditStato.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_EditStato.Name = "tsb_EditStato";
            this.tsb_EditStato.Size = new System.Drawing.Size(23, 22);
            this.tsb_EditStato.ToolTipText = "Modifica Dati Comune";
            this.tsb_EditStato.Click += new System.EventHandler(this.tsb_EditStato_Click);
            // 
            // tsb_CancStato
            // 
            this.tsb_CancStato.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_CancStato.Enabled = false;
            this.tsb_CancStato.Image = global::ZEN_Manager.Properties.Resources.action_undo_2x;
            this.tsb_CancStato.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_CancStato.Name = "tsb_CancStato";
            this.tsb_CancStato.Size = new System.Drawing.Size(23, 22);
            this.tsb_CancStato.ToolTipText = "Annulla modifiche";
            this.tsb_CancStato.Click += new System.EventHandler(this.tsb_CancStato_Click);
            // 
            // tsb_DelStato
            // 
            this.tsb_DelStato.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_DelStato.Enabled = false;
            this.tsb_DelStato.Image = global::ZEN_Manager.Properties.Resources.trash_2x;
            this.tsb_DelStato.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_DelStato.Name = "tsb_DelStato";
            this.tsb_DelStato.Size = new System.Drawing.Size(23, 22);
            this.tsb_DelStato.ToolTipText = "Elimina Comune";
            this.tsb_DelStato.Click += new System.EventHandler(this.tsb_DelStato_Click);
            // 
            // tsb_SaveStato
            // 
            this.tsb_SaveStato.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_SaveStato.Enabled = false;
            this.tsb_SaveStato.Image = global::ZEN_Manager.Properties.Resources.Save;
            this.tsb_SaveStato.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_SaveStato.Name = "tsb_SaveStato";
            this.tsb_SaveStato.Size = new System.Drawing.Size(23, 22);
            this.tsb_SaveStato.ToolTipText = "Salva Dati Comune";
            this.tsb_SaveStato.Click += new System.EventHandler(this.tsb_SaveStato_Click);
            // 
            // dgvStati
            // 
            this.dgvStati.AllowUserToAddRows = false;
            this.dgvStati.AllowUserToDeleteRows = false;
            this.dgvStati.AutoGenerateColumns = false;
            this.dgvStati.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStati.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idStatoDataGridViewTextBoxColumn,
            this.gc_Stato});
            this.dgvStati.DataSource = this.bsStati;
            this.dgvStati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStati.Location = new System.Drawing.Point(3, 28);
            this.dgvStati.Name = "dgvStati";
            this.dgvStati.ReadOnly = true;
            this.dgvStati.Size = new System.Drawing.Size(378, 345);
            this.dgvStati.TabIndex = 1;
            this.dgvStati.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStati_RowEnter);
            this.dgvStati.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvStati_RowValidating);
            // 
            // idStatoDataGridViewTextBoxColumn
            // 
            this.idStatoDataGridViewTextBoxColumn.DataPropertyName = "IdStato";
            this.idStatoDataGridViewTextBoxColumn.HeaderText = "IdStato";
            this.idStatoDataGridViewTextBoxColumn.Name = "idStatoDataGridViewTextBoxColumn";
            this.idStatoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idStatoDataGridViewTextBoxColumn.Visible = false;
            // 
            // gc_Stato
            // 
            this.gc_Stato.DataPropertyName = "Stato";
            this.gc_Stato.HeaderText = "Stato";
            this.gc_Stato.MaxInputLength = 100;
            this.gc_Stato.Name = "gc_Stato";
            this.gc_Stato.ReadOnly = true;
            this.gc_Stato.Width = 250;
            // 
            // bsStati
            // 
            this.bsStati.DataMember = "tStati";
            this.bsStati.DataSource = this.dsPPC2;
            // 
            // dsPPC2
            // 
            this.dsPPC2.DataSetName = "dsPPC2";
            this.dsPPC2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bNavStati
            // 
            this.bNavStati.AddNewItem = null;
            this.bNavStati.BindingSource = this.bsStati;
            this.bNavStati.CountItem = this.bindingNavigatorCountItem;
            this.bNavStati.DeleteItem = null;
            this.bNavStati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bNavStati.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2});
            this.bNavStati.Location = new System.Drawing.Point(0, 376);
            this.bNavStati.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bNavStati.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bNavStati.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bNavStati.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bNavStati.Name = "bNavStati";
            this.bNavStati.PositionItem = this.bindingNavigatorPositionItem;
            this.bNavStati.Size = new System.Drawing.Size(384, 25);
            this.bNavStati.TabIndex = 6;
            this.bNavStati.Text = "bindingNavigator1";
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
            // ta_tStati
            // 
            this.ta_tStati.ClearBeforeFill = true;
            // 
            // frmStati
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 401);
            this.Controls.Add(this.tlpStati);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStati";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Elenco Stati";
            this.Load += new System.EventHandler(this.frmStati_Load);
            this.tlpStati.ResumeLayout(false);
            this.tlpStati.PerformLayout();
            this.tsStati.ResumeLayout(false);
            this.tsStati.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bNavStati)).EndInit();
            this.bNavStati.ResumeLayout(false);
            this.bNavStati.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpStati;
        private System.Windows.Forms.DataGridView dgvStati;
        private System.Windows.Forms.ToolStrip tsStati;
        private System.Windows.Forms.ToolStripButton tsb_NewStato;
        private System.Windows.Forms.ToolStripButton tsb_EditStato;
        private System.Windows.Forms.ToolStripButton tsb_CancStato;
        private System.Windows.Forms.ToolStripButton tsb_DelStato;
        private System.Windows.Forms.ToolStripButton tsb_SaveStato;
        private System.Windows.Forms.BindingNavigator bNavStati;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.BindingSource bsStati;
        private Data.dsPPC2 dsPPC2;
        private Data.dsPPC2TableAdapters.ta_tStati ta_tStati;
        private System.Windows.Forms.DataGridViewTextBoxColumn idStatoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_Stato;
    }
}
