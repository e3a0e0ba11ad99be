/*
 * Fills a sorted list with the WinNT provider's computer entries for the current user's domain
 * when the form loads. OK, Enter or a double-click copies the selected name out and ends the
 * dialog with OK, and with nothing selected the dialog stays open.
 */
using System;
using System.DirectoryServices;
using System.Windows.Forms;

namespace SystemRestore
{
    /// <summary>
    /// Lists the computers of this user's domain; OK hands the chosen one to the caller through
    /// SelectedRemoteSystem.
    /// </summary>
    public partial class SelectRemoteSystemDialog : Form
    {
        /// <summary>
        /// Stays empty unless OK ran while an item was selected.
        /// </summary>
        public string SelectedRemoteSystem = string.Empty;

        public SelectRemoteSystemDialog()
        {
            InitializeComponent();
        }

        private void SelectRemoteSystemDialog_Load(object sender, EventArgs e)
        {
            try
            {
                DirectoryEntry root = new DirectoryEntry("WinNT://" + Environment.UserDomainName);
                // The schema filter limits the enumeration of Children to computer objects.
                root.Children.SchemaFilter.Add("computer");
                foreach (DirectoryEntry child in root.Children)
                {
                    lstSystems.Items.Add(child.Name);
                }
            }
            catch (Exception ex)
            {
                // On a failure the error is shown, and the list stays empty or only partly filled.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstSystems.SelectedItem == null)
            {
                return;
            }
            SelectedRemoteSystem = lstSystems.SelectedItem.ToString();
            // Setting DialogResult closes a form that was shown modally.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
