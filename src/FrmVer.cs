using System;
using System.Reflection;
using System.Windows.Forms;

namespace ALSARIO
{
    public partial class FrmVer : Form
    {
        public FrmVer()
        {
            InitializeComponent();
        }

        private void FrmVer_Load(object sender, EventArgs e)
        {
            System.Version version = Assembly.GetExecutingAssembly().GetName().Version;
            lblHeader.Text = "Version " + version;
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
