/*
 * Lists the computers of a Windows domain, looks up each one's IPv4 address and asks ARP for its
 * MAC, and can keep the results in MACAddress.xml and send a wake request to a chosen MAC. The
 * scan runs on a BackgroundWorker, which hands each finished row to the form's thread through
 * ReportProgress. readDT and readDS are shared by the Save and MAC Address buttons: both replace
 * readDT with the table read from the file, so the columns added in Load apply only until a file
 * has been read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.DirectoryServices;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Net;

namespace SystemRestore
{
    public partial class WakeOnLan : Form
    {
        DataTable readDT = new DataTable();
        DataSet readDS = new DataSet();

        /// <summary>
        /// Win32 SendARP: DestIP is the IPv4 address packed into an Int32 in network byte order,
        /// and PhyAddrLen gives the buffer size on input. The return code is not checked where this
        /// is called.
        /// </summary>
        [DllImport("iphlpapi.dll", EntryPoint = "SendARP", ExactSpelling = true)]
        public static extern Int32 SendARP(Int32 DestIP, Int32 SrcIP, [Out] Byte[] pMacAddr, ref Int32 PhyAddrLen);

        public WakeOnLan()
        {
            InitializeComponent();
        }
        private void WakeOnLan_Load(object sender, EventArgs e)
        {
           // The domain box starts with the current user's domain.
           txtDomine.Text = Environment.UserDomainName;
            
            // These column names must match the ones Save reads and writes and the ones MAC
            // Address reads.
            readDT.Columns.Add("System", typeof(string));
            readDT.Columns.Add("IpAddress", typeof(string));
            readDT.Columns.Add("MACAddress", typeof(string));
        }

        private void btnDisplay_Click(object sender, EventArgs e)
        {
            lvWakeOnLan.Items.Clear();
            // Disabling Display keeps RunWorkerAsync from being called while the worker is busy,
            // which would throw; RunWorkerCompleted enables the buttons again.
            btnDisplay.Enabled = false;
            btnSave.Enabled = false;
            btnMAC.Enabled = false;
            picprogress.Visible = true;
            WorkerMAc.RunWorkerAsync(txtDomine.Text);
        }

         private void WorkerMAc_DoWork(object sender, DoWorkEventArgs e)
         {
            try
            {
                // Runs on the worker thread. If the domain is empty, it returns at once and
                // completion runs as usual.
                if (string.IsNullOrEmpty(e.Argument.ToString().Trim()))
                {
                    MessageBox.Show("The Domain name Should not be empty", "Empty", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The WinNT provider lists the domain's members, and the schema filter keeps only
                // computer entries.
                DirectoryEntry root = new DirectoryEntry("WinNT://" + e.Argument.ToString().Trim());
                root.Children.SchemaFilter.Add("computer");

                foreach (DirectoryEntry child in root.Children)
                {
                    if (WorkerMAc.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    string[] row = new string[3];
                    row[0] = child.Name;
                    IPHostEntry IPHost = null;
                    try
                    {
                        IPHost = Dns.GetHostEntry(child.Name);
                        
                    }
                    catch
                    {
                        // A computer whose name does not resolve is skipped, and no row is added
                        // for it.
                        continue;
                    }
                    IPAddress[] addressList = IPHost.AddressList;
                    foreach (IPAddress ip in addressList)
                    {
                        // Only IPv4 addresses are used; with several of them, the row keeps the
                        // last one's address and MAC.
                        if (ip.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
                            continue;
                        row[1] = ip.ToString();
                        // send ARP Query to the remote host                     
                        byte[] macAddr = new byte[6];
                        int macAddrLen = macAddr.Length;

                        byte[] byteIP = ip.GetAddressBytes();
                        string newIP = "";

                        for (int i = byteIP.Length - 1; i >= 0; i--)
                        {
                            string str = byteIP[i].ToString("x");
                            // Pads one-digit bytes so each byte takes two characters: 1 becomes
                            // "01", not "1".
                            if (str.Length == 1)
                                newIP += "0";
                            newIP += str;
                        }

                        int intIp = int.Parse(newIP, System.Globalization.NumberStyles.HexNumber);
                        SendARP(intIp, 0, macAddr, ref macAddrLen);


                        // If ARP gets no answer, the buffer stays all zeros, so such hosts are
                        // marked as off.
                        string macText = BitConverter.ToString(macAddr, 0, 6);
                        row[2] = macText;
                        if (macText == "00-00-00-00-00-00")
                        {
                            row[0] = row[0] + " (OFF)*";
                        }
                    }
                    ListViewItem dispItem = new ListViewItem(row);
                    // The percentage is unused; the item travels in UserState and is added to the
                    // list on the form's thread.
                    WorkerMAc.ReportProgress(0, dispItem);
                }
            }
            catch (Exception ex)
            {
                // Any error during enumeration shows a message and ends the whole application.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.Exit();
            }
        }

        /// <summary>
        /// Adds a computer's row on the form's thread.
        /// </summary>
        private void WorkerMAc_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lvWakeOnLan.Items.Add((ListViewItem)e.UserState);
        }

        /// <summary>
        /// Runs on the form's thread after DoWork ends by any path, and enables Save even when no
        /// rows came back.
        /// </summary>
        private void WorkerMAc_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnDisplay.Enabled = true;
            btnSave.Enabled = true;
            btnMAC.Enabled = true;
            picprogress.Visible = false;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
           

            try
            {
                readDS.Tables.Clear();
                // Clearing first makes Tables[0] the file's table. If reading fails, for example
                // because the file is missing, readDT keeps its earlier table.
                readDS.ReadXml("MACAddress.xml");
                readDT = readDS.Tables[0];
                
            }
            catch (Exception)
            {

            }

            foreach (ListViewItem item in lvWakeOnLan.Items)
            {
                // All-zero MACs are never stored, so hosts seen as off do not replace saved
                // entries.
                if (item.SubItems[2].Text != "00-00-00-00-00-00")
                {
                    bool isStored = false;
                    for (int i = 0; i < readDT.Rows.Count;i++ )
                    {
                        // Rows deleted earlier in this loop are skipped, because reading a deleted
                        // row's fields throws.
                        if (readDT.Rows[i].RowState == DataRowState.Deleted)
                            continue;
                        // Matching is by system name. The same name with the same MAC is left
                        // alone. The same name with a new MAC deletes the old row, and the new row
                        // is appended below.
                        if (item.Text == readDT.Rows[i]["System"].ToString())
                        {
                            if (item.SubItems[2].Text == readDT.Rows[i]["MACAddress"].ToString())
                            {
                                isStored=true;
                                break;
                            }
                            else
                            {
                                readDT.Rows[i].Delete();
                            }
                        }
                    }
                    if (!isStored)
                    {
                        DataRow dr = readDT.NewRow();
                        dr["System"] = item.Text;
                        dr["IpAddress"] = item.SubItems[1].Text;
                        dr["MACAddress"] = item.SubItems[2].Text;
                        readDT.Rows.Add(dr);
                    }
                }
            }

            // The table may still belong to readDS from ReadXml, and adding it to a second
            // collection would throw, so the collection is cleared first. Deleted rows are left
            // out of the written XML.
            readDS.Tables.Clear();
            readDS.Tables.Add(readDT);
            readDS.WriteXml("MACAddress.xml");
        }
       

        private void btnMAC_Click(object sender, EventArgs e)
        {
            try
            {
                // Save is disabled because the list now shows the stored rows, not a fresh scan.
                btnSave.Enabled = false;
                readDS.Tables.Clear();
                readDS.ReadXml("MACAddress.xml");
                readDT = readDS.Tables[0];
                // The list is cleared only after the file was read, so a failed read leaves the
                // current list unchanged.
                lvWakeOnLan.Items.Clear();
                for (int i = 0; i < readDT.Rows.Count; i++)
                {
                    ListViewItem readItem = new ListViewItem();
                    readItem.Text = readDT.Rows[i]["System"].ToString();
                    readItem.SubItems.Add(readDT.Rows[i]["IpAddress"].ToString());
                    readItem.SubItems.Add(readDT.Rows[i]["MACAddress"].ToString());
                    lvWakeOnLan.Items.Add(readItem);
                }
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Wake is enabled only while the MAC box holds text other than whitespace.
        /// </summary>
        private void txtMAC_TextChanged(object sender, EventArgs e)
        {
            if (txtMAC.Text.Trim().Length != 0)
            {
                btnWake.Enabled = true;
            }
            else
            {
                btnWake.Enabled = false;
            }
        }

        private void lvWakeOnLan_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // The event fires for both selection and deselection. Clearing first empties the box
            // on deselect, and through TextChanged that also disables Wake.
            txtMAC.Clear();
            if (e.Item.Selected)
            {
                txtMAC.Text = e.Item.SubItems[2].Text;
            }

        }

        private void btnWake_Click(object sender, EventArgs e)
        {
            // The call runs on the form's thread, so the form is blocked until it returns, showing
            // the wait cursor.
            btnWake.Enabled = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            WOL.WOLHelper.WakeOnLAN(txtMAC.Text);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            btnWake.Enabled = true;
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }
}
