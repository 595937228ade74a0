namespace RaldeNor
{
    partial class ucWizardDefaultStartupMode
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
            this.rboCustomProfile = new System.Windows.Forms.RadioButton();
            this.grpNewSettings = new System.Windows.Forms.GroupBox();
            this.lblPeerToPeerInfo = new System.Windows.Forms.Label();
            this.lblKeepPreviousInfo = new System.Windows.Forms.Label();
            this.lblInfrastructureInfo = new System.Windows.Forms.Label();
            this.rboKeepPrevious = new System.Windows.Forms.RadioButton();
            this.rboPeerToPeer = new System.Windows.Forms.RadioButton();
            this.rboInfrastructure = new System.Windows.Forms.RadioButton();
            this.rboCurrentProfile = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.grpNewSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rboCustomProfile);
            this.panel1.Controls.Add(this.grpNewSettings);
            this.panel1.Controls.Add(this.rboCurrentProfile);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(786, 390);
            this.panel1.TabIndex = 10;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // rboCustomProfile
            // 
            this.rboCustomProfile.AutoSize = true;
            this.rboCustomProfile.BackColor = System.Drawing.Color.White;
            this.rboCustomProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rboCustomProfile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rboCustomProfile.Location = new System.Drawing.Point(77, 55);
            this.rboCustomProfile.Name = "rboCustomProfile";
            this.rboCustomProfile.Size = new System.Drawing.Size(172, 19);
            this.rboCustomProfile.TabIndex = 17;
            this.rboCustomProfile.Text = "Use the following Settings :";
            this.rboCustomProfile.UseVisualStyleBackColor = false;
            this.rboCustomProfile.CheckedChanged += new System.EventHandler(this.rboCustomProfile_CheckedChanged);
            // 
            // grpNewSettings
            // 
            this.grpNewSettings.BackColor = System.Drawing.Color.Transparent;
            this.grpNewSettings.Controls.Add(this.lblPeerToPeerInfo);
            this.grpNewSettings.Controls.Add(this.lblKeepPreviousInfo);
            this.grpNewSettings.Controls.Add(this.lblInfrastructureInfo);
            this.grpNewSettings.Controls.Add(this.rboKeepPrevious);
            this.grpNewSettings.Controls.Add(this.rboPeerToPeer);
            this.grpNewSettings.Controls.Add(this.rboInfrastructure);
            this.grpNewSettings.Enabled = false;
            this.grpNewSettings.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpNewSettings.Location = new System.Drawing.Point(63, 58);
            this.grpNewSettings.Name = "grpNewSettings";
            this.grpNewSettings.Size = new System.Drawing.Size(666, 258);
            this.grpNewSettings.TabIndex = 19;
            this.grpNewSettings.TabStop = false;
            // 
            // lblPeerToPeerInfo
            // 
            this.lblPeerToPeerInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPeerToPeerInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPeerToPeerInfo.Location = new System.Drawing.Point(161, 118);
            this.lblPeerToPeerInfo.Name = "lblPeerToPeerInfo";
            this.lblPeerToPeerInfo.Size = new System.Drawing.Size(465, 41);
            this.lblPeerToPeerInfo.TabIndex = 17;
            this.lblPeerToPeerInfo.Text = "The VCI device will start up in Peer to Peer mode. Use this connection for vehicle test drives.  Internet is not available in this mode.";
            this.lblPeerToPeerInfo.UseCompatibleTextRendering = true;
            // 
            // lblKeepPreviousInfo
            // 
            this.lblKeepPreviousInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblKeepPreviousInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblKeepPreviousInfo.Location = new System.Drawing.Point(161, 185);
            this.lblKeepPreviousInfo.Name = "lblKeepPreviousInfo";
            this.lblKeepPreviousInfo.Size = new System.Drawing.Size(462, 45);
            this.lblKeepPreviousInfo.TabIndex = 16;
            this.lblKeepPreviousInfo.Text = "The VCI device will start up with last known wireless settings.\r\n";
            this.lblKeepPreviousInfo.UseCompatibleTextRendering = true;
            // 
            // lblInfrastructureInfo
            // 
            this.lblInfrastructureInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblInfrastructureInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInfrastructureInfo.Location = new System.Drawing.Point(161, 51);
            this.lblInfrastructureInfo.Name = "lblInfrastructureInfo";
            this.lblInfrastructureInfo.Size = new System.Drawing.Size(465, 41);
            this.lblInfrastructureInfo.TabIndex = 13;
            this.lblInfrastructureInfo.Text = "(default) The VCI device will start up in Infrastructure mode. Use this connection if there is a WiFi access point dedicated to the service bay area.";
            this.lblInfrastructureInfo.UseCompatibleTextRendering = true;
            // 
            // rboKeepPrevious
            // 
            this.rboKeepPrevious.AutoSize = true;
            this.rboKeepPrevious.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rboKeepPrevious.Location = new System.Drawing.Point(26, 183);
            this.rboKeepPrevious.Name = "rboKeepPrevious";
            this.rboKeepPrevious.Size = new System.Drawing.Size(117, 19);
            this.rboKeepPrevious.TabIndex = 2;
            this.rboKeepPrevious.Text = "Keep Previous";
            this.rboKeepPrevious.UseVisualStyleBackColor = true;
            this.rboKeepPrevious.CheckedChanged += new System.EventHandler(this.NewSettings_CheckedChanged);
            // 
            // rboPeerToPeer
            // 
            this.rboPeerToPeer.AutoSize = true;
            this.rboPeerToPeer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rboPeerToPeer.Location = new System.Drawing.Point(26, 116);
            this.rboPeerToPeer.Name = "rboPeerToPeer";
            this.rboPeerToPeer.Size = new System.Drawing.Size(105, 19);
            this.rboPeerToPeer.TabIndex = 1;
            this.rboPeerToPeer.Text = "Peer to Peer";
            this.rboPeerToPeer.UseVisualStyleBackColor = true;
            this.rboPeerToPeer.CheckedChanged += new System.EventHandler(this.NewSettings_CheckedChanged);
            // 
            // rboInfrastructure
            // 
            this.rboInfrastructure.AutoSize = true;
            this.rboInfrastructure.Checked = true;
            this.rboInfrastructure.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rboInfrastructure.Location = new System.Drawing.Point(26, 49);
            this.rboInfrastructure.Name = "rboInfrastructure";
            this.rboInfrastructure.Size = new System.Drawing.Size(110, 19);
            this.rboInfrastructure.TabIndex = 0;
            this.rboInfrastructure.TabStop = true;
            this.rboInfrastructure.Text = "Infrastructure";
            this.rboInfrastructure.UseVisualStyleBackColor = true;
            this.rboInfrastructure.CheckedChanged += new System.EventHandler(this.NewSettings_CheckedChanged);
            // 
            // rboCurrentProfile
            // 
            this.rboCurrentProfile.AutoSize = true;
            this.rboCurrentProfile.BackColor = System.Drawing.Color.Transparent;
            this.rboCurrentProfile.Checked = true;
            this.rboCurrentProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rboCurrentProfile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rboCurrentProfile.Location = new System.Drawing.Point(77, 30);
            this.rboCurrentProfile.Name = "rboCurrentProfile";
            this.rboCurrentProfile.Size = new System.Drawing.Size(158, 19);
            this.rboCurrentProfile.TabIndex = 18;
            this.rboCurrentProfile.TabStop = true;
            this.rboCurrentProfile.Text = "Use Current VCI Settings";
            this.rboCurrentProfile.UseVisualStyleBackColor = false;
            // 
            // ucWizardDefaultStartupMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "ucWizardDefaultStartupMode";
            this.Size = new System.Drawing.Size(786, 390);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpNewSettings.ResumeLayout(false);
            this.grpNewSettings.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rboCustomProfile;
        private System.Windows.Forms.GroupBox grpNewSettings;
        private System.Windows.Forms.Label lblPeerToPeerInfo;
        private System.Windows.Forms.Label lblKeepPreviousInfo;
        private System.Windows.Forms.Label lblInfrastructureInfo;
        private System.Windows.Forms.RadioButton rboKeepPrevious;
        private System.Windows.Forms.RadioButton rboPeerToPeer;
        private System.Windows.Forms.RadioButton rboInfrastructure;
        private System.Windows.Forms.RadioButton rboCurrentProfile;
    }
}
