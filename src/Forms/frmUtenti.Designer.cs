namespace ZEN_Manager.Forms
{
    partial class frmUtenti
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUtenti));
            this.tlpUtenti = new System.Windows.Forms.TableLayoutPanel();
            this.tsUtenti = new System.Windows.Forms.ToolStrip();
            this.tsb_NewUt = new System.Windows.Forms.ToolStripButton();
            this.tsb_EditUt = new System.Windows.Forms.ToolStripButton();
            this.tsb_CancUt = new System.Windows.Forms.ToolStripButton();
            this.tsb_DelUt = new System.Windows.Forms.ToolStripButton();
            this.tsb_SaveUt = new System.Windows.Forms.ToolStripButton();
            this.dgvUtenti = new System.Windows.Forms.DataGridView();
            this.idUtenteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_PWD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_EMail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_Ruolo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.bsUtenti = new System.Windows.Forms.BindingSource(this.components);
            this.dsPPC2 = new ZEN_Manager.Data.dsPPC2();
            this.bNavUtenti = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ta_tUtenti = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_tUtenti();
            this.tlpUtenti.SuspendLayout();
            this.tsUtenti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUtenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUtenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bNavUtenti)).BeginInit();
            this.bNavUtenti.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpUtenti
            // 
            this.tlpUtenti.ColumnCount = 1;
            this.tlpUtenti.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpUtenti.Controls.Add(this.tsUtenti, 0, 0);
            this.tlpUtenti.Controls.Add(this.dgvUtenti, 0, 1);
            this.tlpUtenti.Controls.Add(this.bNavUtenti, 0, 2);
            this.tlpUtenti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpUtenti.Location = new System.Drawing.Point(0, 0);
            this.tlpUtenti.Name = "tlpUtenti";
            this.tlpUtenti.RowCount = 3;
            this.tlpUtenti.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpUtenti.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpUtenti.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpUtenti.Size = new System.Drawing.Size(784, 401);
            this.tlpUtenti.TabIndex = 1;
            // 
            // tsUtenti
            // 
            this.tsUtenti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsUtenti.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_NewUt,
            this.tsb_EditUt,
            this.tsb_CancUt,
            this.tsb_DelUt,
            this.tsb_SaveUt});
            this.tsUtenti.Location = new System.Drawing.Point(0, 0);
            this.tsUtenti.Name = "tsUtenti";
            this.tsUtenti.Size = new System.Drawing.Size(784, 25);
            this.tsUtenti.TabIndex = 0;
            // 
            // tsb_NewUt
            // 
            this.tsb_NewUt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_NewUt.Image = global::ZEN_Manager.Properties.Resources.plus_2x;
            this.tsb_NewUt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_NewUt.Name = "tsb_NewUt";
            this.tsb_NewUt.Size = new System.Drawing.Size(23, 22);
            this.tsb_NewUt.ToolTipText = "Nuovo Utente";
            this.tsb_NewUt.Click += new System.EventHandler(this.tsb_NewUt_Click);
            // 
            // tsb_EditUt
            // 
            this.tsb_EditUt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_EditUt.Enabled = false;
            this.tsb_EditUt.Image = global::ZEN_Manager.Properties.Resources.Edit;
            this.tsb_EditUt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_EditUt.Name = "tsb_EditUt";
            this.tsb_EditUt.Size = new System.Drawing.Size(23, 22);
            this.tsb_EditUt.ToolTipText = "Modifica Dati Utente";
            this.tsb_EditUt.Click += new System.EventHandler(this.tsb_EditUt_Click);
            // 
            // tsb_CancUt
            // 
            this.tsb_CancUt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_CancUt.Enabled = false;
            this.tsb_CancUt.Image = global::ZEN_Manager.Properties.Resources.action_undo_2x;
            this.tsb_CancUt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_CancUt.Name = "tsb_CancUt";
            this.tsb_CancUt.Size = new System.Drawing.Size(23, 22);
            this.tsb_CancUt.ToolTipText = "Annulla modifiche";
            this.tsb_CancUt.Click += new System.EventHandler(this.tsb_CancUt_Click);
            // 
            // tsb_DelUt
            // 
            this.tsb_DelUt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_DelUt.Enabled = false;
            this.tsb_DelUt.Image = global::ZEN_Manager.Properties.Resources.trash_2x;
            this.tsb_DelUt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_DelUt.Name = "tsb_DelUt";
            this.tsb_DelUt.Size = new System.Drawing.Size(23, 22);
            this.tsb_DelUt.ToolTipText = "Elimina Utente";
            this.tsb_DelUt.Click += new System.EventHandler(this.tsb_DelUt_Click);
            // 
            // tsb_SaveUt
            // 
            this.tsb_SaveUt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_SaveUt.Enabled = false;
            this.tsb_SaveUt.Image = global::ZEN_Manager.Properties.Resources.Save;
            this.tsb_SaveUt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_SaveUt.Name = "tsb_SaveUt";
            this.tsb_SaveUt.Size = new System.Drawing.Size(23, 22);
            this.tsb_SaveUt.ToolTipText = "Salva Dati Utente";
            this.tsb_SaveUt.Click += new System.EventHandler(this.tsb_SaveUt_Click);
            // 
            // dgvUtenti
            // 
            this.dgvUtenti.AllowUserToAddRows = false;
            this.dgvUtenti.AllowUserToDeleteRows = false;
            this.dgvUtenti.AutoGenerateColumns = false;
            this.dgvUtenti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUtenti.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idUtenteDataGridViewTextBoxColumn,
            this.gc_Nome,
            this.gc_PWD,
            this.gc_EMail,
            this.gc_Ruolo});
            this.dgvUtenti.DataSource = this.bsUtenti;
            this.dgvUtenti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUtenti.Location = new System.Drawing.Point(3, 28);
            this.dgvUtenti.Name = "dgvUtenti";
            this.dgvUtenti.ReadOnly = true;
            this.dgvUtenti.Size = new System.Drawing.Size(778, 345);
            this.dgvUtenti.TabIndex = 1;
            this.dgvUtenti.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUtenti_RowEnter);
            this.dgvUtenti.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvUtenti_RowValidating);
            this.dgvUtenti.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvUtenti_CellBeginEdit);
            this.dgvUtenti.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUtenti_CellEndEdit);
            this.dgvUtenti.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvUtenti_CellFormatting);
            this.dgvUtenti.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvUtenti_EditingControlShowing);
            // 
            // idUtenteDataGridViewTextBoxColumn
            // 
            this.idUtenteDataGridViewTextBoxColumn.DataPropertyName = "IdUtente";
            this.idUtenteDataGridViewTextBoxColumn.HeaderText = "IdUtente";
            this.idUtenteDataGridViewTextBoxColumn.Name = "idUtenteDataGridViewTextBoxColumn";
            this.idUtenteDataGridViewTextBoxColumn.ReadOnly = true;
            this.idUtenteDataGridViewTextBoxColumn.Visible = false;
            // 
            // gc_Nome
            // 
            this.gc_Nome.DataPropertyName = "Nome";
            this.gc_Nome.HeaderText = "Nome";
            this.gc_Nome.MaxInputLength = 50;
            this.gc_Nome.Name = "gc_Nome";
            this.gc_Nome.Width = 200;
            // 
            // gc_PWD
            // 
            this.gc_PWD.DataPropertyName = "PWD";
            this.gc_PWD.HeaderText = "Password";
            this.gc_PWD.Name = "gc_PWD";
            this.gc_PWD.Width = 150;
            // 
            // gc_EMail
            // 
            this.gc_EMail.DataPropertyName = "EMail";
            this.gc_EMail.HeaderText = "EMail";
            this.gc_EMail.MaxInputLength = 100;
            this.gc_EMail.Name = "gc_EMail";
            this.gc_EMail.Width = 250;
            // 
            // gc_Ruolo
            // 
            this.gc_Ruolo.DataPropertyName = "Ruolo";
            this.gc_Ruolo.HeaderText = "Ruolo";
            this.gc_Ruolo.Items.AddRange(new object[] {
            "Admin",
            "User"});
            this.gc_Ruolo.Name = "gc_Ruolo";
            // 
            // bsUtenti
            // 
            this.bsUtenti.DataMember = "tUtenti";
            this.bsUtenti.DataSource = this.dsPPC2;
            // 
            // dsPPC2
            // 
            this.dsPPC2.DataSetName = "dsPPC2";
            this.dsPPC2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bNavUtenti
            // 
            this.bNavUtenti.AddNewItem = null;
            this.bNavUtenti.BindingSource = this.bsUtenti;
            this.bNavUtenti.CountItem = this.bindingNavigatorCountItem;
            this.bNavUtenti.DeleteItem = null;
            this.bNavUtenti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bNavUtenti.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2});
            this.bNavUtenti.Location = new System.Drawing.Point(0, 376);
            this.bNavUtenti.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bNavUtenti.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bNavUtenti.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bNavUtenti.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bNavUtenti.Name = "bNavUtenti";
            this.bNavUtenti.PositionItem = this.bindingNavigatorPositionItem;
            this.bNavUtenti.Size = new System.Drawing.Size(784, 25);
            this.bNavUtenti.TabIndex = 6;
            this.bNavUtenti.Text = "bindingNavigator1";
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
            // ta_tUtenti
            // 
            this.ta_tUtenti.ClearBeforeFill = true;
            // 
            // frmUtenti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 401);
            this.Controls.Add(this.tlpUtenti);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUtenti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Elenco Utenti";
            this.Load += new System.EventHandler(this.frmUtenti_Load);
            this.tlpUtenti.ResumeLayout(false);
            this.tlpUtenti.PerformLayout();
            this.tsUtenti.ResumeLayout(false);
            this.tsUtenti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUtenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUtenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bNavUtenti)).EndInit();
            this.bNavUtenti.ResumeLayout(false);
            this.bNavUtenti.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpUtenti;
        private System.Windows.Forms.DataGridView dgvUtenti;
        private System.Windows.Forms.ToolStrip tsUtenti;
        private System.Windows.Forms.ToolStripButton tsb_NewUt;
        private System.Windows.Forms.ToolStripButton tsb_EditUt;
        private System.Windows.Forms.ToolStripButton tsb_CancUt;
        private System.Windows.Forms.ToolStripButton tsb_DelUt;
        private System.Windows.Forms.ToolStripButton tsb_SaveUt;
        private System.Windows.Forms.BindingNavigator bNavUtenti;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.BindingSource bsUtenti;
        private Data.dsPPC2 dsPPC2;
        private Data.dsPPC2TableAdapters.ta_tUtenti ta_tUtenti;
        private System.Windows.Forms.DataGridViewTextBoxColumn idUtenteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_Nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_PWD;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_EMail;
        private System.Windows.Forms.DataGridViewComboBoxColumn gc_Ruolo;
    }
}
