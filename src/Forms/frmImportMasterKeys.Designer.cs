namespace ZEN_Manager.Forms
{
    partial class frmImportMasterKeys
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
            this.tlpMK = new System.Windows.Forms.TableLayoutPanel();
            this.lb_MKInfo = new System.Windows.Forms.Label();
            this.dgvMK = new System.Windows.Forms.DataGridView();
            this.gc_CodiceRadio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_ConfigCanali = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_DatiUtente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_NoteRadio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gc_IdMasterKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsMasterKeys = new System.Windows.Forms.BindingSource(this.components);
            this.dsPPC2 = new ZEN_Manager.Data.dsPPC2();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ta_Componenti = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Componenti();
            this.ta_Radio = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_Radio();
            this.ta_tMasterKeys = new ZEN_Manager.Data.dsPPC2TableAdapters.ta_tMasterKeys();
            this.tlpMK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMasterKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpMK
            // 
            this.tlpMK.ColumnCount = 2;
            this.tlpMK.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMK.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMK.Controls.Add(this.lb_MKInfo, 0, 0);
            this.tlpMK.Controls.Add(this.dgvMK, 0, 1);
            this.tlpMK.Controls.Add(this.btnOK, 0, 2);
            this.tlpMK.Controls.Add(this.btnCancel, 1, 2);
            this.tlpMK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMK.Location = new System.Drawing.Point(0, 0);
            this.tlpMK.Name = "tlpMK";
            this.tlpMK.RowCount = 3;
            this.tlpMK.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMK.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMK.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpMK.Size = new System.Drawing.Size(434, 361);
            this.tlpMK.TabIndex = 0;
            // 
            // lb_MKInfo
            // 
            this.lb_MKInfo.AutoSize = true;
            this.tlpMK.SetColumnSpan(this.lb_MKInfo, 2);
            this.lb_MKInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_MKInfo.Location = new System.Drawing.Point(3, 0);
            this.lb_MKInfo.Name = "lb_MKInfo";
            this.lb_MKInfo.Size = new System.Drawing.Size(428, 30);
            this.lb_MKInfo.TabIndex = 0;
            this.lb_MKInfo.Text = "Selezionare le master key da registrare nel ricevitore:";
            this.lb_MKInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvMK
            // 
            this.dgvMK.AllowUserToAddRows = false;
            this.dgvMK.AllowUserToDeleteRows = false;
            this.dgvMK.AutoGenerateColumns = false;
            this.dgvMK.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMK.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gc_CodiceRadio,
            this.gc_ConfigCanali,
            this.gc_DatiUtente,
            this.gc_NoteRadio,
            this.gc_IdMasterKey});
            this.tlpMK.SetColumnSpan(this.dgvMK, 2);
            this.dgvMK.DataSource = this.bsMasterKeys;
            this.dgvMK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMK.Location = new System.Drawing.Point(3, 33);
            this.dgvMK.Name = "dgvMK";
            this.dgvMK.ReadOnly = true;
            this.dgvMK.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMK.Size = new System.Drawing.Size(428, 290);
            this.dgvMK.TabIndex = 1;
            // 
            // gc_CodiceRadio
            // 
            this.gc_CodiceRadio.DataPropertyName = "CodiceRadio";
            this.gc_CodiceRadio.HeaderText = "Codice radio";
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
            // gc_IdMasterKey
            // 
            this.gc_IdMasterKey.DataPropertyName = "IdMasterKey";
            this.gc_IdMasterKey.HeaderText = "IdMasterKey";
            this.gc_IdMasterKey.Name = "gc_IdMasterKey";
            this.gc_IdMasterKey.ReadOnly = true;
            this.gc_IdMasterKey.Visible = false;
            // 
            // bsMasterKeys
            // 
            this.bsMasterKeys.DataMember = "tMasterKeys";
            this.bsMasterKeys.DataSource = this.dsPPC2;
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
            // ta_tMasterKeys
            // 
            this.ta_tMasterKeys.ClearBeforeFill = true;
            // 
            // frmImportMasterKeys
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(434, 361);
            this.Controls.Add(this.tlpMK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportMasterKeys";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Registra master key";
            this.Load += new System.EventHandler(this.frmImportMasterKeys_Load);
            this.tlpMK.ResumeLayout(false);
            this.tlpMK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMasterKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPPC2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMK;
        private System.Windows.Forms.Label lb_MKInfo;
        private System.Windows.Forms.DataGridView dgvMK;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_CodiceRadio;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_ConfigCanali;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_DatiUtente;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_NoteRadio;
        private System.Windows.Forms.DataGridViewTextBoxColumn gc_IdMasterKey;
        private System.Windows.Forms.BindingSource bsMasterKeys;
        private Data.dsPPC2 dsPPC2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private Data.dsPPC2TableAdapters.ta_Componenti ta_Componenti;
        private Data.dsPPC2TableAdapters.ta_Radio ta_Radio;
        private Data.dsPPC2TableAdapters.ta_tMasterKeys ta_tMasterKeys;
    }
}
