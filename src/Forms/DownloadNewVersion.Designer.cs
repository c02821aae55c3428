namespace ZEN_Manager.Forms
{
    partial class DownloadNewVersion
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
            this.lb_Download = new System.Windows.Forms.Label();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.sfdSetup = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // lb_Download
            // 
            this.lb_Download.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Download.Location = new System.Drawing.Point(12, 15);
            this.lb_Download.Name = "lb_Download";
            this.lb_Download.Size = new System.Drawing.Size(460, 40);
            this.lb_Download.TabIndex = 0;
            this.lb_Download.Text = "Download della nuova versione";
            // 
            // pbDownload
            // 
            this.pbDownload.Location = new System.Drawing.Point(12, 62);
            this.pbDownload.Name = "pbDownload";
            this.pbDownload.Size = new System.Drawing.Size(460, 23);
            this.pbDownload.TabIndex = 1;
            // 
            // sfdSetup
            // 
            this.sfdSetup.DefaultExt = ".exe";
            this.sfdSetup.Filter = "Setup | *.exe";
            // 
            // DownloadNewVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 101);
            this.Controls.Add(this.pbDownload);
            this.Controls.Add(this.lb_Download);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownloadNewVersion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Download nuova versione";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DownloadNewVersion_FormClosing);
            this.Load += new System.EventHandler(this.DownloadNewVersion_Load);
            this.Shown += new System.EventHandler(this.DownloadNewVersion_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_Download;
        private System.Windows.Forms.ProgressBar pbDownload;
        private System.Windows.Forms.SaveFileDialog sfdSetup;
    }
}
