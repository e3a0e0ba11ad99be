/*
 * Handles the dialog's Apply and Cancel buttons. Apply checks the drive text and lets
 * Utilities.checkforRpc(SystemRestoreForm.RestartScope) stop the call. It then invokes Enable or
 * Disable of the SystemRestore WMI class on SystemRestoreForm.oScope with the trimmed drive,
 * reports the result and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Management;

namespace SystemRestore
{
    /// <summary>
    /// Turns System Restore on or off for a drive of the computer chosen in SystemRestoreForm.
    /// </summary>
    public partial class Configuration : Form
    {
        public Configuration()
        {
            InitializeComponent();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Text made only of whitespace counts as empty. This return and the checkforRpc one
            // are the only paths that leave the dialog open; success, failure and exceptions all
            // reach Close.
            if (txtDrive.Text.Trim().Length == 0)
            {
                MessageBox.Show("Text Box is empty", "Empty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                if (Utilities.checkforRpc(SystemRestoreForm.RestartScope))
                {
                    return;
                }
                // The chosen radio button gives the WMI method name, which is reused in the
                // message, so "Enable" plus "d" shows "Enabled".
                string method = rbtnEnable.Checked ? "Enable" : "Disable";
                ManagementClass oClass = new ManagementClass(SystemRestoreForm.oScope, new ManagementPath("SystemRestore"), new ObjectGetOptions());
                ManagementBaseObject oInParams = oClass.GetMethodParameters(method);
                oInParams["Drive"] = txtDrive.Text.Trim();
                // ReturnValue is compared as text, so only a value that prints as 0 is a success,
                // and any other value is shown as the error code.
                string ReturnCode = oClass.InvokeMethod(method, oInParams, null)["ReturnValue"].ToString();
                if (ReturnCode == "0")
                {
                    MessageBox.Show("System Restore " + method + "d on " + txtDrive.Text.Trim(), "Sucess", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Unable To " + method + " System Restore \n Error Code: " + ReturnCode, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
