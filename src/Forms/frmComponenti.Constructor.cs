/*
 * Builds the designer-created controls when a frmComponenti is constructed.
 */
using System.Windows.Forms;
using ZEN_Manager.Data;

namespace ZEN_Manager.Forms
{
    public partial class frmComponenti : Form
    {
        public frmComponenti()
        {
            InitializeComponent();
        }
    }
}
