using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZEN_Manager.Classes;

namespace ZEN_Manager.Forms
{
    public partial class frmMain : Form
    {
        public int IdUtente;
        // Port of the current user's ZEN pad (tOpzioni.COM), read again at every start of the polling.
        private string portaZENPad = "";

        public frmMain(int IdUser, string Username)
        {
            InitializeComponent();
            IdUtente = IdUser;
            stbUser.Text = Username;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
            Start_ZENPad_Status_Polling();
        }

        public void ImpostaLingua()
        {
            All.fillLabels(this);
            foreach (Control c in tlpMainBTNS.Controls)
                c.Text = All.getKeyValue(c.Name);
            stbUserLabel.Text = All.getKeyValue("lb_Utente");
            // Redraws the last known status in the new language without waiting for a tick; before
            // the first tick the Tag is null and shows not connected.
            MostraStatoZENPad(stbZENPad.Tag as BitArray);
        }

        #region ZEN Pad status polling
        public void Start_ZENPad_Status_Polling()
        {
            ta_Opzioni.Fill(dsPPC2.tOpzioni, IdUtente);
            DataRow[] opzioni = dsPPC2.tOpzioni.Select("IdUtente = " + IdUtente);
            // Without an options row the port stays empty; setting PortName then throws on every
            // tick, which shows as not connected.
            portaZENPad = opzioni.Length > 0 ? opzioni[0]["COM"].ToString() : "";
            tmrZENPad.Start();
        }

        public void Stop_ZENPad_Status_Polling()
        {
            tmrZENPad.Stop();
        }

        private void tmrZENPad_Tick(object sender, EventArgs e)
        {
            // The port is opened and closed at every tick, so that a child form may open it between ticks.
            BitArray status = null;
            try
            {
                spZENPad.PortName = portaZENPad;
                spZENPad.Open();
                status = DeviceUtilities.TestConnection(spZENPad);
            }
            catch (Exception)
            {
                // Any failure, from a bad or busy port to a failed test, shows as not connected
                // rather than stopping the timer.
                status = null;
            }
            finally
            {
                // Open or the PortName setter may throw before the port opens, so Close runs only
                // when it really opened.
                if (spZENPad.IsOpen) spZENPad.Close();
            }
            MostraStatoZENPad(status);
        }

        private void MostraStatoZENPad(BitArray status)
        {
            // The Tag keeps the last status so ImpostaLingua can redraw it.
            stbZENPad.Tag = status;
            stbZENPad.Text = All.getKeyValue(status != null ? "lb_DeviceReady" : "lb_DeviceNotConnected");
            stbZENPad.ForeColor = status != null ? Color.Black : Color.Red;
        }
        #endregion

        #region Main buttons
        private void btnImpianti_Click(object sender, EventArgs e)
        {
            tlpMainBTNS.Visible = false;
            All.ShowOrActivateChildForm<frmListaImp>(this);
        }

        private void btnTX004_Click(object sender, EventArgs e)
        {
            tlpMainBTNS.Visible = false;
            All.ShowOrActivateChildForm<frmTX004>(this);
        }

        private void btnComponenti_Click(object sender, EventArgs e)
        {
            // frmComponenti opens the ZEN pad port itself.
            Stop_ZENPad_Status_Polling();
            tlpMainBTNS.Visible = false;
            All.ShowOrActivateChildForm<frmComponenti>(this);
        }

        private void btnOpzioni_Click(object sender, EventArgs e)
        {
            // frmOpzioni opens the serial port itself to read master keys.
            Stop_ZENPad_Status_Polling();
            tlpMainBTNS.Visible = false;
            All.ShowOrActivateChildForm<frmOpzioni>(this);
        }

        private void btnEsci_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer keeps a tick from opening the port while the form closes.
            Stop_ZENPad_Status_Polling();
        }
    }
}
