/*
 * Lets the user find .msi packages on one drive of the local machine or a named remote machine
 * through WMI, then install a chosen package there. Both Search and Install first rebuild the
 * shared ManagementScope from the radio buttons and remote name, then test it with
 * Utilities.checkforRpc before handing work to a BackgroundWorker. The search worker queries
 * CIM_DataFile and passes each hit back through ReportProgress, so the list view is filled on the
 * form's thread. Selecting a row builds a path in txtPath, which enables Install. The install
 * worker calls Win32_Product.Install on that path and sorts the return value into success, restart
 * or failure.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SystemRestore.Properties;
using System.Management;


namespace SystemRestore
{
    public partial class Install : Form
    {
        public Install()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Target for every query and method call. It is replaced on each Search and Install click,
        /// so each worker uses the scope built by the click that started it.
        /// </summary>
        private ManagementScope oscope;
        /// <summary>
        /// Uses the local cimv2 namespace when Local is checked, or when the remote name matches
        /// this machine's name (case-insensitive) or FormMain.IpGlobal. Otherwise it targets
        /// \\name\root\cimv2 with the credentials held in FormMain.
        /// </summary>
        protected void managementconnection()//creating connection to execute query
        {

            if ((rbtnLocl.Checked == true) || (txtRemote.Text.Trim().ToUpper() == System.Environment.MachineName.ToUpper()) || (txtRemote.Text.Trim() == FormMain.IpGlobal))
            {
                oscope = new ManagementScope("\\root\\cimv2");

            }
            else
            {
                ConnectionOptions connectionsettings = new ConnectionOptions();
                connectionsettings.Username = FormMain.adminName;
                connectionsettings.Password = FormMain.password;
                oscope = new ManagementScope("\\\\" + txtRemote.Text.Trim() + "\\root\\cimv2", connectionsettings);
            }
        }
        string SelectedItem=string.Empty;
        /// <summary>
        /// Install is available only while the path box holds non-blank text, whether typed by hand
        /// or filled from a list selection.
        /// </summary>
        private void txtPath_TextChanged(object sender, EventArgs e)
        {
            if (txtPath.Text.Trim().Length != 0)//enabling Install Button 
            {
                btnInstall.Enabled = true;
            }
            else
            {
                btnInstall.Enabled = false;
            }
        }
        /// <summary>
        /// Only the remote name box and Browse change; any typed name is kept, and
        /// managementconnection ignores it while Local is checked.
        /// </summary>
        private void rbtnLocl_CheckedChanged(object sender, EventArgs e)
        {
            txtRemote.Enabled = false;
            btnBrowse.Enabled = false;
        }

        private void rbtnRemote_CheckedChanged(object sender, EventArgs e)
        {
            txtRemote.Enabled = true;
            btnBrowse.Enabled = true;
            txtRemote.Select();
        }

        /// <summary>
        /// The remote name is replaced only when the dialog closes with OK; otherwise the typed
        /// name stays.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {

            SelectRemoteSystemDialog RemoteSystemDialog = new SelectRemoteSystemDialog();
            DialogResult dr = RemoteSystemDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                txtRemote.Text = RemoteSystemDialog.SelectedRemoteSystem;
            }

        }



        /// <summary>
        /// Remote mode with a blank name stops with a message. Otherwise the scope is rebuilt and
        /// Search is disabled, so a second search cannot start while workerGetFiles is busy. A true
        /// result from Utilities.checkforRpc abandons the search and re-enables the button; any
        /// other result clears the old path and list, shows the progress labels and passes the
        /// drive letter to the worker.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if ((rbtnRemote.Checked == true) && (txtRemote.Text.Trim().Length == 0))
            {
                MessageBox.Show("Please Enter Valid system Name In Textbox", "Empty", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

            }
            else
            {
                managementconnection();
                btnSearch.Enabled = false;            
                if (Utilities.checkforRpc(oscope) == true)
                {
                    btnSearch.Enabled = true;        
                }
                else
                {
                    txtPath.Clear();
                    txtPath.Select();
                    lvInstall.Items.Clear();
                    lblProgress.Visible = true;    
                    lblFilesProgress.Visible = true;
                    workerGetFiles.RunWorkerAsync(txtDrive.Text);         
                }
            }
        }
        /// <summary>
        /// txtDrive accepts one character, so Search is enabled while a non-blank letter is present
        /// and disabled when the box is blank.
        /// </summary>
        private void txtDrive_TextChanged(object sender, EventArgs e)
        {
            if (txtDrive.Text.Trim().Length > 1)
            {           
              
            }
            else if (txtDrive.Text.Trim().Length != 0)
            { 
                btnSearch.Enabled = true;
            }

            else
            {
                btnSearch.Enabled = false;
            }
        }
        /// <summary>
        /// Set by the search worker to the letter plus a colon, e.g. "D" becomes "D:". The
        /// selection handler reads it later, so paths use the drive that was searched even if
        /// txtDrive has changed since.
        /// </summary>
        string Drive = string.Empty;
        private void workerGetFiles_DoWork(object sender, DoWorkEventArgs e)
        {        
            try
            {
                Drive = e.Argument.ToString().Trim() + ":";
                // Backslashes and single quotes are escaped for the WQL string literal, and only
                // files on that drive whose Extension is msi are returned.
                ObjectQuery getFilesQuery = new ObjectQuery("SELECT * FROM CIM_DataFile WHERE Drive = '" + Drive.Replace("\\", "\\\\").Replace("'", "\\'") + "' AND Extension = 'msi'");
                ManagementObjectSearcher getFilesSearcher = new ManagementObjectSearcher(oscope, getFilesQuery);
                ManagementObjectCollection msiFiles = getFilesSearcher.Get();           
                ListViewItem fileItem;
                // Each item reaches the form's thread through ReportProgress instead of touching
                // lvInstall here. An entry whose properties cannot be read is skipped, so one bad
                // entry does not end the search.
                foreach (ManagementObject msiFile in msiFiles)
                {
                    try
                    {
                        fileItem = new ListViewItem();
                        fileItem.Text = msiFile["FileName"].ToString();
                        fileItem.SubItems.Add(msiFile["Path"].ToString());
                        fileItem.ImageIndex = 0;
                        workerGetFiles.ReportProgress(0, fileItem);
                    }
                    catch (Exception)
                    {

                    }
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show("operating System Not Supported",ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Adds a found file on the form's thread.
        /// </summary>
        private void workerGetFiles_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lvInstall.Items.Add((ListViewItem)e.UserState);
        }

        /// <summary>
        /// Runs after the worker ends, whether or not the query succeeded, so the labels and Search
        /// are restored every time.
        /// </summary>
        private void workerGetFiles_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnSearch.Enabled = true;
            lblProgress.Visible = false;    
            lblFilesProgress.Visible = false;
        }

        /// <summary>
        /// The event fires for both selection and deselection; only a newly selected row rewrites
        /// txtPath. The path joins Drive, the Location column and the file name with backslashes,
        /// e.g. "C:", "x", "setup" gives "C:\x\setup". No extension is added here, because
        /// WorkerInstall_DoWork appends ".msi".
        /// </summary>
        private void lvInstall_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
          if (e.Item.Selected)
            {
                txtPath.Text=Drive+"\\"+e.Item.SubItems[1].Text+"\\"+e.Item.Text;

            }
        }

        /// <summary>
        /// Install is disabled and the wait label shown before the check. If Utilities.checkforRpc
        /// returns true both are reset here; otherwise WorkerInstall_RunWorkerCompleted resets
        /// them.
        /// </summary>
        private void btnInstall_Click(object sender, EventArgs e)
        {
            btnInstall.Enabled = false;
            tsslInstall.Visible=true;
            managementconnection();
            if (Utilities.checkforRpc(oscope) == true)
            {
                btnInstall.Enabled = true;
                tsslInstall.Visible=false;
            }
            else
            {
                WorkerInstall.RunWorkerAsync(txtPath.Text);
            }

        }

        /// <summary>
        /// Calls Win32_Product.Install through the current scope, with AllUsers set and the package
        /// path taken from txtPath plus ".msi". On a remote scope that path is resolved on the
        /// remote machine.
        /// </summary>
        private void WorkerInstall_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ManagementPath productPath = new ManagementPath("Win32_Product");
                ManagementClass manClassInstall = new ManagementClass(oscope, productPath, null);
                ManagementBaseObject installParam = manClassInstall.GetMethodParameters("Install");
                string packageLocation = e.Argument + ".msi";
                installParam["AllUsers"] = true;
                installParam["Options"] = " ";
                installParam["PackageLocation"] = packageLocation;
                MessageBox.Show(packageLocation);
                ManagementBaseObject installresult =
                   manClassInstall.InvokeMethod("Install", installParam, null);
                string ReturnCode = installresult["ReturnValue"].ToString();
                // Hides the wait label as soon as the call returns, before any result dialog waits
                // for the user.
                WorkerInstall.ReportProgress(0);
                // The return value is compared as a string. 0 and 1707 count as success; the
                // second group offers a restart through Utilities.restartSystem on the same scope;
                // any other value is shown as an error code.
                if ((ReturnCode == "1707") || (ReturnCode == "0"))
                {
                    MessageBox.Show("Sucessfully installed", "Sucess", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if ((ReturnCode == "1902") || (ReturnCode == "1903") || (ReturnCode == "1701") || (ReturnCode == "1702") || (ReturnCode == "1703") || (ReturnCode == "3010") || (ReturnCode == "1641"))
                {
                    DialogResult dr = MessageBox.Show("Changes will made after restart \n restart your computer now", "restart", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                    if (dr == DialogResult.OK)
                    {
                        Utilities.restartSystem(oscope, "Reboot");

                    }
                }
                else
                {
                    MessageBox.Show("Unable To Install \n Error Code: " + ReturnCode, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                // The wait label is hidden on failure too, and RunWorkerCompleted then re-enables
                // Install.
                WorkerInstall.ReportProgress(0);
                MessageBox.Show("Not supported for this operation",ex.Message, MessageBoxButtons.OK,MessageBoxIcon.Stop);
            }


        }

        /// <summary>
        /// Hides the wait label on the form's thread when the install call has ended.
        /// </summary>
        private void WorkerInstall_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tsslInstall.Visible = false;
        }

        private void WorkerInstall_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnInstall.Enabled = true;
            tsslInstall.Visible=false;
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }




    }
}
