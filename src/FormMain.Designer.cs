namespace SystemRestore
{
    partial class FormMain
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.grpbAdmin = new System.Windows.Forms.GroupBox();
            this.lblAdminName = new System.Windows.Forms.Label();
            this.txtAdminName = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnSystemRestore = new System.Windows.Forms.Button();
            this.btnInstall = new System.Windows.Forms.Button();
            this.btnWakeOnLan = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.grpbAdmin.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Navy;
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(384, 50);
            this.panel1.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(187, 29);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "System Restore";
            // 
            // grpbAdmin
            // 
            this.grpbAdmin.Controls.Add(this.lblAdminName);
            this.grpbAdmin.Controls.Add(this.txtAdminName);
            this.grpbAdmin.Controls.Add(this.lblPassword);
            this.grpbAdmin.Controls.Add(this.txtPassword);
            this.grpbAdmin.Location = new System.Drawing.Point(12, 62);
            this.grpbAdmin.Name = "grpbAdmin";
            this.grpbAdmin.Size = new System.Drawing.Size(360, 84);
            this.grpbAdmin.TabIndex = 1;
            this.grpbAdmin.TabStop = false;
            this.grpbAdmin.Text = "Administrator of the remote computers";
            // 
            // lblAdminName
            // 
            this.lblAdminName.AutoSize = true;
            this.lblAdminName.Location = new System.Drawing.Point(15, 25);
            this.lblAdminName.Name = "lblAdminName";
            this.lblAdminName.Size = new System.Drawing.Size(60, 13);
            this.lblAdminName.TabIndex = 0;
            this.lblAdminName.Text = "User Name";
            // 
            // txtAdminName
            // 
            this.txtAdminName.Location = new System.Drawing.Point(110, 22);
            this.txtAdminName.Name = "txtAdminName";
            this.txtAdminName.Size = new System.Drawing.Size(230, 20);
            this.txtAdminName.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(15, 53);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(110, 50);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(230, 20);
            this.txtPassword.TabIndex = 3;
            // 
            // btnSystemRestore
            // 
            this.btnSystemRestore.Location = new System.Drawing.Point(12, 160);
            this.btnSystemRestore.Name = "btnSystemRestore";
            this.btnSystemRestore.Size = new System.Drawing.Size(360, 30);
            this.btnSystemRestore.TabIndex = 2;
            this.btnSystemRestore.Text = "System Restore";
            this.btnSystemRestore.UseVisualStyleBackColor = true;
            this.btnSystemRestore.Click += new System.EventHandler(this.btnSystemRestore_Click);
            // 
            // btnInstall
            // 
            this.btnInstall.Location = new System.Drawing.Point(12, 196);
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.Size = new System.Drawing.Size(360, 30);
            this.btnInstall.TabIndex = 3;
            this.btnInstall.Text = "Install";
            this.btnInstall.UseVisualStyleBackColor = true;
            this.btnInstall.Click += new System.EventHandler(this.btnInstall_Click);
            // 
            // btnWakeOnLan
            // 
            this.btnWakeOnLan.Location = new System.Drawing.Point(12, 232);
            this.btnWakeOnLan.Name = "btnWakeOnLan";
            this.btnWakeOnLan.Size = new System.Drawing.Size(360, 30);
            this.btnWakeOnLan.TabIndex = 4;
            this.btnWakeOnLan.Text = "Wake On LAN";
            this.btnWakeOnLan.UseVisualStyleBackColor = true;
            this.btnWakeOnLan.Click += new System.EventHandler(this.btnWakeOnLan_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(297, 276);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 311);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnWakeOnLan);
            this.Controls.Add(this.btnInstall);
            this.Controls.Add(this.btnSystemRestore);
            this.Controls.Add(this.grpbAdmin);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "System Restore";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpbAdmin.ResumeLayout(false);
            this.grpbAdmin.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.GroupBox grpbAdmin;
        private System.Windows.Forms.Label lblAdminName;
        private System.Windows.Forms.TextBox txtAdminName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnSystemRestore;
        private System.Windows.Forms.Button btnInstall;
        private System.Windows.Forms.Button btnWakeOnLan;
        private System.Windows.Forms.Button btnExit;
    }
}
