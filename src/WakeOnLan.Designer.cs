namespace SystemRestore
{
    partial class WakeOnLan
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblWakeOnLan = new System.Windows.Forms.Label();
            this.lvWakeOnLan = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnMAC = new System.Windows.Forms.Button();
            this.txtDomine = new System.Windows.Forms.TextBox();
            this.lblDomine = new System.Windows.Forms.Label();
            this.txtMAC = new System.Windows.Forms.TextBox();
            this.lblMAC = new System.Windows.Forms.Label();
            this.btnWake = new System.Windows.Forms.Button();
            this.WorkerMAc = new System.ComponentModel.BackgroundWorker();
            this.btnCancle = new System.Windows.Forms.Button();
            this.picprogress = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picprogress)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Navy;
            this.panel1.Controls.Add(this.lblWakeOnLan);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(521, 50);
            this.panel1.TabIndex = 0;
            // 
            // lblWakeOnLan
            // 
            this.lblWakeOnLan.AutoSize = true;
            this.lblWakeOnLan.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWakeOnLan.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblWakeOnLan.Location = new System.Drawing.Point(12, 9);
            this.lblWakeOnLan.Name = "lblWakeOnLan";
            this.lblWakeOnLan.Size = new System.Drawing.Size(175, 29);
            this.lblWakeOnLan.TabIndex = 7;
            this.lblWakeOnLan.Text = "Wake On LAN";
            // 
            // lvWakeOnLan
            // 
            this.lvWakeOnLan.BackColor = System.Drawing.SystemColors.Menu;
            this.lvWakeOnLan.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvWakeOnLan.Location = new System.Drawing.Point(15, 97);
            this.lvWakeOnLan.Name = "lvWakeOnLan";
            this.lvWakeOnLan.Size = new System.Drawing.Size(386, 251);
            this.lvWakeOnLan.TabIndex = 1;
            this.lvWakeOnLan.UseCompatibleStateImageBehavior = false;
            this.lvWakeOnLan.View = System.Windows.Forms.View.Details;
            this.lvWakeOnLan.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvWakeOnLan_ItemSelectionChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "System Name";
            this.columnHeader1.Width = 130;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Ip Address";
            this.columnHeader2.Width = 130;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "MAC";
            this.columnHeader3.Width = 130;
            // 
            // btnDisplay
            // 
            this.btnDisplay.Location = new System.Drawing.Point(274, 57);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(102, 23);
            this.btnDisplay.TabIndex = 2;
            this.btnDisplay.Text = "Display";
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(407, 97);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(102, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save MAC";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnMAC
            // 
            this.btnMAC.Location = new System.Drawing.Point(407, 136);
            this.btnMAC.Name = "btnMAC";
            this.btnMAC.Size = new System.Drawing.Size(102, 23);
            this.btnMAC.TabIndex = 4;
            this.btnMAC.Text = "MAC Address";
            this.btnMAC.UseVisualStyleBackColor = true;
            this.btnMAC.Click += new System.EventHandler(this.btnMAC_Click);
            // 
            // txtDomine
            // 
            this.txtDomine.Location = new System.Drawing.Point(101, 60);
            this.txtDomine.Name = "txtDomine";
            this.txtDomine.Size = new System.Drawing.Size(144, 20);
            this.txtDomine.TabIndex = 5;
            // 
            // lblDomine
            // 
            this.lblDomine.AutoSize = true;
            this.lblDomine.Location = new System.Drawing.Point(12, 63);
            this.lblDomine.Name = "lblDomine";
            this.lblDomine.Size = new System.Drawing.Size(74, 13);
            this.lblDomine.TabIndex = 6;
            this.lblDomine.Text = "Domain Name";
            // 
            // txtMAC
            // 
            this.txtMAC.Location = new System.Drawing.Point(101, 369);
            this.txtMAC.Name = "txtMAC";
            this.txtMAC.Size = new System.Drawing.Size(144, 20);
            this.txtMAC.TabIndex = 7;
            this.txtMAC.TextChanged += new System.EventHandler(this.txtMAC_TextChanged);
            // 
            // lblMAC
            // 
            this.lblMAC.AutoSize = true;
            this.lblMAC.Location = new System.Drawing.Point(12, 372);
            this.lblMAC.Name = "lblMAC";
            this.lblMAC.Size = new System.Drawing.Size(71, 13);
            this.lblMAC.TabIndex = 8;
            this.lblMAC.Text = "MAC Address";
            // 
            // btnWake
            // 
            this.btnWake.Enabled = false;
            this.btnWake.Location = new System.Drawing.Point(274, 369);
            this.btnWake.Name = "btnWake";
            this.btnWake.Size = new System.Drawing.Size(102, 23);
            this.btnWake.TabIndex = 9;
            this.btnWake.Text = "Wake";
            this.btnWake.UseVisualStyleBackColor = true;
            this.btnWake.Click += new System.EventHandler(this.btnWake_Click);
            // 
            // WorkerMAc
            // 
            this.WorkerMAc.WorkerReportsProgress = true;
            this.WorkerMAc.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerMAc_DoWork);
            this.WorkerMAc.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.WorkerMAc_ProgressChanged);
            this.WorkerMAc.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerMAc_RunWorkerCompleted);
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(407, 369);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(102, 23);
            this.btnCancle.TabIndex = 10;
            this.btnCancle.Text = "Cancel";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // picprogress
            // 
            this.picprogress.Image = global::SystemRestore.Properties.Resources.IndicatorBig;
            this.picprogress.Location = new System.Drawing.Point(428, 185);
            this.picprogress.Name = "picprogress";
            this.picprogress.Size = new System.Drawing.Size(55, 53);
            this.picprogress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picprogress.TabIndex = 11;
            this.picprogress.TabStop = false;
            this.picprogress.Visible = false;
            // 
            // WakeOnLan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(521, 416);
            this.Controls.Add(this.picprogress);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnWake);
            this.Controls.Add(this.lblMAC);
            this.Controls.Add(this.txtMAC);
            this.Controls.Add(this.lblDomine);
            this.Controls.Add(this.txtDomine);
            this.Controls.Add(this.btnMAC);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDisplay);
            this.Controls.Add(this.lvWakeOnLan);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "WakeOnLan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wake On Lan";
            this.Load += new System.EventHandler(this.WakeOnLan_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picprogress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView lvWakeOnLan;
        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnMAC;
        private System.Windows.Forms.TextBox txtDomine;
        private System.Windows.Forms.Label lblDomine;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label lblWakeOnLan;
        private System.Windows.Forms.TextBox txtMAC;
        private System.Windows.Forms.Label lblMAC;
        private System.Windows.Forms.Button btnWake;
        private System.ComponentModel.BackgroundWorker WorkerMAc;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.PictureBox picprogress;
    }
}
