using System;
using System.Windows.Forms;

namespace SystemRestore
{
    /// <summary>
    /// The main window: the administrator name and password that the tools use for remote
    /// computers, and a button for each tool.
    /// </summary>
    public partial class FormMain : Form
    {
        public static string adminName;
        public static string password;
        public static string IpGlobal;

        public FormMain()
        {
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            IpGlobal = Utilities.getIpAddress();
        }

        /// <summary>The tools read the credentials when they connect, so they are taken before one opens.</summary>
        private void TakeCredentials()
        {
            adminName = txtAdminName.Text.Trim();
            password = txtPassword.Text;
        }

        private void btnSystemRestore_Click(object sender, EventArgs e)
        {
            TakeCredentials();
            new SystemRestoreForm().Show();
        }

        private void btnInstall_Click(object sender, EventArgs e)
        {
            TakeCredentials();
            new Install().Show();
        }

        private void btnWakeOnLan_Click(object sender, EventArgs e)
        {
            TakeCredentials();
            new WakeOnLan().Show();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
