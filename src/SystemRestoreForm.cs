/*
 * Runs a wizard that creates a restore point or rolls a machine back to one, on the local computer
 * or a remote one reached over WMI. Five panels overlay the same area, and each step shows one of
 * them and sets the step title in lblWelcome. Every start-page action first rebuilds the two
 * static ManagementScope objects through managemtConnection and stops when Utilities.checkforRpc
 * returns true on the cimv2 scope. Restore points are loaded into restoreTab, whose Date, Name and
 * SequenceNo columns drive the bolded calendar dates, the list for the chosen day, and the
 * sequence number handed to Utilities.RestoreSystem. Datestab is a copy of restoreTab with
 * repeated adjacent dates removed, and the arrow buttons step through it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace SystemRestore
{
    /// <summary>
    /// Wizard form; the panels pnlStart, pnlCreatePoint, pnlPointCreated, pnlRestoreSystem and
    /// pnlRestoring share one location, and each handler sets all their Visible flags explicitly to
    /// switch steps.
    /// </summary>
    public class SystemRestoreForm : Form
    {
        #region Member Variables

        /// <summary>
        /// Holds the machine name once Load has run and is empty before that; managemtConnection
        /// compares it case-insensitively with the typed remote name.
        /// </summary>
        private string localHost = "";
        /// <summary>
        /// Backing value for HostName; the getter overwrites it on every read, so a value assigned
        /// through the setter lasts only until the next get.
        /// </summary>
        private string sysName = null;
        /// <summary>
        /// Text of the DateTime currently listed, from DateTime.ToString(); btnRestoringNext
        /// compares it as a string with each row's Date text, so both must format the same way.
        /// </summary>
        private string SelDate = null;
        /// <summary>
        /// Filled by btnRestoringNext from the matching row; when no row matches, it keeps whatever
        /// value it already had, which is null the first time.
        /// </summary>
        private string SequenceNo = null;
        /// <summary>
        /// Index into Datestab of the date shown in lbldate, written by getpossition and used as
        /// the base for the next/previous step.
        /// </summary>
        private int possition = 0;
        /// <summary>
        /// Replaced from Utilities.GetRestorePoints(oScope) each time the restore page opens; the
        /// code reads its Date, Name and SequenceNo columns.
        /// </summary>
        System.Data.DataTable restoreTab = new System.Data.DataTable();
        /// <summary>
        /// Rebuilt by getDate after every reload of restoreTab, so the arrow buttons always walk
        /// the current target's dates.
        /// </summary>
        DataTable Datestab = new DataTable();
        /// <summary>
        /// Refreshed from Utilities.getIpAddress before each connection, so a remote entry equal to
        /// this address is treated as the local machine.
        /// </summary>
        private string IPGlobal = "";
        DataTable dtRestorePoints;

        /// <summary>
        /// Static and public so they can be read without a reference to this form instance; every
        /// call to managemtConnection replaces selectedSystemName, oScope and RestartScope.
        /// </summary>
        public static string selectedSystemName;
        /// <summary>
        /// Scope for the root\default namespace, used here to list, create and restore points.
        /// </summary>
        public static System.Management.ManagementScope oScope;
        /// <summary>
        /// Scope for root\cimv2; it is the scope tested by checkforRpc and is also passed to
        /// RestoreSystem.
        /// </summary>
        public static System.Management.ManagementScope RestartScope;
        public static string RemoteSystem;

        #endregion

        #region Constructor

        public SystemRestoreForm()
        {
            // Must run before any other line touches a control, because every control field is
            // created inside InitializeComponent.
            InitializeComponent();
            dtRestorePoints = new DataTable();
        }

        #endregion

        #region properties

        /// <summary>
        /// Derives the name from txtRemotesystem.Enabled, not from the radio buttons; the radio
        /// click handlers keep that Enabled state in step with the choice.
        /// </summary>
        public string HostName
        {

            get
            {
                if (txtRemotesystem.Enabled)
                {
                    sysName = txtRemotesystem.Text.Trim();

                }
                else
                {
                    sysName = "localhost";
                }

                return sysName;

            }
            set
            {
                sysName = value;

            }
        }

        #endregion

        #region Methods and Functions

        /// <summary>
        /// Chooses local scopes when the local radio is checked, when the typed name equals
        /// localHost ignoring case, or when it equals IPGlobal. For example, on machine PC1 an
        /// entry of "pc1" takes the local branch. Constructing a ManagementScope does not connect
        /// it; the connection is made when a caller first uses it.
        /// </summary>
        protected void managemtConnection()
        {
            if (rbtnLocalSystem.Checked || txtRemotesystem.Text.Trim().ToUpper() == localHost.ToUpper() || txtRemotesystem.Text.Trim() == IPGlobal)
            {

                    // The paths carry no server prefix, so they resolve on this machine, and no
                    // ConnectionOptions are given because WMI rejects explicit credentials on
                    // local connections.
                    oScope = new System.Management.ManagementScope(@"\root\default");
                    RestartScope = new System.Management.ManagementScope(@"\root\cimv2");
                    
                    selectedSystemName = System.Environment.MachineName;
                
            }
            else
            {
                // Credentials come from FormMain.adminName and FormMain.password and are attached
                // to both remote scopes.
                System.Management.ConnectionOptions _ConnOptions = new System.Management.ConnectionOptions();

                _ConnOptions.Username = FormMain.adminName;
                _ConnOptions.Password = FormMain.password;
                     // For an entry of "srv01" this builds \\srv01\root\default; the cimv2 scope
                     // below uses the same host and options.
                     oScope = new System.Management.ManagementScope(@"\\" + txtRemotesystem.Text.Trim() + @"\root\default", _ConnOptions);
                     RestartScope = new System.Management.ManagementScope(@"\\" + txtRemotesystem.Text.Trim() + @"\root\cimv2", _ConnOptions);
                     
                        selectedSystemName = txtRemotesystem.Text.Trim();
                   

            }
        }

        #region Events

        /// <summary>
        /// Fills localHost; managemtConnection relies on it, so remote-versus-local detection by
        /// name only works after the form has loaded.
        /// </summary>
        private void SystemRestoreForm_Load(object sender, EventArgs e)
        {
            rbtnLocalSystem.Text = "LocalSystem(" + System.Environment.MachineName + ")";
            localHost = System.Environment.MachineName;
        }

        /// <summary>
        /// Enabling the text box also switches HostName over to the typed name.
        /// </summary>
        private void rbtnRemoteSystem_Click(object sender, EventArgs e)
        {
            txtRemotesystem.Enabled = true;
            btnBrowse.Enabled = true;
        }
        private void rbtnLocalSystem_Click(object sender, EventArgs e)
        {
            txtRemotesystem.Enabled = false;
            btnBrowse.Enabled = false;

        }

        /// <summary>
        /// Validates the remote name, connects, and runs the RPC check before either branch,
        /// restoring the default cursor on each early return so the wait cursor is not left
        /// showing.
        /// </summary>
        private void btnStartPageNext_Click(object sender, EventArgs e)
        {

            IPGlobal = Utilities.getIpAddress();

            if (rbtnRemoteSystem.Checked && txtRemotesystem.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please Enter System Name in TextBox", "Empty TextBox", MessageBoxButtons.OK,MessageBoxIcon.Hand);
                return;
            }

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            managemtConnection();
            if (Utilities.checkforRpc(RestartScope))
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }

            if (rbtnCreatePoint.Checked)
            {
                // Clears any earlier description so Create cannot reuse text from a previous
                // visit.
                txtCreatePoint.Text = null;
                pnlCreatePoint.Visible = true;
                pnlPointCreated.Visible = false;
                pnlRestoreSystem.Visible = false;
                pnlStart.Visible = false;
                pnlRestoring.Visible = false;
                lblWelcome.Text = "Create a Restore Point";

            }
            else
            {
                 // Clears the bolding first, so dates from a previously selected machine do not
                 // stay marked.
                 mntCalRestoreDates.RemoveAllBoldedDates();
                restoreTab =Utilities.GetRestorePoints(oScope);
                for (int i = 0; i < restoreTab.Rows.Count; i++)
                {
                    // Each Date value is parsed with the current culture; the calendar bolds the
                    // whole day whatever the time part is.
                    mntCalRestoreDates.AddBoldedDate(DateTime.Parse(restoreTab.Rows[i]["Date"].ToString()));
                }
                // Bolded dates are not redrawn until UpdateBoldedDates is called.
                mntCalRestoreDates.UpdateBoldedDates();
                pnlRestoreSystem.Visible = true;
                pnlStart.Visible = false;
                pnlCreatePoint.Visible = false;
                pnlPointCreated.Visible = false;
                pnlRestoring.Visible = false;
                lblWelcome.Text = "Select a restore point";
                
                //Clearing the pointslist  and the current local date when initial time 
                lstRestorePoints.Items.Clear();
                lbldate.Text = DateTime.Now.ToLongDateString();
                // Must follow the reload of restoreTab, because getDate copies from it and the
                // arrow buttons read the result.
                getDate();


                // Opens on today; if no point exists for today the list stays empty and nothing is
                // selected.
                populateListview(DateTime.Now.Date);
                mntCalRestoreDates.SetDate(DateTime.Now.Date);
            
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;

        }

        /// <summary>
        /// Shows the points for one day. lbldate is set before SetDate so the DateChanged handler
        /// sees matching text. A row is listed only when its parsed Date equals the argument
        /// exactly, time of day included, so a point stamped 2:30 PM does not match a midnight
        /// argument.
        /// </summary>
        protected void populateListview(DateTime dateFromTable)
        {
            lstRestorePoints.Items.Clear();
            lbldate.Text = dateFromTable.ToLongDateString();
            // SetDate can raise DateChanged with the same date (Mono does on every call); the
            // handler skips the date that lbldate already shows, so this does not recurse.
            mntCalRestoreDates.SetDate(dateFromTable);
            // Saved as DateTime.ToString() text; btnRestoringNext later looks up the row's
            // SequenceNo with this string.
            SelDate = dateFromTable.ToString();

                for (int i = 0; i < restoreTab.Rows.Count; i++)
                {
                    if (dateFromTable == DateTime.Parse(restoreTab.Rows[i]["Date"].ToString()))
                    {
                       lstRestorePoints.Items.Add(restoreTab.Rows[i]["Name"].ToString()); 
                    }
                    
                   
                }
            try
            {
                // SetSelected throws ArgumentOutOfRangeException on an empty list; the empty catch
                // means a day without points simply leaves no selection.
                lstRestorePoints.SetSelected(0, true);
            }
            catch (Exception)
            { }
        }


        private void btnStartPageCancle_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            SelectRemoteSystemDialog oSelectRemoteSystemDialog = new SelectRemoteSystemDialog();
            // The dialog is shown modally, and the text box is changed only when it closes with
            // OK.
            System.Windows.Forms.DialogResult result = oSelectRemoteSystemDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtRemotesystem.Text = oSelectRemoteSystemDialog.SelectedRemoteSystem;
            }
        }

         //For the CreateNewPoint Page

        private void btnCreatePageBack_Click(object sender, EventArgs e)
        {
            ShowStartPage();
        }

        /// <summary>
        /// Requires a non-empty description; a string of spaces still passes the check. The same
        /// pnlPointCreated panel reports both outcomes, and its day and time labels come from the
        /// local clock after the call, not from the created point.
        /// </summary>
        private void btnCreatePageCreate_Click(object sender, EventArgs e)
        {

            string description = txtCreatePoint.Text;
            if(string.IsNullOrEmpty(description))
            {
                MessageBox.Show("Please a name for the restore point", "Select", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                return;
            }

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            lblCreatingRstPoint.Visible = true;
            // The wait cursor and the creating label are set before this call and reset after it
            // returns.
            bool createResult = Utilities.CreateRestorePoint(oScope,txtCreatePoint.Text);
            
            
            if (createResult == false)
            {
                lblWelcome.Text = "Restore Creation Error";
                lblNewPOintText.Text = "Can't create a restore point  :";
            }

            else
            {
               lblWelcome.Text = "Restore point created";
               lblNewPOintText.Text = "New Restore Point  :";
            }

            pnlCreatePoint.Visible = false;
            pnlStart.Visible = false;
            pnlPointCreated.Visible = true;
            lblCreatingRstPoint.Visible = false;
            pnlRestoring.Visible = false;
            lbldaytext.Text = DateTime.Now.ToLongDateString();
            lbltimetext.Text = DateTime.Now.ToLongTimeString() + "  " + description;

            this.Cursor = System.Windows.Forms.Cursors.Default;

        }

        private void btnCreatepageCancle_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void btnCreatedHome_Click(object sender, EventArgs e)
        {
            ShowStartPage();
        }

        private void btnCreatedCancle_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnResCancle_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnResBack_Click(object sender, EventArgs e)
        {
            ShowStartPage();
        }
        //this event is handled when month calendar cliked or selected other date
        private void mntCalRestoreDates_DateChanged(object sender, DateRangeEventArgs e)
        {
            // Comparing long-date text means any value on the day already shown is ignored,
            // whatever its time part.
            if (e.Start.ToLongDateString() != lbldate.Text)
                populateListview(e.Start);
        }

        /// <summary>
        /// Returns without a message when the day has no points; otherwise it copies the shown date
        /// and the selected name onto the confirmation panel.
        /// </summary>
        private void btnResNext_Click(object sender, EventArgs e)
        {
          
                        
                if (lstRestorePoints.Items.Count == 0)
                {
                    return;
                    
                }
                
            
                // lbldate holds the long-date text that populateListview wrote.
                lbldateofpoint.Text = lbldate.Text;
                lblImeofPoint.Text = lstRestorePoints.SelectedItem.ToString();
                pnlStart.Visible = false;
                pnlRestoreSystem.Visible = false;
                pnlPointCreated.Visible = false;
                pnlCreatePoint.Visible = false;
                pnlRestoring.Visible = true;
                lblWelcome.Text = "Confirm Restore Point Selection";
            
            
        }


        /// <summary>
        /// Finds the current index, then loads the next Datestab row. With three rows and row 1
        /// shown, this loads row 2; from row 2, index 3 fails inside setpossition and nothing
        /// changes.
        /// </summary>
        private void btnNextdate_Click(object sender, EventArgs e)
        {
            
                getpossition();
                setpossition(possition + 1);
            

        }

        /// <summary>
        /// Same as the next-date handler in the other direction; stepping back from row 0 asks for
        /// index -1, which fails and is ignored.
        /// </summary>
        private void btnPreviousDate_Click(object sender, EventArgs e)
        {
            
                getpossition();
                setpossition(possition - 1);
           

        }

        /// <summary>
        /// Goes back without reloading, so the calendar, list and selection stay as they were.
        /// </summary>
        private void btnRestoringBack_Click(object sender, EventArgs e)
        {
            pnlStart.Visible = false;
            pnlCreatePoint.Visible = false;
            pnlPointCreated.Visible = false;
            pnlRestoreSystem.Visible = true;
            pnlRestoring.Visible = false;
            lblWelcome.Text = "Select a restore point";
        }

        private void btnRestoringCancle_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Looks for the first row whose Date text equals SelDate and whose Name equals the
        /// selected item, and then restores using that row's SequenceNo.
        /// </summary>
        private void btnRestoringNext_Click(object sender, EventArgs e)
        {
            
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                int index;
                for (index = 0; index < restoreTab.Rows.Count; index++)
                {
                    if (SelDate == restoreTab.Rows[index]["Date"].ToString() && lstRestorePoints.SelectedItem.ToString() == restoreTab.Rows[index]["Name"].ToString())
                    {
                        SequenceNo = restoreTab.Rows[index]["SequenceNo"].ToString();
                        break;
                    }
                }


                // Both scopes are passed: oScope (root\default) and RestartScope (root\cimv2).
                bool restoreResult = Utilities.RestoreSystem(oScope, RestartScope, SequenceNo);
                if (restoreResult == true)
                {

                    // The message names localHost for the local choice and selectedSystemName
                    // otherwise; the latter may also be the local name when the typed name matched
                    // this machine.
                    if (rbtnLocalSystem.Checked)
                    {

                        lblNewPOintText.Text = this.localHost + " has been sucessfully restore";

                    }
                    else
                    {

                        lblNewPOintText.Text = SystemRestoreForm.selectedSystemName + " has been sucessfully restore";
                    }
                    lblWelcome.Text = "Restoration completd";
                }

                else
                {
                    if (rbtnLocalSystem.Checked)
                    {

                        lblNewPOintText.Text = this.localHost + " has not been sucessfully restore";

                    }
                    else
                    {

                        lblNewPOintText.Text = SystemRestoreForm.selectedSystemName + " has not been sucessfully restore";
                    }
                    lblWelcome.Text = "Restoration Error";
                }

                // pnlRestoreSystem is not touched here because this handler runs from the
                // confirmation panel, where it is already hidden.
                pnlCreatePoint.Visible = false;
                pnlStart.Visible = false;
                pnlPointCreated.Visible = true;
                lblCreatingRstPoint.Visible = false;
                pnlRestoring.Visible = false;
                lbldaytext.Text = lbldate.Text;
                lbltimetext.Text = lstRestorePoints.SelectedItem.ToString();
       
                this.Cursor = System.Windows.Forms.Cursors.Default;
          
 
            
        }

        /// <summary>
        /// Runs the same validate, connect and RPC-check sequence as the Next button, so the static
        /// scopes point at the chosen machine before the settings form opens.
        /// </summary>
        private void linklblsetting_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            IPGlobal = Utilities.getIpAddress();
            if (rbtnRemoteSystem.Checked && txtRemotesystem.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please Enter System Name in TextBox", "Empty TextBox", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            managemtConnection();
            if (Utilities.checkforRpc(RestartScope))
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }


            Configuration configuration = new Configuration();
                       // Show is modeless, so this wizard stays usable while the settings form is
                       // open.
                       configuration.Show();

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Same validate, connect and RPC-check sequence as the settings link, then opens the
        /// scheduling form modelessly.
        /// </summary>
        private void linkLblScheduling_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            IPGlobal = Utilities.getIpAddress();



            if (rbtnRemoteSystem.Checked && txtRemotesystem.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please Enter System Name in TextBox", "Empty TextBox", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            managemtConnection();
            if (Utilities.checkforRpc(RestartScope))
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }


            SystemRestoreScheduling systemRestoreScheduling = new SystemRestoreScheduling();

                        systemRestoreScheduling.Show();

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        #endregion

        /// <summary>
        /// Copies a row only when its Date text differs from the row just before it. Input dates A,
        /// A, B, A give rows A, B, A, so duplicates are removed only when they are adjacent.
        /// </summary>
        protected void getDate()
        {
            // Clone copies the schema without rows, so each rebuild starts empty and ImportRow
            // keeps the same columns.
            Datestab = restoreTab.Clone();
            string dateString = null;
            for (int i = 0; i < restoreTab.Rows.Count; i++)
            {
                if (dateString != restoreTab.Rows[i]["Date"].ToString())
                {
                    Datestab.ImportRow(restoreTab.Rows[i]);
                }
                dateString = restoreTab.Rows[i]["Date"].ToString();
            }

        }

        /// <summary>
        /// Switches panels and resets the title only; the radio buttons, remote name and loaded
        /// tables keep their values.
        /// </summary>
        private void ShowStartPage()
        {

            pnlStart.Visible = true;
            pnlCreatePoint.Visible = false;
            pnlPointCreated.Visible = false;
            pnlRestoreSystem.Visible = false;
            pnlRestoring.Visible = false;
            lblWelcome.Text = "Welcome to System Restore";

        }


        private void PopulateRestorePointsList(string strRetoreDate)
        { 
        }

        //This method is to manage the Points EventHandler
        protected void getpossition()
        {
            // Parses the long-date text in lbldate back to a midnight DateTime and matches it
            // against each row's date text; the "date" lookup finds the Date column because
            // DataTable column-name lookup ignores case. When no row matches, possition keeps its
            // previous value.
            DateTime newDateTime = DateTime.Parse(lbldate.Text);

            for (int i = 0; i < Datestab.Rows.Count; i++)
            {
                if (newDateTime.ToString() == Datestab.Rows[i]["date"].ToString())
                {
                    possition = i; return;
                }
            }
        }

        /// <summary>
        /// An index outside Datestab throws from Rows[poss], and a Date value that does not parse
        /// also throws; the empty catch turns both into a no-op at either end.
        /// </summary>
        protected void setpossition(int poss)
        {
            try
            {
                populateListview(DateTime.Parse(Datestab.Rows[poss]["date"].ToString()));
            }
            catch (Exception)
            { }


        }
        #endregion Methods and Functions

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Label lblWelcome;
        private Panel pnlWelcome;
        private Panel pnlCreatePoint;
        private Button btnCreatepageCancle;
        private Button btnCreatePageCreate;
        private Button btnCreatePageBack;
        private TextBox txtCreatePoint;
        private Label lblDescription;
        private Label lbltext2;
        private Label lbltext1;
        private Panel pnlPointCreated;
        private Label lbldaytext;
        private Label lblNewPOintText;
        private Label lbltimetext;
        private Button btnCreatedCancle;
        private Button btnCreatedHome;
        private Label lblPerform;
        private Panel pnlRestoreSystem;
        private Label lbl2Restext;
        private Label lblRestext;
        private Label lblResPoint;
        private Label lblOnBold;
        private Button btnResCancle;
        private Button btnResNext;
        private Button btnResBack;
        private MonthCalendar mntCalRestoreDates;
        private ListBox lstRestorePoints;
        private Label lblCreatingRstPoint;
        private Panel pnldate;
        private Button btnNextdate;
        private Button btnPreviousDate;
        private Label lbldate;
        private Panel pnlRestoring;
        private Button btnRestoringCancle;
        private Button btnRestoringNext;
        private Button btnRestoringBack;
        private Label lblAfterRestoringtext4;
        private Label lblAfterRestoretxt;
        private Label lblAfterRestortxt3;
        private Label lblAfterRestoerTxt2;
        private Label lblAfterRestoreText;
        private Label lblImeofPoint;
        private Label lbldateofpoint;
        private Label lblselrespoint;
        private ToolTip ttAdmin;
        private Label lblstarttext;
        private RadioButton rbtnRestoremysys;
        private Label lblRestore;
        private RadioButton rbtnCreatePoint;
        private PictureBox pictureBox1;
        private Button btnStartPageNext;
        private Button btnStartPageCancle;
        private GroupBox grpbSystemBox;
        private Button btnBrowse;
        private TextBox txtRemotesystem;
        private RadioButton rbtnRemoteSystem;
        private RadioButton rbtnLocalSystem;
        private Label lblTextcontinue;
        private GroupBox groupBox1;
        private LinkLabel linkLblScheduling;
        private LinkLabel linklblsetting;
        private Panel pnlStart;

        /// <summary>
        /// Disposes designer components such as the tooltip, then lets the base Form dispose the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The five step panels have the same 710x435 size at nearly the same
        /// position, and only pnlStart starts visible. The local radio and the restore task radio
        /// are checked by default, and the remote name box and Browse start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SystemRestoreForm));
            this.pnlCreatePoint = new Panel();
            this.lblCreatingRstPoint = new Label();
            this.lbltext2 = new Label();
            this.lbltext1 = new Label();
            this.lblDescription = new Label();
            this.txtCreatePoint = new TextBox();
            this.btnCreatepageCancle = new Button();
            this.btnCreatePageCreate = new Button();
            this.btnCreatePageBack = new Button();
            this.pnlPointCreated = new Panel();
            this.lblPerform = new Label();
            this.btnCreatedCancle = new Button();
            this.btnCreatedHome = new Button();
            this.lbltimetext = new Label();
            this.lbldaytext = new Label();
            this.lblNewPOintText = new Label();
            this.pnlRestoreSystem = new Panel();
            this.pnldate = new Panel();
            this.lbldate = new Label();
            this.btnNextdate = new Button();
            this.btnPreviousDate = new Button();
            this.lstRestorePoints = new ListBox();
            this.mntCalRestoreDates = new MonthCalendar();
            this.btnResCancle = new Button();
            this.btnResNext = new Button();
            this.btnResBack = new Button();
            this.lblResPoint = new Label();
            this.lblOnBold = new Label();
            this.lbl2Restext = new Label();
            this.lblRestext = new Label();
            this.lblWelcome = new Label();
            this.pnlWelcome = new Panel();
            this.pnlRestoring = new Panel();
            this.btnRestoringCancle = new Button();
            this.btnRestoringNext = new Button();
            this.btnRestoringBack = new Button();
            this.lblAfterRestoringtext4 = new Label();
            this.lblAfterRestoretxt = new Label();
            this.lblAfterRestortxt3 = new Label();
            this.lblAfterRestoerTxt2 = new Label();
            this.lblAfterRestoreText = new Label();
            this.lblImeofPoint = new Label();
            this.lbldateofpoint = new Label();
            this.lblselrespoint = new Label();
            this.ttAdmin = new ToolTip(this.components);
            this.lblstarttext = new Label();
            this.rbtnRestoremysys = new RadioButton();
            this.lblRestore = new Label();
            this.rbtnCreatePoint = new RadioButton();
            this.pictureBox1 = new PictureBox();
            this.btnStartPageNext = new Button();
            this.btnStartPageCancle = new Button();
            this.grpbSystemBox = new GroupBox();
            this.btnBrowse = new Button();
            this.txtRemotesystem = new TextBox();
            this.rbtnRemoteSystem = new RadioButton();
            this.rbtnLocalSystem = new RadioButton();
            this.lblTextcontinue = new Label();
            this.groupBox1 = new GroupBox();
            this.linkLblScheduling = new LinkLabel();
            this.linklblsetting = new LinkLabel();
            this.pnlStart = new Panel();
            this.pnlCreatePoint.SuspendLayout();
            this.pnlPointCreated.SuspendLayout();
            this.pnlRestoreSystem.SuspendLayout();
            this.pnldate.SuspendLayout();
            this.pnlWelcome.SuspendLayout();
            this.pnlRestoring.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpbSystemBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlStart.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCreatePoint
            // 
            this.pnlCreatePoint.Controls.Add(this.lblCreatingRstPoint);
            this.pnlCreatePoint.Controls.Add(this.lbltext2);
            this.pnlCreatePoint.Controls.Add(this.lbltext1);
            this.pnlCreatePoint.Controls.Add(this.lblDescription);
            this.pnlCreatePoint.Controls.Add(this.txtCreatePoint);
            this.pnlCreatePoint.Controls.Add(this.btnCreatepageCancle);
            this.pnlCreatePoint.Controls.Add(this.btnCreatePageCreate);
            this.pnlCreatePoint.Controls.Add(this.btnCreatePageBack);
            this.pnlCreatePoint.Location = new Point(16, 69);
            this.pnlCreatePoint.Name = "pnlCreatePoint";
            this.pnlCreatePoint.Size = new Size(710, 435);
            this.pnlCreatePoint.TabIndex = 6;
            this.pnlCreatePoint.Visible = false;
            // 
            // lblCreatingRstPoint
            // 
            this.lblCreatingRstPoint.AutoSize = true;
            this.lblCreatingRstPoint.Location = new Point(453, 184);
            this.lblCreatingRstPoint.Name = "lblCreatingRstPoint";
            this.lblCreatingRstPoint.Size = new Size(119, 13);
            this.lblCreatingRstPoint.TabIndex = 8;
            this.lblCreatingRstPoint.Text = "Creating restore point....";
            this.lblCreatingRstPoint.Visible = false;
            // 
            // lbltext2
            // 
            this.lbltext2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbltext2.Location = new Point(36, 35);
            this.lbltext2.Name = "lbltext2";
            this.lbltext2.Size = new Size(610, 105);
            this.lbltext2.TabIndex = 7;
            this.lbltext2.Text = resources.GetString("lbltext2.Text");
            // 
            // lbltext1
            // 
            this.lbltext1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbltext1.Location = new Point(36, 216);
            this.lbltext1.Name = "lbltext1";
            this.lbltext1.Size = new Size(400, 75);
            this.lbltext1.TabIndex = 6;
            this.lbltext1.Text = "The current date and time are automatically added to your restore point\r\n\r\n\r\nThis restore point cannot be changed after it is created. Before continuing, ensure that you have typed the correct name\r\n";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.ForeColor = SystemColors.MenuHighlight;
            this.lblDescription.Location = new Point(39, 154);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(150, 13);
            this.lblDescription.TabIndex = 4;
            this.lblDescription.Text = "Restore Point description";
            // 
            // txtCreatePoint
            // 
            this.txtCreatePoint.Location = new Point(41, 181);
            this.txtCreatePoint.Name = "txtCreatePoint";
            this.txtCreatePoint.Size = new Size(409, 20);
            this.txtCreatePoint.TabIndex = 3;
            // 
            // btnCreatepageCancle
            // 
            this.btnCreatepageCancle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCreatepageCancle.Location = new Point(562, 396);
            this.btnCreatepageCancle.Name = "btnCreatepageCancle";
            this.btnCreatepageCancle.Size = new Size(71, 23);
            this.btnCreatepageCancle.TabIndex = 2;
            this.btnCreatepageCancle.Text = "Cancel";
            this.btnCreatepageCancle.UseVisualStyleBackColor = true;
            this.btnCreatepageCancle.Click += new EventHandler(this.btnCreatepageCancle_Click);
            // 
            // btnCreatePageCreate
            // 
            this.btnCreatePageCreate.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCreatePageCreate.Location = new Point(477, 396);
            this.btnCreatePageCreate.Name = "btnCreatePageCreate";
            this.btnCreatePageCreate.Size = new Size(81, 23);
            this.btnCreatePageCreate.TabIndex = 1;
            this.btnCreatePageCreate.Text = "Create";
            this.btnCreatePageCreate.UseVisualStyleBackColor = true;
            this.btnCreatePageCreate.Click += new EventHandler(this.btnCreatePageCreate_Click);
            // 
            // btnCreatePageBack
            // 
            this.btnCreatePageBack.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCreatePageBack.Location = new Point(393, 396);
            this.btnCreatePageBack.Name = "btnCreatePageBack";
            this.btnCreatePageBack.Size = new Size(78, 23);
            this.btnCreatePageBack.TabIndex = 0;
            this.btnCreatePageBack.Text = "< Back";
            this.btnCreatePageBack.UseVisualStyleBackColor = true;
            this.btnCreatePageBack.Click += new EventHandler(this.btnCreatePageBack_Click);
            // 
            // pnlPointCreated
            // 
            this.pnlPointCreated.Controls.Add(this.lblPerform);
            this.pnlPointCreated.Controls.Add(this.btnCreatedCancle);
            this.pnlPointCreated.Controls.Add(this.btnCreatedHome);
            this.pnlPointCreated.Controls.Add(this.lbltimetext);
            this.pnlPointCreated.Controls.Add(this.lbldaytext);
            this.pnlPointCreated.Controls.Add(this.lblNewPOintText);
            this.pnlPointCreated.Location = new Point(15, 68);
            this.pnlPointCreated.Name = "pnlPointCreated";
            this.pnlPointCreated.Size = new Size(710, 435);
            this.pnlPointCreated.TabIndex = 8;
            this.pnlPointCreated.Visible = false;
            // 
            // lblPerform
            // 
            this.lblPerform.AutoSize = true;
            this.lblPerform.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPerform.Location = new Point(108, 412);
            this.lblPerform.Name = "lblPerform";
            this.lblPerform.Size = new Size(204, 15);
            this.lblPerform.TabIndex = 6;
            this.lblPerform.Text = "To perform another task ,click Home\r\n";
            // 
            // btnCreatedCancle
            // 
            this.btnCreatedCancle.Location = new Point(566, 382);
            this.btnCreatedCancle.Name = "btnCreatedCancle";
            this.btnCreatedCancle.Size = new Size(84, 22);
            this.btnCreatedCancle.TabIndex = 5;
            this.btnCreatedCancle.Text = "Close";
            this.btnCreatedCancle.UseVisualStyleBackColor = true;
            this.btnCreatedCancle.Click += new EventHandler(this.btnCreatedCancle_Click);
            // 
            // btnCreatedHome
            // 
            this.btnCreatedHome.Location = new Point(469, 381);
            this.btnCreatedHome.Name = "btnCreatedHome";
            this.btnCreatedHome.Size = new Size(87, 23);
            this.btnCreatedHome.TabIndex = 4;
            this.btnCreatedHome.Text = "Home";
            this.btnCreatedHome.UseVisualStyleBackColor = true;
            this.btnCreatedHome.Click += new EventHandler(this.btnCreatedHome_Click);
            // 
            // lbltimetext
            // 
            this.lbltimetext.AutoSize = true;
            this.lbltimetext.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbltimetext.ForeColor = Color.Red;
            this.lbltimetext.Location = new Point(23, 59);
            this.lbltimetext.Name = "lbltimetext";
            this.lbltimetext.Size = new Size(41, 13);
            this.lbltimetext.TabIndex = 3;
            this.lbltimetext.Text = "label2";
            // 
            // lbldaytext
            // 
            this.lbldaytext.AutoSize = true;
            this.lbldaytext.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbldaytext.ForeColor = Color.Red;
            this.lbldaytext.Location = new Point(23, 44);
            this.lbldaytext.Name = "lbldaytext";
            this.lbldaytext.Size = new Size(41, 13);
            this.lbldaytext.TabIndex = 2;
            this.lbldaytext.Text = "label2";
            // 
            // lblNewPOintText
            // 
            this.lblNewPOintText.AutoSize = true;
            this.lblNewPOintText.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNewPOintText.ForeColor = SystemColors.ActiveCaption;
            this.lblNewPOintText.Location = new Point(23, 18);
            this.lblNewPOintText.Name = "lblNewPOintText";
            this.lblNewPOintText.Size = new Size(132, 15);
            this.lblNewPOintText.TabIndex = 1;
            this.lblNewPOintText.Text = "New restore point  :";
            // 
            // pnlRestoreSystem
            // 
            this.pnlRestoreSystem.Controls.Add(this.pnldate);
            this.pnlRestoreSystem.Controls.Add(this.lstRestorePoints);
            this.pnlRestoreSystem.Controls.Add(this.mntCalRestoreDates);
            this.pnlRestoreSystem.Controls.Add(this.btnResCancle);
            this.pnlRestoreSystem.Controls.Add(this.btnResNext);
            this.pnlRestoreSystem.Controls.Add(this.btnResBack);
            this.pnlRestoreSystem.Controls.Add(this.lblResPoint);
            this.pnlRestoreSystem.Controls.Add(this.lblOnBold);
            this.pnlRestoreSystem.Controls.Add(this.lbl2Restext);
            this.pnlRestoreSystem.Controls.Add(this.lblRestext);
            this.pnlRestoreSystem.Location = new Point(15, 70);
            this.pnlRestoreSystem.Name = "pnlRestoreSystem";
            this.pnlRestoreSystem.Size = new Size(710, 435);
            this.pnlRestoreSystem.TabIndex = 7;
            this.pnlRestoreSystem.Visible = false;
            // 
            // pnldate
            // 
            this.pnldate.BackColor = SystemColors.HotTrack;
            this.pnldate.Controls.Add(this.lbldate);
            this.pnldate.Controls.Add(this.btnNextdate);
            this.pnldate.Controls.Add(this.btnPreviousDate);
            this.pnldate.ForeColor = SystemColors.GradientActiveCaption;
            this.pnldate.Location = new Point(325, 179);
            this.pnldate.Name = "pnldate";
            this.pnldate.Size = new Size(319, 29);
            this.pnldate.TabIndex = 9;
            // 
            // lbldate
            // 
            this.lbldate.AutoSize = true;
            this.lbldate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbldate.ForeColor = SystemColors.ButtonHighlight;
            this.lbldate.Location = new Point(85, 8);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new Size(41, 13);
            this.lbldate.TabIndex = 2;
            this.lbldate.Text = "label1";
            // 
            // btnNextdate
            // 
            this.btnNextdate.BackColor = SystemColors.GradientInactiveCaption;
            this.btnNextdate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnNextdate.ForeColor = SystemColors.ControlText;
            this.btnNextdate.Location = new Point(287, 5);
            this.btnNextdate.Name = "btnNextdate";
            this.btnNextdate.Size = new Size(29, 21);
            this.btnNextdate.TabIndex = 1;
            this.btnNextdate.Text = ">";
            this.btnNextdate.UseVisualStyleBackColor = false;
            this.btnNextdate.Click += new EventHandler(this.btnNextdate_Click);
            // 
            // btnPreviousDate
            // 
            this.btnPreviousDate.BackColor = SystemColors.GradientInactiveCaption;
            this.btnPreviousDate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnPreviousDate.ForeColor = SystemColors.ControlText;
            this.btnPreviousDate.Location = new Point(3, 5);
            this.btnPreviousDate.Name = "btnPreviousDate";
            this.btnPreviousDate.Size = new Size(31, 21);
            this.btnPreviousDate.TabIndex = 0;
            this.btnPreviousDate.Text = "<";
            this.btnPreviousDate.UseVisualStyleBackColor = false;
            this.btnPreviousDate.Click += new EventHandler(this.btnPreviousDate_Click);
            // 
            // lstRestorePoints
            // 
            this.lstRestorePoints.Font = new Font("Verdana", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lstRestorePoints.FormattingEnabled = true;
            this.lstRestorePoints.Location = new Point(326, 210);
            this.lstRestorePoints.Name = "lstRestorePoints";
            this.lstRestorePoints.Size = new Size(316, 121);
            this.lstRestorePoints.TabIndex = 8;
            // 
            // mntCalRestoreDates
            // 
            this.mntCalRestoreDates.BackColor = SystemColors.InactiveCaptionText;
            this.mntCalRestoreDates.Font = new Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mntCalRestoreDates.Location = new Point(46, 178);
            this.mntCalRestoreDates.Margin = new Padding(11);
            this.mntCalRestoreDates.MaxSelectionCount = 1;
            this.mntCalRestoreDates.Name = "mntCalRestoreDates";
            this.mntCalRestoreDates.ShowToday = false;
            this.mntCalRestoreDates.ShowTodayCircle = false;
            this.mntCalRestoreDates.TabIndex = 7;
            this.mntCalRestoreDates.TitleBackColor = Color.Navy;
            this.mntCalRestoreDates.TodayDate = new DateTime(2006, 10, 25, 0, 0, 0, 0);
            this.mntCalRestoreDates.DateChanged += new DateRangeEventHandler(this.mntCalRestoreDates_DateChanged);
            // 
            // btnResCancle
            // 
            this.btnResCancle.Location = new Point(553, 382);
            this.btnResCancle.Name = "btnResCancle";
            this.btnResCancle.Size = new Size(91, 23);
            this.btnResCancle.TabIndex = 6;
            this.btnResCancle.Text = "Cancel";
            this.btnResCancle.UseVisualStyleBackColor = true;
            this.btnResCancle.Click += new EventHandler(this.btnResCancle_Click);
            // 
            // btnResNext
            // 
            this.btnResNext.Location = new Point(456, 382);
            this.btnResNext.Name = "btnResNext";
            this.btnResNext.Size = new Size(91, 23);
            this.btnResNext.TabIndex = 5;
            this.btnResNext.Text = "Next >";
            this.btnResNext.UseVisualStyleBackColor = true;
            this.btnResNext.Click += new EventHandler(this.btnResNext_Click);
            // 
            // btnResBack
            // 
            this.btnResBack.Location = new Point(355, 382);
            this.btnResBack.Name = "btnResBack";
            this.btnResBack.Size = new Size(95, 23);
            this.btnResBack.TabIndex = 4;
            this.btnResBack.Text = "<  Back";
            this.btnResBack.UseVisualStyleBackColor = true;
            this.btnResBack.Click += new EventHandler(this.btnResBack_Click);
            // 
            // lblResPoint
            // 
            this.lblResPoint.AutoSize = true;
            this.lblResPoint.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblResPoint.ForeColor = SystemColors.MenuHighlight;
            this.lblResPoint.Location = new Point(322, 152);
            this.lblResPoint.Name = "lblResPoint";
            this.lblResPoint.Size = new Size(233, 15);
            this.lblResPoint.TabIndex = 3;
            this.lblResPoint.Text = "2.On this list, click the restore point";
            // 
            // lblOnBold
            // 
            this.lblOnBold.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblOnBold.ForeColor = SystemColors.Highlight;
            this.lblOnBold.Location = new Point(46, 152);
            this.lblOnBold.Name = "lblOnBold";
            this.lblOnBold.Size = new Size(245, 15);
            this.lblOnBold.TabIndex = 2;
            this.lblOnBold.Text = "1.On this calendar ,click the bold date\r\n";
            // 
            // lbl2Restext
            // 
            this.lbl2Restext.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Restext.Location = new Point(36, 72);
            this.lbl2Restext.Name = "lbl2Restext";
            this.lbl2Restext.Size = new Size(590, 45);
            this.lbl2Restext.TabIndex = 1;
            this.lbl2Restext.Text = resources.GetString("lbl2Restext.Text");
            // 
            // lblRestext
            // 
            this.lblRestext.AutoSize = true;
            this.lblRestext.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRestext.Location = new Point(36, 18);
            this.lblRestext.Name = "lblRestext";
            this.lblRestext.Size = new Size(484, 30);
            this.lblRestext.TabIndex = 0;
            this.lblRestext.Text = "The following calender displays in bold all of the dates that have restore points available.\r\nThe list display the restore points that are available for the selected date";
            // 
            // lblWelcome
            // 
            this.lblWelcome.AutoSize = true;
            this.lblWelcome.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcome.ForeColor = SystemColors.HighlightText;
            this.lblWelcome.Location = new Point(10, 18);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new Size(342, 29);
            this.lblWelcome.TabIndex = 0;
            this.lblWelcome.Text = "Welcome to System Restore";
            // 
            // pnlWelcome
            // 
            this.pnlWelcome.AccessibleRole = AccessibleRole.TitleBar;
            this.pnlWelcome.BackColor = Color.Navy;
            this.pnlWelcome.Controls.Add(this.lblWelcome);
            this.pnlWelcome.Dock = DockStyle.Top;
            this.pnlWelcome.Location = new Point(0, 0);
            this.pnlWelcome.Name = "pnlWelcome";
            this.pnlWelcome.Size = new Size(742, 61);
            this.pnlWelcome.TabIndex = 1;
            // 
            // pnlRestoring
            // 
            this.pnlRestoring.Controls.Add(this.btnRestoringCancle);
            this.pnlRestoring.Controls.Add(this.btnRestoringNext);
            this.pnlRestoring.Controls.Add(this.btnRestoringBack);
            this.pnlRestoring.Controls.Add(this.lblAfterRestoringtext4);
            this.pnlRestoring.Controls.Add(this.lblAfterRestoretxt);
            this.pnlRestoring.Controls.Add(this.lblAfterRestortxt3);
            this.pnlRestoring.Controls.Add(this.lblAfterRestoerTxt2);
            this.pnlRestoring.Controls.Add(this.lblAfterRestoreText);
            this.pnlRestoring.Controls.Add(this.lblImeofPoint);
            this.pnlRestoring.Controls.Add(this.lbldateofpoint);
            this.pnlRestoring.Controls.Add(this.lblselrespoint);
            this.pnlRestoring.Location = new Point(13, 70);
            this.pnlRestoring.Name = "pnlRestoring";
            this.pnlRestoring.Size = new Size(710, 435);
            this.pnlRestoring.TabIndex = 9;
            this.pnlRestoring.Visible = false;
            // 
            // btnRestoringCancle
            // 
            this.btnRestoringCancle.Location = new Point(610, 387);
            this.btnRestoringCancle.Name = "btnRestoringCancle";
            this.btnRestoringCancle.Size = new Size(75, 23);
            this.btnRestoringCancle.TabIndex = 21;
            this.btnRestoringCancle.Text = "Cancel";
            this.btnRestoringCancle.UseVisualStyleBackColor = true;
            this.btnRestoringCancle.Click += new EventHandler(this.btnRestoringCancle_Click);
            // 
            // btnRestoringNext
            // 
            this.btnRestoringNext.Location = new Point(527, 387);
            this.btnRestoringNext.Name = "btnRestoringNext";
            this.btnRestoringNext.Size = new Size(75, 23);
            this.btnRestoringNext.TabIndex = 20;
            this.btnRestoringNext.Text = "Next >";
            this.btnRestoringNext.UseVisualStyleBackColor = true;
            this.btnRestoringNext.Click += new EventHandler(this.btnRestoringNext_Click);
            // 
            // btnRestoringBack
            // 
            this.btnRestoringBack.Location = new Point(432, 388);
            this.btnRestoringBack.Name = "btnRestoringBack";
            this.btnRestoringBack.Size = new Size(81, 23);
            this.btnRestoringBack.TabIndex = 19;
            this.btnRestoringBack.Text = "< Back";
            this.btnRestoringBack.UseVisualStyleBackColor = true;
            this.btnRestoringBack.Click += new EventHandler(this.btnRestoringBack_Click);
            // 
            // lblAfterRestoringtext4
            // 
            this.lblAfterRestoringtext4.Location = new Point(111, 403);
            this.lblAfterRestoringtext4.Name = "lblAfterRestoringtext4";
            this.lblAfterRestoringtext4.Size = new Size(273, 13);
            this.lblAfterRestoringtext4.TabIndex = 18;
            this.lblAfterRestoringtext4.Text = "To restore your computer to this date and time, click Next\r\n";
            // 
            // lblAfterRestoretxt
            // 
            this.lblAfterRestoretxt.Location = new Point(32, 261);
            this.lblAfterRestoretxt.Name = "lblAfterRestoretxt";
            this.lblAfterRestoretxt.Size = new Size(509, 26);
            this.lblAfterRestoretxt.TabIndex = 17;
            this.lblAfterRestoretxt.Text = "System Restore may take a moment to collect information about the selected restore point before shutting down your computer\r\n";
            // 
            // lblAfterRestortxt3
            // 
            this.lblAfterRestortxt3.Font = new Font("Microsoft Sans Serif", 8.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAfterRestortxt3.ForeColor = Color.Red;
            this.lblAfterRestortxt3.Location = new Point(32, 217);
            this.lblAfterRestortxt3.Name = "lblAfterRestortxt3";
            this.lblAfterRestortxt3.Size = new Size(500, 15);
            this.lblAfterRestortxt3.TabIndex = 16;
            this.lblAfterRestortxt3.Text = "Important: Before continuing, save your changes and close any open programs\r\n";
            // 
            // lblAfterRestoerTxt2
            // 
            this.lblAfterRestoerTxt2.ForeColor = Color.Red;
            this.lblAfterRestoerTxt2.Location = new Point(26, 159);
            this.lblAfterRestoerTxt2.Name = "lblAfterRestoerTxt2";
            this.lblAfterRestoerTxt2.Size = new Size(493, 26);
            this.lblAfterRestoerTxt2.TabIndex = 15;
            this.lblAfterRestoerTxt2.Text = "During the restoration, System Restore shuts down Windows. After the restoration is completed, Windows restarts using the setting from the date and time listed above\r\n";
            // 
            // lblAfterRestoreText
            // 
            this.lblAfterRestoreText.Location = new Point(26, 105);
            this.lblAfterRestoreText.Name = "lblAfterRestoreText";
            this.lblAfterRestoreText.Size = new Size(462, 26);
            this.lblAfterRestoreText.TabIndex = 14;
            this.lblAfterRestoreText.Text = "This process does not cause you to lose recent work, such as saved documents or e-mail and is completely reversible\r\n";
            // 
            // lblImeofPoint
            // 
            this.lblImeofPoint.AutoSize = true;
            this.lblImeofPoint.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblImeofPoint.ForeColor = Color.Red;
            this.lblImeofPoint.Location = new Point(26, 75);
            this.lblImeofPoint.Name = "lblImeofPoint";
            this.lblImeofPoint.Size = new Size(41, 13);
            this.lblImeofPoint.TabIndex = 13;
            this.lblImeofPoint.Text = "label3";
            // 
            // lbldateofpoint
            // 
            this.lbldateofpoint.AutoSize = true;
            this.lbldateofpoint.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbldateofpoint.ForeColor = Color.Red;
            this.lbldateofpoint.Location = new Point(26, 58);
            this.lbldateofpoint.Name = "lbldateofpoint";
            this.lbldateofpoint.Size = new Size(41, 13);
            this.lbldateofpoint.TabIndex = 12;
            this.lbldateofpoint.Text = "label2";
            // 
            // lblselrespoint
            // 
            this.lblselrespoint.AutoSize = true;
            this.lblselrespoint.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblselrespoint.ForeColor = SystemColors.ActiveCaption;
            this.lblselrespoint.Location = new Point(26, 19);
            this.lblselrespoint.Name = "lblselrespoint";
            this.lblselrespoint.Size = new Size(148, 15);
            this.lblselrespoint.TabIndex = 11;
            this.lblselrespoint.Text = "Selected restore point";
            // 
            // lblstarttext
            // 
            this.lblstarttext.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblstarttext.Location = new Point(12, 31);
            this.lblstarttext.Name = "lblstarttext";
            this.lblstarttext.Size = new Size(279, 321);
            this.lblstarttext.TabIndex = 10;
            this.lblstarttext.Text = resources.GetString("lblstarttext.Text");
            this.lblstarttext.Click += new EventHandler(this.label1_Click);
            // 
            // rbtnRestoremysys
            // 
            this.rbtnRestoremysys.AutoSize = true;
            this.rbtnRestoremysys.Checked = true;
            this.rbtnRestoremysys.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtnRestoremysys.Location = new Point(328, 188);
            this.rbtnRestoremysys.Name = "rbtnRestoremysys";
            this.rbtnRestoremysys.Size = new Size(193, 17);
            this.rbtnRestoremysys.TabIndex = 0;
            this.rbtnRestoremysys.TabStop = true;
            this.rbtnRestoremysys.Text = "Restore my computer an earlier time";
            this.rbtnRestoremysys.UseVisualStyleBackColor = true;
            // 
            // lblRestore
            // 
            this.lblRestore.AutoSize = true;
            this.lblRestore.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRestore.ForeColor = SystemColors.ControlText;
            this.lblRestore.Location = new Point(325, 161);
            this.lblRestore.Name = "lblRestore";
            this.lblRestore.Size = new Size(307, 15);
            this.lblRestore.TabIndex = 2;
            this.lblRestore.Text = "To begin,select the task that wanted to perform";
            // 
            // rbtnCreatePoint
            // 
            this.rbtnCreatePoint.AutoSize = true;
            this.rbtnCreatePoint.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtnCreatePoint.Location = new Point(328, 214);
            this.rbtnCreatePoint.Name = "rbtnCreatePoint";
            this.rbtnCreatePoint.Size = new Size(126, 17);
            this.rbtnCreatePoint.TabIndex = 1;
            this.rbtnCreatePoint.Text = "Create a restore point";
            this.rbtnCreatePoint.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = SystemColors.ActiveCaption;
            this.pictureBox1.Location = new Point(292, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(2, 375);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // btnStartPageNext
            // 
            this.btnStartPageNext.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnStartPageNext.Location = new Point(526, 381);
            this.btnStartPageNext.Name = "btnStartPageNext";
            this.btnStartPageNext.Size = new Size(80, 23);
            this.btnStartPageNext.TabIndex = 4;
            this.btnStartPageNext.Text = "Next >";
            this.btnStartPageNext.UseVisualStyleBackColor = true;
            this.btnStartPageNext.Click += new EventHandler(this.btnStartPageNext_Click);
            // 
            // btnStartPageCancle
            // 
            this.btnStartPageCancle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnStartPageCancle.Location = new Point(611, 381);
            this.btnStartPageCancle.Name = "btnStartPageCancle";
            this.btnStartPageCancle.Size = new Size(71, 23);
            this.btnStartPageCancle.TabIndex = 5;
            this.btnStartPageCancle.Text = "Cancel";
            this.btnStartPageCancle.UseVisualStyleBackColor = true;
            this.btnStartPageCancle.Click += new EventHandler(this.btnStartPageCancle_Click);
            // 
            // grpbSystemBox
            // 
            this.grpbSystemBox.Controls.Add(this.btnBrowse);
            this.grpbSystemBox.Controls.Add(this.txtRemotesystem);
            this.grpbSystemBox.Controls.Add(this.rbtnRemoteSystem);
            this.grpbSystemBox.Controls.Add(this.rbtnLocalSystem);
            this.grpbSystemBox.Location = new Point(326, 31);
            this.grpbSystemBox.Name = "grpbSystemBox";
            this.grpbSystemBox.Size = new Size(354, 109);
            this.grpbSystemBox.TabIndex = 7;
            this.grpbSystemBox.TabStop = false;
            this.grpbSystemBox.Text = "Select System";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Enabled = false;
            this.btnBrowse.Location = new Point(277, 70);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(64, 20);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // txtRemotesystem
            // 
            this.txtRemotesystem.Enabled = false;
            this.txtRemotesystem.Location = new Point(119, 69);
            this.txtRemotesystem.Name = "txtRemotesystem";
            this.txtRemotesystem.Size = new Size(152, 20);
            this.txtRemotesystem.TabIndex = 2;
            // 
            // rbtnRemoteSystem
            // 
            this.rbtnRemoteSystem.AutoSize = true;
            this.rbtnRemoteSystem.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtnRemoteSystem.Location = new Point(17, 70);
            this.rbtnRemoteSystem.Name = "rbtnRemoteSystem";
            this.rbtnRemoteSystem.Size = new Size(99, 17);
            this.rbtnRemoteSystem.TabIndex = 1;
            this.rbtnRemoteSystem.Text = "Remote System";
            this.rbtnRemoteSystem.UseVisualStyleBackColor = true;
            this.rbtnRemoteSystem.Click += new EventHandler(this.rbtnRemoteSystem_Click);
            // 
            // rbtnLocalSystem
            // 
            this.rbtnLocalSystem.AutoSize = true;
            this.rbtnLocalSystem.Checked = true;
            this.rbtnLocalSystem.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtnLocalSystem.Location = new Point(17, 31);
            this.rbtnLocalSystem.Name = "rbtnLocalSystem";
            this.rbtnLocalSystem.Size = new Size(88, 17);
            this.rbtnLocalSystem.TabIndex = 0;
            this.rbtnLocalSystem.TabStop = true;
            this.rbtnLocalSystem.Text = "Local System";
            this.rbtnLocalSystem.UseVisualStyleBackColor = true;
            this.rbtnLocalSystem.Click += new EventHandler(this.rbtnLocalSystem_Click);
            // 
            // lblTextcontinue
            // 
            this.lblTextcontinue.AutoSize = true;
            this.lblTextcontinue.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTextcontinue.Location = new Point(23, 391);
            this.lblTextcontinue.Name = "lblTextcontinue";
            this.lblTextcontinue.Size = new Size(251, 26);
            this.lblTextcontinue.TabIndex = 9;
            this.lblTextcontinue.Text = "To continue, select the options, and then click Next\r\n\r\n";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.linkLblScheduling);
            this.groupBox1.Controls.Add(this.linklblsetting);
            this.groupBox1.Location = new Point(328, 249);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(352, 103);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Manage System Restore";
            // 
            // linkLblScheduling
            // 
            this.linkLblScheduling.AutoSize = true;
            this.linkLblScheduling.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.linkLblScheduling.Location = new Point(13, 31);
            this.linkLblScheduling.Name = "linkLblScheduling";
            this.linkLblScheduling.Size = new Size(183, 15);
            this.linkLblScheduling.TabIndex = 12;
            this.linkLblScheduling.TabStop = true;
            this.linkLblScheduling.Text = "System Restore Scheduling";
            this.linkLblScheduling.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLblScheduling_LinkClicked);
            // 
            // linklblsetting
            // 
            this.linklblsetting.AutoSize = true;
            this.linklblsetting.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.linklblsetting.Location = new Point(13, 61);
            this.linklblsetting.Name = "linklblsetting";
            this.linklblsetting.Size = new Size(209, 15);
            this.linklblsetting.TabIndex = 11;
            this.linklblsetting.TabStop = true;
            this.linklblsetting.Text = "System Restore Enable/Disable";
            this.linklblsetting.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linklblsetting_LinkClicked);
            // 
            // pnlStart
            // 
            this.pnlStart.BackColor = Color.WhiteSmoke;
            this.pnlStart.Controls.Add(this.groupBox1);
            this.pnlStart.Controls.Add(this.lblTextcontinue);
            this.pnlStart.Controls.Add(this.grpbSystemBox);
            this.pnlStart.Controls.Add(this.btnStartPageCancle);
            this.pnlStart.Controls.Add(this.btnStartPageNext);
            this.pnlStart.Controls.Add(this.pictureBox1);
            this.pnlStart.Controls.Add(this.rbtnCreatePoint);
            this.pnlStart.Controls.Add(this.lblRestore);
            this.pnlStart.Controls.Add(this.rbtnRestoremysys);
            this.pnlStart.Controls.Add(this.lblstarttext);
            this.pnlStart.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pnlStart.Location = new Point(14, 67);
            this.pnlStart.Name = "pnlStart";
            this.pnlStart.Size = new Size(710, 435);
            this.pnlStart.TabIndex = 0;
            // 
            // SystemRestoreForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(742, 519);
            this.Controls.Add(this.pnlStart);
            this.Controls.Add(this.pnlPointCreated);
            this.Controls.Add(this.pnlCreatePoint);
            this.Controls.Add(this.pnlRestoring);
            this.Controls.Add(this.pnlRestoreSystem);
            this.Controls.Add(this.pnlWelcome);
            this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemRestoreForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "System Restore";
            this.Load += new EventHandler(this.SystemRestoreForm_Load);
            this.pnlCreatePoint.ResumeLayout(false);
            this.pnlCreatePoint.PerformLayout();
            this.pnlPointCreated.ResumeLayout(false);
            this.pnlPointCreated.PerformLayout();
            this.pnlRestoreSystem.ResumeLayout(false);
            this.pnlRestoreSystem.PerformLayout();
            this.pnldate.ResumeLayout(false);
            this.pnldate.PerformLayout();
            this.pnlWelcome.ResumeLayout(false);
            this.pnlWelcome.PerformLayout();
            this.pnlRestoring.ResumeLayout(false);
            this.pnlRestoring.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpbSystemBox.ResumeLayout(false);
            this.grpbSystemBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlStart.ResumeLayout(false);
            this.pnlStart.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
