/*
 * Loads the SystemRestoreConfig WMI settings into four text boxes and writes edited values back
 * through the same WMI class. Load shows the two lifetime intervals in days, and Apply turns them
 * back into seconds. The session interval and disk percentage are shown and written unchanged.
 * Apply checks every box for text, then checks with Utilities.checkforRpc, then calls Put on each
 * instance, and closes the form only if all of that succeeded.
 */
using System;
using System.Windows.Forms;
using System.Management;

namespace SystemRestore
{
    public partial class SystemRestoreScheduling : Form
    {
        public SystemRestoreScheduling()
        {
            InitializeComponent();
        }
        // To convert days to seconds
        private int ConvertDaysToSeconds(double days)
        {
            // Day counts become whole seconds: 1.5 days gives 129600. Convert.ToInt32 rounds to
            // the nearest integer. More than about 24855 days overflows Int32, and the
            // OverflowException goes on to the caller.
            int seconds = 0;
            try
            {
                seconds = Convert.ToInt32(days * 24 * 60 * 60);
            }
            catch (Exception)
            {
                throw;
            }
            return seconds;
        }
        // To convert seconds to Days
        private double ConvertSecondsToDays(double seconds)
        {
            double days = 0;

            try
            {
                days = seconds / (24*3600);
            }
            catch (Exception)
            {
            }
            return days;
        }

        /// <summary>
        /// Reads all SystemRestoreConfig instances through SystemRestoreForm.oScope. Any failure is
        /// shown in a message box, and the boxes keep whatever was already filled in.
        /// </summary>
        private void SystemRestoreScheduling_Load(object sender, EventArgs e)
        {
            try
            {
                ObjectQuery oQuery = new ObjectQuery("SELECT * FROM SystemRestoreConfig");
                ManagementObjectSearcher oSearcher = new ManagementObjectSearcher(SystemRestoreForm.oScope, oQuery);
                ManagementObjectCollection oReturnCollection = oSearcher.Get();
                // Each instance overwrites the boxes, so when there are several, the last one's
                // values remain.
                foreach (ManagementObject oReturn in oReturnCollection)
                {
                    txtRPGlobalinteraval.Text = ConvertSecondsToDays(Convert.ToDouble(oReturn["RPGlobalInterval"])).ToString();
                    txtRPLifeInteraval.Text = ConvertSecondsToDays(Convert.ToDouble(oReturn["RPLifeInterval"])).ToString();
                    // The session interval and disk percentage are shown as stored, with no day
                    // conversion; the session label says Seconds. A null property value throws on
                    // ToString and lands in the catch below.
                    txtRPSession.Text = oReturn["RPSessionInterval"].ToString();
                    txtDiskPercent.Text = oReturn["DiskPercent"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// The four checks run in order, and the first box that is empty or only whitespace stops
        /// the click with a warning. Nothing is sent to WMI until all four have text.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (txtDiskPercent.Text.Trim().Length == 0)
            {
                MessageBox.Show("Text Box is empty", "Empty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtRPGlobalinteraval.Text.Trim().Length == 0)
            {
                MessageBox.Show("Text Box is empty", "Empty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtRPLifeInteraval.Text.Trim().Length == 0)
            {
                MessageBox.Show("Text Box is empty", "Empty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtRPSession.Text.Trim().Length == 0)
            {
                MessageBox.Show("Text Box is empty", "Empty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // When this returns true, nothing is written and the form stays open.
                if (Utilities.checkforRpc(SystemRestoreForm.RestartScope))
                {
                    return;
                }

                ManagementPath oPath = new ManagementPath("SystemRestoreConfig");
                ObjectGetOptions oOptions = new ObjectGetOptions();
                ManagementClass oClass = new ManagementClass(SystemRestoreForm.oScope, oPath, oOptions);
                ManagementObjectCollection oReturnCollection = oClass.GetInstances();

                foreach (ManagementObject oReturn in oReturnCollection)
                {
                    try
                    {
                        // A non-numeric entry throws here, so Put is skipped, the error is shown
                        // and the form stays open.
                        oReturn["RPGlobalInterval"] = ConvertDaysToSeconds(Convert.ToDouble(txtRPGlobalinteraval.Text.Trim()));
                        oReturn["RPLifeInterval"] = ConvertDaysToSeconds(Convert.ToDouble(txtRPLifeInteraval.Text.Trim()));
                        // These two are written as trimmed text, not converted, unlike the
                        // interval fields above, which go back to seconds: 7 days becomes 604800.
                        oReturn["RPSessionInterval"] = txtRPSession.Text.Trim();
                        oReturn["DiskPercent"] = txtDiskPercent.Text.Trim();
                        // Put commits this instance's changed properties; without it the
                        // assignments above stay local.
                        oReturn.Put();
                    }
                    catch (Exception ex)
                    {
                        // Returning here skips Close, so the user can correct the entry.
                        MessageBox.Show(ex.Message, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Reached only when no failure was caught, so the form closes once the settings are
            // written.
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
