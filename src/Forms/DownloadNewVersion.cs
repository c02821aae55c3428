/*
 * Downloads the setup file for a given version. The constructor builds the file name and Load sets
 * the translated texts. Shown asks where to save the file, then starts an asynchronous WebClient
 * download from the configured base address plus that name. Progress events move the bar, and
 * completion reports success or the error and closes the form. Closing the form early cancels a
 * running download, and the completion handler then returns without a message.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using ZEN_Manager.Classes;
using ZEN_Manager.Properties;

namespace ZEN_Manager.Forms
{
    public partial class DownloadNewVersion : Form
    {
        private string nomeSetup;
        private WebClient wc;

        public DownloadNewVersion(string versione)
        {
            InitializeComponent();
            // For versione "2.1" the name is Setup_ZEN_Manager_v2.1.exe; it serves both as the
            // suggested file name and as the last part of the download URL.
            nomeSetup = "Setup_ZEN_Manager_v" + versione + ".exe";
        }

        #region FORM EVENTS

        private void DownloadNewVersion_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
        }

        private void DownloadNewVersion_Shown(object sender, EventArgs e)
        {
            AvviaDownload();
        }

        private void DownloadNewVersion_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (wc != null && wc.IsBusy)
                wc.CancelAsync();
        }

        private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            pbDownload.Value = e.ProgressPercentage;
        }

        private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A download cancelled by closing the window says nothing more.
            if (e.Cancelled)
                return;
            if (e.Error != null)
                MessageBox.Show(string.Format(All.getKeyValue("msg_downloadError"), e.Error.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                pbDownload.Value = pbDownload.Maximum;
                MessageBox.Show(string.Format(All.getKeyValue("msg_downloadOK"), sfdSetup.FileName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Close();
        }

        #endregion

        #region METHODS

        private void ImpostaLingua()
        {
            All.fillLabels(this, "", "");
            lb_Download.Text = string.Format(All.getKeyValue("lb_Download"), nomeSetup);
        }

        /// <summary>
        /// The setup file is saved where the user chooses, from the same site the update check reads.
        /// </summary>
        private void AvviaDownload()
        {
            sfdSetup.FileName = nomeSetup;
            // If the save dialog is dismissed, the form closes before wc is created, so
            // FormClosing finds wc null and skips the cancel.
            if (sfdSetup.ShowDialog(this) != DialogResult.OK)
            {
                Close();
                return;
            }
            wc = new WebClient();
            wc.DownloadProgressChanged += wc_DownloadProgressChanged;
            wc.DownloadFileCompleted += wc_DownloadFileCompleted;
            // The URL is plain concatenation, so urlDownload must end with the path separator.
            wc.DownloadFileAsync(new Uri(Settings.Default.urlDownload + nomeSetup), sfdSetup.FileName);
        }

        #endregion
    }
}
