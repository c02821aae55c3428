namespace ZEN_Manager.Forms
{
    partial class frmValute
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmValute));
            this.tlpVal = new System.Windows.Forms.TableLayoutPanel();
            this.tsVal = new System.Windows.Forms.ToolStrip();
            this.tsb_NewVal = new System.Windows.Forms.ToolStripButton();
            this.tsb_EditVal = new System.Windows.Forms.ToolStripButton();
            this.tsb_CancVal = new System.Windows.Forms.ToolStripButton();
            this.tsb_DelVal = new System.Windows.Forms.ToolStripButton();
            this.tsb_SaveVal = new System.Windows.Forms.ToolStripButton();
            this.dgvVal = new System.Windows.Forms.DataGridView();
            this.gc_Valuta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsVal = new System.Windows.Forms.BindingSource(this.components);
            this.dsPPC2 = new ZEN_Manager.Data.dsPPC2();
            this.bNavVal = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ta_Valute = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Valute();
            this.tlpVal.SuspendLayout();
            this.tsVal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bNavVal)).BeginInit();
            this.bNavVal.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpVal
            // 
            this.tlpVal.ColumnCount = 1;
            this.tlpVal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVal.Controls.Add(this.tsVal, 0, 0);
            this.tlpVal.Controls.Add(this.dgvVal, 0, 1);
            this.tlpVal.Controls.Add(this.bNavVal, 0, 2);
            this.tlpVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVal.Location = new System.Drawing.Point(0, 0);
            this.tlpVal.Name = "tlpVal";
            this.tlpVal.RowCount = 3;
            this.tlpVal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpVal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpVal.Size = new System.Drawing.Size(384, 401);
            this.tlpVal.TabIndex = 2;
            // 
            // tsVal
            // 
            this.tsVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsVal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_NewVal,
            this.tsb_EditVal,
            this.tsb_CancVal,
            this.tsb_DelVal,
            this.tsb_SaveVal});
            this.tsVal.Location = new System.Drawing.Point(0, 0);
            this.tsVal.Name = "tsVal";
            this.tsVal.Size = new System.Drawing.Size(384, 25);
            this.tsVal.TabIndex = 0;
            this.tsVal.TabStop = true;
            // 
            // tsb_NewVal
            // 
            this.tsb_NewVal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_NewVal.Image = global::ZEN_Manager.Properties.Resources.plus_2x;
            this.tsb_NewVal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_NewVal.Name = "tsb_NewVal";
            this.tsb_NewVal.Size = new System.Drawing.Size(23, 22);
            this.tsb_NewVal.ToolTipText = "Nuovo Comune";
            this.tsb_NewVal.Click += new System.EventHandler(this.tsb_NewVal_Click);
            // 
            // tsb_EditVal
            // 
            this.tsb_EditVal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_EditVal.Enabled = false;
            this.tsb_EditVal.Image = global::ZEN_Manager.Properties.Resources.Edit;
            this.tsb_EditVal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_EditVal.Name = "tsb_EditVal";
            this.tsb_EditVal.Size = new System.Drawing.Size(23, 22);
            this.tsb_EditVal.ToolTipText = "Modifica Dati Comune";
            this.tsb_EditVal.Click += new System.EventHandler(this.tsb_EditVal_Click);
            // 
            // tsb_CancVal
            // 
            this.tsb_CancVal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_CancVal.Enabled = false;
            this.tsb_CancVal.Image = global::ZEN_Manager.Properties.Resources.action_undo_2x;
            this.tsb_CancVal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_CancVal.Name = "tsb_CancVal";
            this.tsb_CancVal.Size = new System.Drawing.Size(23, 22);
            this.tsb_CancVal.ToolTipText = "Annulla modifiche";
            this.tsb_CancVal.Click += new System.EventHandler(this.tsb_CancVal_Click);
            // 
            // tsb_DelVal
            // 
            this.tsb_DelVal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_DelVal.Enabled = false;
            this.tsb_DelVal.Image = global::ZEN_Manager.Properties.Resources.trash_2x;
            this.tsb_DelVal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_DelVal.Name = "tsb_DelVal";
            this.tsb_DelVal.Size = new System.Drawing.Size(23, 22);
            this.tsb_DelVal.ToolTipText = "Elimina Comune";
            this.tsb_DelVal.Click += new System.EventHandler(this.tsb_DelVal_Click);
            // 
            // tsb_SaveVal
            // 
            this.tsb_SaveVal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_SaveVal.Enabled = false;
            this.tsb_SaveVal.Image = global::ZEN_Manager.Properties.Resources.Save;
            this.tsb_SaveVal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_SaveVal.Name = "tsb_SaveVal";
            this.tsb_SaveVal.Size = new System.Drawing.Size(23, 22);
            this.tsb_SaveVal.ToolTipText = "Salva Dati Comune";
            this.tsb_SaveVal.Click += new System.EventHandler(this.tsb_SaveVal_Click);
            // 
            // dgvVal
            // 
            this.dgvVal.AllowUserToAddRows = false;
            this.dgvVal.AllowUserToDeleteRows = false;
            this.dgvVal.AutoGenerateColumns = false;
            this.dgvVal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvVal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gc_Valuta});
            this.dgvVal.DataSource = this.bsVal;
            this.dgvVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVal.Location = new System.Drawing.Point(3, 28);
            this.dgvVal.Name = "dgvVal";
            this.dgvVal.ReadOnly = true;
            this.dgvVal.Size = new System.Drawing.Size(378, 345);
            this.dgvVal.TabIndex = 1;
            this.dgvVal.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVal_RowEnter);
            this.dgvVal.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvVal_RowValidating);
            // 
            // gc_Valuta
            // 
            this.gc_Valuta.DataPropertyName = "Valuta";
            this.gc_Valuta.HeaderText = "Valuta";
            this.gc_Valuta.MaxInputLength = 3;
            this.gc_Valuta.Name = "gc_Valuta";
            // 
            // bsVal
            // 
            this.bsVal.DataMember = "tValute";
            this.bsVal.DataSource = this.dsPPC2;
            // 
            // dsPPC2
            // 
            this.dsPPC2.DataSetName = "dsPPC2";
            this.dsPPC2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bNavVal
            // 
            this.bNavVal.AddNewItem = null;
            this.bNavVal.BindingSource = this.bsVal;
            this.bNavVal.CountItem = this.bindingNavigatorCountItem;
            this.bNavVal.DeleteItem = null;
            this.bNavVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bNavVal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2});
            this.bNavVal.Location = new System.Drawing.Point(0, 376);
            this.bNavVal.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bNavVal.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bNavVal.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bNavVal.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bNavVal.Name = "bNavVal";
            this.bNavVal.PositionItem = this.bindingNavigatorPositionItem;
            this.bNavVal.Size = new System.Drawing.Size(384, 25);
            this.bNavVal.TabIndex = 6;
            this.bNavVal.Text = "bindingNavigator1";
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
            // ta_Valute
            // 
            this.ta_Valute.ClearBeforeFill = true;
            // 
            // frmValute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 401);
            this.Controls.Add(this.tlpVal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmValute";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Valute Monetarie";
            this.Load += new System.EventHandler(this.frmValute_Load);
            this.tlpVal.ResumeLayout(false);
            this.tlpVal.PerformLayout();
            this.tsVal.ResumeLayout(false);
            this.tsVal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bNavVal)).EndInit();
            this.bNavVal.ResumeLayout(false);
            this.bNavVal.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpVal;
        private System.Windows.Forms.ToolStrip tsVal;
        private System.Windows.Forms.ToolStripButton tsb_NewVal;
        private System.Windows.Forms.ToolStripButton tsb_EditVal;
        private System.Windows.Forms.ToolStripButton tsb_CancVal;
        private System.Windows.Forms.ToolStripButton tsb_DelVal;
        private System.Windows.Forms.ToolStripButton tsb_SaveVal;
        private System.Windows.Forms.DataGridView dgvVal;
        private System.Windows.Forms.BindingNavigator bNavVal;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private ZEN_Manager.Data.dsPPC2 dsPPC2;
        private System.Windows.Forms.BindingSource bsVal;
        private ZEN_Manager.Data.dsPPC2TableAdapters.ta_Valute ta_Valute;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_Valuta;
    }
}
