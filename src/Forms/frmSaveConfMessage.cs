/*
 * Shows a dialog with no control box whose label text is the localized SaveConfMessage string, set
 * when the form loads.
 */
using System;
using System.Windows.Forms;

namespace ZEN_Manager.Forms
{
    public partial class frmSaveConfMessage : Form
    {
        public frmSaveConfMessage()
        {
            InitializeComponent();
        }

        private void frmSaveConfMessage_Load(object sender, EventArgs e)
        {
            ControlBox = false;
            lbMessage.Text = Classes.All.getKeyValue("SaveConfMessage");
        }
    }
}
