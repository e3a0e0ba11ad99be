namespace SystemRestore
{
    partial class SystemRestoreScheduling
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemRestoreScheduling));
            this.lblDescription = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblinterval = new System.Windows.Forms.Label();
            this.lblSec = new System.Windows.Forms.Label();
            this.lblDiskPercent = new System.Windows.Forms.Label();
            this.lblRPSessionInteraval = new System.Windows.Forms.Label();
            this.lblRPLifeInteraval = new System.Windows.Forms.Label();
            this.lblRPGlobalInteraval = new System.Windows.Forms.Label();
            this.txtDiskPercent = new System.Windows.Forms.TextBox();
            this.txtRPSession = new System.Windows.Forms.TextBox();
            this.txtRPLifeInteraval = new System.Windows.Forms.TextBox();
            this.txtRPGlobalinteraval = new System.Windows.Forms.TextBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            this.lblDescription.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblDescription.Location = new System.Drawing.Point(301, 25);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(335, 175);
            this.lblDescription.TabIndex = 26;
            this.lblDescription.Text = resources.GetString("lblDescription.Text");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(251, 144);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "%";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(252, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Seconds";
            // 
            // lblinterval
            // 
            this.lblinterval.AutoSize = true;
            this.lblinterval.Location = new System.Drawing.Point(254, 69);
            this.lblinterval.Name = "lblinterval";
            this.lblinterval.Size = new System.Drawing.Size(31, 13);
            this.lblinterval.TabIndex = 23;
            this.lblinterval.Text = "Days";
            // 
            // lblSec
            // 
            this.lblSec.AutoSize = true;
            this.lblSec.Location = new System.Drawing.Point(253, 32);
            this.lblSec.Name = "lblSec";
            this.lblSec.Size = new System.Drawing.Size(31, 13);
            this.lblSec.TabIndex = 22;
            this.lblSec.Text = "Days";
            // 
            // lblDiskPercent
            // 
            this.lblDiskPercent.AutoSize = true;
            this.lblDiskPercent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDiskPercent.Location = new System.Drawing.Point(31, 139);
            this.lblDiskPercent.Name = "lblDiskPercent";
            this.lblDiskPercent.Size = new System.Drawing.Size(65, 13);
            this.lblDiskPercent.TabIndex = 21;
            this.lblDiskPercent.Text = "DiskPercent";
            // 
            // lblRPSessionInteraval
            // 
            this.lblRPSessionInteraval.AutoSize = true;
            this.lblRPSessionInteraval.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRPSessionInteraval.Location = new System.Drawing.Point(29, 102);
            this.lblRPSessionInteraval.Name = "lblRPSessionInteraval";
            this.lblRPSessionInteraval.Size = new System.Drawing.Size(94, 13);
            this.lblRPSessionInteraval.TabIndex = 20;
            this.lblRPSessionInteraval.Text = "RPSessionInterval";
            // 
            // lblRPLifeInteraval
            // 
            this.lblRPLifeInteraval.AutoSize = true;
            this.lblRPLifeInteraval.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRPLifeInteraval.Location = new System.Drawing.Point(30, 67);
            this.lblRPLifeInteraval.Name = "lblRPLifeInteraval";
            this.lblRPLifeInteraval.Size = new System.Drawing.Size(74, 13);
            this.lblRPLifeInteraval.TabIndex = 19;
            this.lblRPLifeInteraval.Text = "RPLifeInterval";
            // 
            // lblRPGlobalInteraval
            // 
            this.lblRPGlobalInteraval.AutoSize = true;
            this.lblRPGlobalInteraval.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRPGlobalInteraval.Location = new System.Drawing.Point(30, 27);
            this.lblRPGlobalInteraval.Name = "lblRPGlobalInteraval";
            this.lblRPGlobalInteraval.Size = new System.Drawing.Size(87, 13);
            this.lblRPGlobalInteraval.TabIndex = 18;
            this.lblRPGlobalInteraval.Text = "RPGlobalInterval";
            // 
            // txtDiskPercent
            // 
            this.txtDiskPercent.Location = new System.Drawing.Point(130, 137);
            this.txtDiskPercent.Name = "txtDiskPercent";
            this.txtDiskPercent.Size = new System.Drawing.Size(118, 20);
            this.txtDiskPercent.TabIndex = 17;
            // 
            // txtRPSession
            // 
            this.txtRPSession.Location = new System.Drawing.Point(131, 99);
            this.txtRPSession.Name = "txtRPSession";
            this.txtRPSession.Size = new System.Drawing.Size(118, 20);
            this.txtRPSession.TabIndex = 16;
            // 
            // txtRPLifeInteraval
            // 
            this.txtRPLifeInteraval.Location = new System.Drawing.Point(131, 62);
            this.txtRPLifeInteraval.Name = "txtRPLifeInteraval";
            this.txtRPLifeInteraval.Size = new System.Drawing.Size(118, 20);
            this.txtRPLifeInteraval.TabIndex = 15;
            // 
            // txtRPGlobalinteraval
            // 
            this.txtRPGlobalinteraval.Location = new System.Drawing.Point(132, 25);
            this.txtRPGlobalinteraval.Name = "txtRPGlobalinteraval";
            this.txtRPGlobalinteraval.Size = new System.Drawing.Size(118, 20);
            this.txtRPGlobalinteraval.TabIndex = 14;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(130, 177);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(65, 23);
            this.btnApply.TabIndex = 27;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(201, 177);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 23);
            this.btnCancel.TabIndex = 28;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SystemRestoreScheduling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(660, 227);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblinterval);
            this.Controls.Add(this.lblSec);
            this.Controls.Add(this.lblDiskPercent);
            this.Controls.Add(this.lblRPSessionInteraval);
            this.Controls.Add(this.lblRPLifeInteraval);
            this.Controls.Add(this.lblRPGlobalInteraval);
            this.Controls.Add(this.txtDiskPercent);
            this.Controls.Add(this.txtRPSession);
            this.Controls.Add(this.txtRPLifeInteraval);
            this.Controls.Add(this.txtRPGlobalinteraval);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemRestoreScheduling";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "System Restore Scheduling";
            this.Load += new System.EventHandler(this.SystemRestoreScheduling_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblinterval;
        private System.Windows.Forms.Label lblSec;
        private System.Windows.Forms.Label lblDiskPercent;
        private System.Windows.Forms.Label lblRPSessionInteraval;
        private System.Windows.Forms.Label lblRPLifeInteraval;
        private System.Windows.Forms.Label lblRPGlobalInteraval;
        private System.Windows.Forms.TextBox txtDiskPercent;
        private System.Windows.Forms.TextBox txtRPSession;
        private System.Windows.Forms.TextBox txtRPLifeInteraval;
        private System.Windows.Forms.TextBox txtRPGlobalinteraval;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnCancel;
    }
}
