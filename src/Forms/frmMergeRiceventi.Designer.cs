namespace ZEN_Manager.Forms
{
    partial class frmMergeRiceventi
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
            this.tlpMerge = new System.Windows.Forms.TableLayoutPanel();
            this.lb_MergeInfo = new System.Windows.Forms.Label();
            this.dgvRiceventi = new System.Windows.Forms.DataGridView();
            this.gc_ReceiverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_TipoMemoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_SiteID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_IdComponente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsRiceventi = new System.Windows.Forms.BindingSource(this.components);
            this.dsPPC2 = new ZEN_Manager.Data.dsPPC2();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ta_Componenti = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Componenti();
            this.ta_Radio = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Radio();
            this.ta_Impianti = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Impianti();
            this.tlpMerge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRiceventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRiceventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpMerge
            // 
            this.tlpMerge.ColumnCount = 2;
            this.tlpMerge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMerge.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMerge.Controls.Add(this.lb_MergeInfo, 0, 0);
            this.tlpMerge.Controls.Add(this.dgvRiceventi, 0, 1);
            this.tlpMerge.Controls.Add(this.btnOK, 0, 2);
            this.tlpMerge.Controls.Add(this.btnCancel, 1, 2);
            this.tlpMerge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMerge.Location = new System.Drawing.Point(0, 0);
            this.tlpMerge.Name = "tlpMerge";
            this.tlpMerge.RowCount = 3;
            this.tlpMerge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMerge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMerge.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpMerge.Size = new System.Drawing.Size(434, 361);
            this.tlpMerge.TabIndex = 0;
            // 
            // lb_MergeInfo
            // 
            this.lb_MergeInfo.AutoSize = true;
            this.tlpMerge.SetColumnSpan(this.lb_MergeInfo, 2);
            this.lb_MergeInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_MergeInfo.Location = new System.Drawing.Point(3, 0);
            this.lb_MergeInfo.Name = "lb_MergeInfo";
            this.lb_MergeInfo.Size = new System.Drawing.Size(428, 30);
            this.lb_MergeInfo.TabIndex = 0;
            this.lb_MergeInfo.Text = "Selezionare i ricevitori da cui copiare i trasmettitori:";
            this.lb_MergeInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvRiceventi
            // 
            this.dgvRiceventi.AllowUserToAddRows = false;
            this.dgvRiceventi.AllowUserToDeleteRows = false;
            this.dgvRiceventi.AutoGenerateColumns = false;
            this.dgvRiceventi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRiceventi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRiceventi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gc_ReceiverName,
            this.gc_TipoMemoria,
            this.gc_SiteID,
            this.gc_IdComponente});
            this.tlpMerge.SetColumnSpan(this.dgvRiceventi, 2);
            this.dgvRiceventi.DataSource = this.bsRiceventi;
            this.dgvRiceventi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRiceventi.Location = new System.Drawing.Point(3, 33);
            this.dgvRiceventi.Name = "dgvRiceventi";
            this.dgvRiceventi.ReadOnly = true;
            this.dgvRiceventi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRiceventi.Size = new System.Drawing.Size(428, 290);
            this.dgvRiceventi.TabIndex = 1;
            // 
            // gc_ReceiverName
            // 
            this.gc_ReceiverName.DataPropertyName = "ReceiverName";
            this.gc_ReceiverName.HeaderText = "Ricevitore";
            this.gc_ReceiverName.Name = "gc_ReceiverName";
            this.gc_ReceiverName.ReadOnly = true;
            // 
            // gc_TipoMemoria
            // 
            this.gc_TipoMemoria.DataPropertyName = "TipoMemoria";
            this.gc_TipoMemoria.HeaderText = "Tipo memoria";
            this.gc_TipoMemoria.Name = "gc_TipoMemoria";
            this.gc_TipoMemoria.ReadOnly = true;
            // 
            // gc_SiteID
            // 
            this.gc_SiteID.DataPropertyName = "SiteID";
            this.gc_SiteID.HeaderText = "Site ID";
            this.gc_SiteID.Name = "gc_SiteID";
            this.gc_SiteID.ReadOnly = true;
            // 
            // gc_IdComponente
            // 
            this.gc_IdComponente.DataPropertyName = "IdComponente";
            this.gc_IdComponente.HeaderText = "IdComponente";
            this.gc_IdComponente.Name = "gc_IdComponente";
            this.gc_IdComponente.ReadOnly = true;
            this.gc_IdComponente.Visible = false;
            // 
            // bsRiceventi
            // 
            this.bsRiceventi.DataMember = "tComponenti";
            this.bsRiceventi.DataSource = this.dsPPC2;
            // 
            // dsPPC2
            // 
            this.dsPPC2.DataSetName = "dsPPC2";
            this.dsPPC2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(139, 332);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(220, 332);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Annulla";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ta_Componenti
            // 
            this.ta_Componenti.ClearBeforeFill = true;
            // 
            // ta_Radio
            // 
            this.ta_Radio.ClearBeforeFill = true;
            // 
            // ta_Impianti
            // 
            this.ta_Impianti.ClearBeforeFill = true;
            // 
            // frmMergeRiceventi
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(434, 361);
            this.Controls.Add(this.tlpMerge);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMergeRiceventi";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Unisci trasmettitori da altri ricevitori";
            this.Load += new System.EventHandler(this.frmMergeRiceventi_Load);
            this.tlpMerge.ResumeLayout(false);
            this.tlpMerge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRiceventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRiceventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMerge;
        private System.Windows.Forms.Label lb_MergeInfo;
        private System.Windows.Forms.DataGridView dgvRiceventi;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_ReceiverName;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_TipoMemoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_SiteID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_IdComponente;
        private System.Windows.Forms.BindingSource bsRiceventi;
        private Data.dsPPC2 dsPPC2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private Data.dsPPC2TableAdapters.ta_Componenti ta_Componenti;
        private Data.dsPPC2TableAdapters.ta_Radio ta_Radio;
        private Data.dsPPC2TableAdapters.ta_Impianti ta_Impianti;
    }
}
