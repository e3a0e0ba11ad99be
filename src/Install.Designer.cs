namespace SystemRestore
{
    partial class Install
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Install));
            this.pnlInstall = new System.Windows.Forms.Panel();
            this.lblInstall = new System.Windows.Forms.Label();
            this.lvInstall = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.rbtnLocl = new System.Windows.Forms.RadioButton();
            this.rbtnRemote = new System.Windows.Forms.RadioButton();
            this.txtRemote = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblDrive = new System.Windows.Forms.Label();
            this.txtDrive = new System.Windows.Forms.TextBox();
            this.lblSemicolan = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblPath = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnInstall = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.lblProgress = new System.Windows.Forms.Label();
            this.workerGetFiles = new System.ComponentModel.BackgroundWorker();
            this.WorkerInstall = new System.ComponentModel.BackgroundWorker();
            this.statusStripINstall = new System.Windows.Forms.StatusStrip();
            this.tsslInstall = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblFilesProgress = new System.Windows.Forms.Label();
            this.pnlInstall.SuspendLayout();
            this.statusStripINstall.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInstall
            // 
            this.pnlInstall.BackColor = System.Drawing.Color.Navy;
            this.pnlInstall.Controls.Add(this.lblInstall);
            this.pnlInstall.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInstall.ForeColor = System.Drawing.Color.Lavender;
            this.pnlInstall.Location = new System.Drawing.Point(0, 0);
            this.pnlInstall.Name = "pnlInstall";
            this.pnlInstall.Size = new System.Drawing.Size(665, 74);
            this.pnlInstall.TabIndex = 0;
            // 
            // lblInstall
            // 
            this.lblInstall.AutoSize = true;
            this.lblInstall.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstall.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblInstall.Location = new System.Drawing.Point(32, 19);
            this.lblInstall.Name = "lblInstall";
            this.lblInstall.Size = new System.Drawing.Size(93, 31);
            this.lblInstall.TabIndex = 0;
            this.lblInstall.Text = "Install";
            // 
            // lvInstall
            // 
            this.lvInstall.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvInstall.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvInstall.Location = new System.Drawing.Point(0, 74);
            this.lvInstall.MultiSelect = false;
            this.lvInstall.Name = "lvInstall";
            this.lvInstall.Size = new System.Drawing.Size(372, 389);
            this.lvInstall.SmallImageList = this.imageList1;
            this.lvInstall.TabIndex = 1;
            this.lvInstall.UseCompatibleStateImageBehavior = false;
            this.lvInstall.View = System.Windows.Forms.View.Details;
            this.lvInstall.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvInstall_ItemSelectionChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "File Name";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Location";
            this.columnHeader2.Width = 200;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Uninstall.png");
            // 
            // rbtnLocl
            // 
            this.rbtnLocl.AutoSize = true;
            this.rbtnLocl.Checked = true;
            this.rbtnLocl.Location = new System.Drawing.Point(378, 99);
            this.rbtnLocl.Name = "rbtnLocl";
            this.rbtnLocl.Size = new System.Drawing.Size(88, 17);
            this.rbtnLocl.TabIndex = 2;
            this.rbtnLocl.TabStop = true;
            this.rbtnLocl.Text = "Local System";
            this.rbtnLocl.UseVisualStyleBackColor = true;
            this.rbtnLocl.CheckedChanged += new System.EventHandler(this.rbtnLocl_CheckedChanged);
            // 
            // rbtnRemote
            // 
            this.rbtnRemote.AutoSize = true;
            this.rbtnRemote.Location = new System.Drawing.Point(378, 129);
            this.rbtnRemote.Name = "rbtnRemote";
            this.rbtnRemote.Size = new System.Drawing.Size(99, 17);
            this.rbtnRemote.TabIndex = 3;
            this.rbtnRemote.Text = "Remote System";
            this.rbtnRemote.UseVisualStyleBackColor = true;
            this.rbtnRemote.CheckedChanged += new System.EventHandler(this.rbtnRemote_CheckedChanged);
            // 
            // txtRemote
            // 
            this.txtRemote.Enabled = false;
            this.txtRemote.Location = new System.Drawing.Point(483, 126);
            this.txtRemote.Name = "txtRemote";
            this.txtRemote.Size = new System.Drawing.Size(170, 20);
            this.txtRemote.TabIndex = 4;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Enabled = false;
            this.btnBrowse.Location = new System.Drawing.Point(578, 156);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 5;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblDrive
            // 
            this.lblDrive.AutoSize = true;
            this.lblDrive.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblDrive.Location = new System.Drawing.Point(396, 214);
            this.lblDrive.Name = "lblDrive";
            this.lblDrive.Size = new System.Drawing.Size(81, 13);
            this.lblDrive.TabIndex = 6;
            this.lblDrive.Text = "Drive to Search";
            // 
            // txtDrive
            // 
            this.txtDrive.Location = new System.Drawing.Point(483, 210);
            this.txtDrive.MaxLength = 1;
            this.txtDrive.Name = "txtDrive";
            this.txtDrive.Size = new System.Drawing.Size(48, 20);
            this.txtDrive.TabIndex = 7;
            this.txtDrive.TextChanged += new System.EventHandler(this.txtDrive_TextChanged);
            // 
            // lblSemicolan
            // 
            this.lblSemicolan.AutoSize = true;
            this.lblSemicolan.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblSemicolan.Location = new System.Drawing.Point(535, 214);
            this.lblSemicolan.Name = "lblSemicolan";
            this.lblSemicolan.Size = new System.Drawing.Size(10, 13);
            this.lblSemicolan.TabIndex = 8;
            this.lblSemicolan.Text = ":";
            // 
            // btnSearch
            // 
            this.btnSearch.Enabled = false;
            this.btnSearch.Location = new System.Drawing.Point(578, 207);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblPath.Location = new System.Drawing.Point(396, 336);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(35, 13);
            this.lblPath.TabIndex = 10;
            this.lblPath.Text = "Path :";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(442, 333);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(202, 20);
            this.txtPath.TabIndex = 11;
            this.txtPath.TextChanged += new System.EventHandler(this.txtPath_TextChanged);
            // 
            // btnInstall
            // 
            this.btnInstall.Enabled = false;
            this.btnInstall.Location = new System.Drawing.Point(378, 394);
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.Size = new System.Drawing.Size(126, 23);
            this.btnInstall.TabIndex = 12;
            this.btnInstall.Text = "Install";
            this.btnInstall.UseVisualStyleBackColor = true;
            this.btnInstall.Click += new System.EventHandler(this.btnInstall_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(518, 394);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(126, 23);
            this.btnCancle.TabIndex = 13;
            this.btnCancle.Text = "Cancel";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblProgress.Location = new System.Drawing.Point(396, 251);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(115, 13);
            this.lblProgress.TabIndex = 14;
            this.lblProgress.Text = "Searching for files. . . . ";
            this.lblProgress.Visible = false;
            // 
            // workerGetFiles
            // 
            this.workerGetFiles.WorkerReportsProgress = true;
            this.workerGetFiles.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerGetFiles_DoWork);
            this.workerGetFiles.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.workerGetFiles_ProgressChanged);
            this.workerGetFiles.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerGetFiles_RunWorkerCompleted);
            // 
            // WorkerInstall
            // 
            this.WorkerInstall.WorkerReportsProgress = true;
            this.WorkerInstall.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerInstall_DoWork);
            this.WorkerInstall.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.WorkerInstall_ProgressChanged);
            this.WorkerInstall.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerInstall_RunWorkerCompleted);
            // 
            // statusStripINstall
            // 
            this.statusStripINstall.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslInstall});
            this.statusStripINstall.Location = new System.Drawing.Point(372, 441);
            this.statusStripINstall.Name = "statusStripINstall";
            this.statusStripINstall.Size = new System.Drawing.Size(293, 22);
            this.statusStripINstall.TabIndex = 15;
            this.statusStripINstall.Text = "statusStrip1";
            // 
            // tsslInstall
            // 
            this.tsslInstall.AutoSize = false;
            this.tsslInstall.Image = global::SystemRestore.Properties.Resources.pleasewait;
            this.tsslInstall.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsslInstall.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsslInstall.Name = "tsslInstall";
            this.tsslInstall.Size = new System.Drawing.Size(160, 17);
            this.tsslInstall.Visible = false;
            // 
            // lblFilesProgress
            // 
            this.lblFilesProgress.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblFilesProgress.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblFilesProgress.Image = global::SystemRestore.Properties.Resources.pleasewait;
            this.lblFilesProgress.Location = new System.Drawing.Point(396, 274);
            this.lblFilesProgress.Name = "lblFilesProgress";
            this.lblFilesProgress.Size = new System.Drawing.Size(151, 13);
            this.lblFilesProgress.TabIndex = 16;
            this.lblFilesProgress.Visible = false;
            // 
            // Install
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(665, 463);
            this.Controls.Add(this.lblFilesProgress);
            this.Controls.Add(this.statusStripINstall);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnInstall);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblSemicolan);
            this.Controls.Add(this.txtDrive);
            this.Controls.Add(this.lblDrive);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtRemote);
            this.Controls.Add(this.rbtnRemote);
            this.Controls.Add(this.rbtnLocl);
            this.Controls.Add(this.lvInstall);
            this.Controls.Add(this.pnlInstall);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Install";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Install";
            this.pnlInstall.ResumeLayout(false);
            this.pnlInstall.PerformLayout();
            this.statusStripINstall.ResumeLayout(false);
            this.statusStripINstall.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlInstall;
        private System.Windows.Forms.Label lblInstall;
        private System.Windows.Forms.ListView lvInstall;
        private System.Windows.Forms.RadioButton rbtnLocl;
        private System.Windows.Forms.RadioButton rbtnRemote;
        private System.Windows.Forms.TextBox txtRemote;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblDrive;
        private System.Windows.Forms.TextBox txtDrive;
        private System.Windows.Forms.Label lblSemicolan;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Button btnInstall;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Label lblProgress;
        private System.ComponentModel.BackgroundWorker workerGetFiles;
        private System.ComponentModel.BackgroundWorker WorkerInstall;
        private System.Windows.Forms.StatusStrip statusStripINstall;
        private System.Windows.Forms.ToolStripStatusLabel tsslInstall;
        private System.Windows.Forms.Label lblFilesProgress;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ImageList imageList1;
    }
}
