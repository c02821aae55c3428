namespace ZEN_Manager.Forms
{
    partial class frmTecnici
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTecnici));
            this.tlpTecnici = new System.Windows.Forms.TableLayoutPanel();
            this.tsTecnici = new System.Windows.Forms.ToolStrip();
            this.tsb_NewTec = new System.Windows.Forms.ToolStripButton();
            this.tsb_EditTec = new System.Windows.Forms.ToolStripButton();
            this.tsb_CancTec = new System.Windows.Forms.ToolStripButton();
            this.tsb_DelTec = new System.Windows.Forms.ToolStripButton();
            this.tsb_SaveTec = new System.Windows.Forms.ToolStripButton();
            this.dgvTecnici = new System.Windows.Forms.DataGridView();
            this.idTecnicoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_NomeTecnico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsTecnici = new System.Windows.Forms.BindingSource(this.components);
            this.dsPPC2 = new ZEN_Manager.Data.dsPPC2();
            this.bNavTecnici = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ta_Tecnici = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Tecnici();
            this.tlpTecnici.SuspendLayout();
            this.tsTecnici.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTecnici)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTecnici)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bNavTecnici)).BeginInit();
            this.bNavTecnici.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpTecnici
            // 
            this.tlpTecnici.ColumnCount = 1;
            this.tlpTecnici.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTecnici.Controls.Add(this.tsTecnici, 0, 0);
            this.tlpTecnici.Controls.Add(this.dgvTecnici, 0, 1);
            this.tlpTecnici.Controls.Add(this.bNavTecnici, 0, 2);
            this.tlpTecnici.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTecnici.Location = new System.Drawing.Point(0, 0);
            this.tlpTecnici.Name = "tlpTecnici";
            this.tlpTecnici.RowCount = 3;
            this.tlpTecnici.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpTecnici.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTecnici.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpTecnici.Size = new System.Drawing.Size(384, 401);
            this.tlpTecnici.TabIndex = 1;
            // 
            // tsTecnici
            // 
            this.tsTecnici.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsTecnici.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_NewTec,
            this.tsb_EditTec,
            this.tsb_CancTec,
            this.tsb_DelTec,
            this.tsb_SaveTec});
            this.tsTecnici.Location = new System.Drawing.Point(0, 0);
            this.tsTecnici.Name = "tsTecnici";
            this.tsTecnici.Size = new System.Drawing.Size(384, 25);
            this.tsTecnici.TabIndex = 0;
            // 
            // tsb_NewTec
            // 
            this.tsb_NewTec.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_NewTec.Image = global::ZEN_Manager.Properties.Resources.plus_2x;
            this.tsb_NewTec.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_NewTec.Name = "tsb_NewTec";
            this.tsb_NewTec.Size = new System.Drawing.Size(23, 22);
            this.tsb_NewTec.ToolTipText = "Nuovo Tecnico";
            this.tsb_NewTec.Click += new System.EventHandler(this.tsb_NewTec_Click);
            // 
            // tsb_EditTec
            // 
            this.tsb_EditTec.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_EditTec.Enabled = false;
            this.tsb_EditTec.Image = global::ZEN_Manager.Properties.Resources.Edit;
            this.tsb_EditTec.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_EditTec.Name = "tsb_EditTec";
            this.tsb_EditTec.Size = new System.Drawing.Size(23, 22);
            this.tsb_EditTec.ToolTipText = "Modifica Dati Tecnico";
            this.tsb_EditTec.Click += new System.EventHandler(this.tsb_EditTec_Click);
            // 
            // tsb_CancTec
            // 
            this.tsb_CancTec.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_CancTec.Enabled = false;
            this.tsb_CancTec.Image = global::ZEN_Manager.Properties.Resources.action_undo_2x;
            this.tsb_CancTec.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_CancTec.Name = "tsb_CancTec";
            this.tsb_CancTec.Size = new System.Drawing.Size(23, 22);
            this.tsb_CancTec.ToolTipText = "Annulla modifiche";
            this.tsb_CancTec.Click += new System.EventHandler(this.tsb_CancTec_Click);
            // 
            // tsb_DelTec
            // 
            this.tsb_DelTec.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_DelTec.Enabled = false;
            this.tsb_DelTec.Image = global::ZEN_Manager.Properties.Resources.trash_2x;
            this.tsb_DelTec.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_DelTec.Name = "tsb_DelTec";
            this.tsb_DelTec.Size = new System.Drawing.Size(23, 22);
            this.tsb_DelTec.ToolTipText = "Elimina Tecnico";
            this.tsb_DelTec.Click += new System.EventHandler(this.tsb_DelTec_Click);
            // 
            // tsb_SaveTec
            // 
            this.tsb_SaveTec.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_SaveTec.Enabled = false;
            this.tsb_SaveTec.Image = global::ZEN_Manager.Properties.Resources.Save;
            this.tsb_SaveTec.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_SaveTec.Name = "tsb_SaveTec";
            this.tsb_SaveTec.Size = new System.Drawing.Size(23, 22);
            this.tsb_SaveTec.ToolTipText = "Salva Dati Tecnico";
            this.tsb_SaveTec.Click += new System.EventHandler(this.tsb_SaveTec_Click);
            // 
            // dgvTecnici
            // 
            this.dgvTecnici.AllowUserToAddRows = false;
            this.dgvTecnici.AllowUserToDeleteRows = false;
            this.dgvTecnici.AutoGenerateColumns = false;
            this.dgvTecnici.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTecnici.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idTecnicoDataGridViewTextBoxColumn,
            this.gc_NomeTecnico});
            this.dgvTecnici.DataSource = this.bsTecnici;
            this.dgvTecnici.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTecnici.Location = new System.Drawing.Point(3, 28);
            this.dgvTecnici.Name = "dgvTecnici";
            this.dgvTecnici.ReadOnly = true;
            this.dgvTecnici.Size = new System.Drawing.Size(378, 345);
            this.dgvTecnici.TabIndex = 1;
            this.dgvTecnici.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTecnici_RowEnter);
            this.dgvTecnici.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvTecnici_RowValidating);
            // 
            // idTecnicoDataGridViewTextBoxColumn
            // 
            this.idTecnicoDataGridViewTextBoxColumn.DataPropertyName = "IdTecnico";
            this.idTecnicoDataGridViewTextBoxColumn.HeaderText = "IdTecnico";
            this.idTecnicoDataGridViewTextBoxColumn.Name = "idTecnicoDataGridViewTextBoxColumn";
            this.idTecnicoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idTecnicoDataGridViewTextBoxColumn.Visible = false;
            // 
            // gc_NomeTecnico
            // 
            this.gc_NomeTecnico.DataPropertyName = "NomeTecnico";
            this.gc_NomeTecnico.HeaderText = "Nome Tecnico";
            this.gc_NomeTecnico.MaxInputLength = 100;
            this.gc_NomeTecnico.Name = "gc_NomeTecnico";
            this.gc_NomeTecnico.Width = 250;
            // 
            // bsTecnici
            // 
            this.bsTecnici.DataMember = "tTecnici";
            this.bsTecnici.DataSource = this.dsPPC2;
            // 
            // dsPPC2
            // 
            this.dsPPC2.DataSetName = "dsPPC2";
            this.dsPPC2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bNavTecnici
            // 
            this.bNavTecnici.AddNewItem = null;
            this.bNavTecnici.BindingSource = this.bsTecnici;
            this.bNavTecnici.CountItem = this.bindingNavigatorCountItem;
            this.bNavTecnici.DeleteItem = null;
            this.bNavTecnici.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bNavTecnici.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2});
            this.bNavTecnici.Location = new System.Drawing.Point(0, 376);
            this.bNavTecnici.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bNavTecnici.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bNavTecnici.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bNavTecnici.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bNavTecnici.Name = "bNavTecnici";
            this.bNavTecnici.PositionItem = this.bindingNavigatorPositionItem;
            this.bNavTecnici.Size = new System.Drawing.Size(384, 25);
            this.bNavTecnici.TabIndex = 6;
            this.bNavTecnici.Text = "bindingNavigator1";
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
            // ta_Tecnici
            // 
            this.ta_Tecnici.ClearBeforeFill = true;
            // 
            // frmTecnici
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 401);
            this.Controls.Add(this.tlpTecnici);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTecnici";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Elenco Tecnici";
            this.Load += new System.EventHandler(this.frmTecnici_Load);
            this.tlpTecnici.ResumeLayout(false);
            this.tlpTecnici.PerformLayout();
            this.tsTecnici.ResumeLayout(false);
            this.tsTecnici.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTecnici)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTecnici)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bNavTecnici)).EndInit();
            this.bNavTecnici.ResumeLayout(false);
            this.bNavTecnici.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpTecnici;
        private System.Windows.Forms.DataGridView dgvTecnici;
        private System.Windows.Forms.ToolStrip tsTecnici;
        private System.Windows.Forms.ToolStripButton tsb_NewTec;
        private System.Windows.Forms.ToolStripButton tsb_EditTec;
        private System.Windows.Forms.ToolStripButton tsb_CancTec;
        private System.Windows.Forms.ToolStripButton tsb_DelTec;
        private System.Windows.Forms.ToolStripButton tsb_SaveTec;
        private System.Windows.Forms.BindingNavigator bNavTecnici;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.BindingSource bsTecnici;
        private Data.dsPPC2 dsPPC2;
        private Data.dsPPC2TableAdapters.ta_Tecnici ta_Tecnici;
        private System.Windows.Forms.DataGridViewTextBoxColumn idTecnicoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_NomeTecnico;
    }
}
