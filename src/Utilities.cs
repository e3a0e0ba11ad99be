using System;
using System.Data;
using System.Management;
using System.Net;
using System.Windows.Forms;

namespace SystemRestore
{
    /// <summary>
    /// The WMI calls that the forms share: connection check, restore points, restore and restart.
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// Connects the scope. When that fails, the user is told why and true is returned, so the
        /// caller stops; false means the computer can be reached.
        /// </summary>
        public static bool checkforRpc(ManagementScope oScope)
        {
            try
            {
                oScope.Connect();
            }
            catch (Exception ex)
            {
                MessageBox.Show("The computer cannot be reached:\n" + ex.Message, "Connection failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return true;
            }
            return false;
        }

        /// <summary>This computer's IPv4 address, or an empty string when it has none.</summary>
        public static string getIpAddress()
        {
            foreach (IPAddress ip in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    return ip.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// A row per restore point in SequenceNumber order: Date is the day it was created with no
        /// time part, Name its time and description as the create page shows them, and SequenceNo.
        /// </summary>
        public static DataTable GetRestorePoints(ManagementScope oScope)
        {
            DataTable restorePoints = new DataTable();
            restorePoints.Columns.Add("Date", typeof(DateTime));
            restorePoints.Columns.Add("Name", typeof(string));
            restorePoints.Columns.Add("SequenceNo", typeof(uint));
            ManagementObjectSearcher oSearcher = new ManagementObjectSearcher(oScope, new ObjectQuery("SELECT * FROM SystemRestore"));
            foreach (ManagementObject oPoint in oSearcher.Get())
            {
                DateTime created = ManagementDateTimeConverter.ToDateTime(oPoint["CreationTime"].ToString());
                restorePoints.Rows.Add(created.Date, created.ToLongTimeString() + "  " + oPoint["Description"], Convert.ToUInt32(oPoint["SequenceNumber"]));
            }
            restorePoints.DefaultView.Sort = "SequenceNo";
            return restorePoints.DefaultView.ToTable();
        }

        /// <summary>A modify-settings point (type 12, begin event 100); true when WMI returns 0.</summary>
        public static bool CreateRestorePoint(ManagementScope oScope, string description)
        {
            ManagementClass oClass = new ManagementClass(oScope, new ManagementPath("SystemRestore"), new ObjectGetOptions());
            ManagementBaseObject oInParams = oClass.GetMethodParameters("CreateRestorePoint");
            oInParams["Description"] = description;
            oInParams["RestorePointType"] = 12;
            oInParams["EventType"] = 100;
            return Convert.ToInt32(oClass.InvokeMethod("CreateRestorePoint", oInParams, null)["ReturnValue"]) == 0;
        }

        /// <summary>
        /// Restores the point and, when WMI returns 0, reboots the computer so that the restore
        /// takes place; false when the restore was refused.
        /// </summary>
        public static bool RestoreSystem(ManagementScope oScope, ManagementScope RestartScope, string SequenceNo)
        {
            ManagementClass oClass = new ManagementClass(oScope, new ManagementPath("SystemRestore"), new ObjectGetOptions());
            ManagementBaseObject oInParams = oClass.GetMethodParameters("Restore");
            oInParams["SequenceNumber"] = SequenceNo;
            if (Convert.ToInt32(oClass.InvokeMethod("Restore", oInParams, null)["ReturnValue"]) != 0)
                return false;
            restartSystem(RestartScope, "Reboot");
            return true;
        }

        /// <summary>Calls the Win32_OperatingSystem method named by option, such as Reboot or Shutdown.</summary>
        public static void restartSystem(ManagementScope oScope, string option)
        {
            oScope.Options.EnablePrivileges = true;
            ManagementObjectSearcher oSearcher = new ManagementObjectSearcher(oScope, new ObjectQuery("SELECT * FROM Win32_OperatingSystem"));
            foreach (ManagementObject oSystem in oSearcher.Get())
            {
                oSystem.InvokeMethod(option, null);
            }
        }
    }
}
