namespace RaldeNor
{
    partial class ucWizardPeerToPeer
    {
        /// <summary> Required designer variable. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> Clean up any resources being used. </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false. </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rboCustomProfile_WizardAdhoc = new System.Windows.Forms.RadioButton();
            this.grpNewSettings = new System.Windows.Forms.GroupBox();
            this.hlpChannel = new System.Windows.Forms.PictureBox();
            this.lblChannel_WizardAdhoc = new System.Windows.Forms.Label();
            this.cmbChannel_WizardAdhoc = new System.Windows.Forms.ComboBox();
            this.hlpNetworkKey = new System.Windows.Forms.PictureBox();
            this.hlpDataEncryption = new System.Windows.Forms.PictureBox();
            this.hlpNetworkAuthentication = new System.Windows.Forms.PictureBox();
            this.hlpNetworkName = new System.Windows.Forms.PictureBox();
            this.hlpExistingProfiles = new System.Windows.Forms.PictureBox();
            this.lblExistingProfiles_WizardAdhoc = new System.Windows.Forms.Label();
            this.lblNetworkName_WizardAdhoc = new System.Windows.Forms.Label();
            this.txtNetworkName_WizardAdhoc = new System.Windows.Forms.TextBox();
            this.lblNetworkAuthentication_WizardAdhoc = new System.Windows.Forms.Label();
            this.cmbExistingProfiles_WizardAdhoc = new System.Windows.Forms.ComboBox();
            this.cmbNetworkAuthentication_WizardAdhoc = new System.Windows.Forms.ComboBox();
            this.txtNetworkKey_WizardAdhoc = new System.Windows.Forms.TextBox();
            this.lblDataEncryption_WizardAdhoc = new System.Windows.Forms.Label();
            this.lblNetworkKey_WizardAdhoc = new System.Windows.Forms.Label();
            this.cmbDataEncryption_WizardAdhoc = new System.Windows.Forms.ComboBox();
            this.rboCurrentProfile_WizardAdhoc = new System.Windows.Forms.RadioButton();
            this.lblPeerToPeer = new System.Windows.Forms.Label();
            this.tltipHelpText = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.grpNewSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hlpChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpNetworkKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpDataEncryption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpNetworkAuthentication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpNetworkName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpExistingProfiles)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rboCustomProfile_WizardAdhoc);
            this.panel1.Controls.Add(this.grpNewSettings);
            this.panel1.Controls.Add(this.rboCurrentProfile_WizardAdhoc);
            this.panel1.Controls.Add(this.lblPeerToPeer);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point( 0, 0 );
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(786, 390);
            this.panel1.TabIndex = 0;
            // 
            // rboCustomProfile_WizardAdhoc
            // 
            this.rboCustomProfile_WizardAdhoc.AutoSize = true;
            this.rboCustomProfile_WizardAdhoc.BackColor = System.Drawing.Color.White;
            this.rboCustomProfile_WizardAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rboCustomProfile_WizardAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rboCustomProfile_WizardAdhoc.Location = new System.Drawing.Point(142, 59);
            this.rboCustomProfile_WizardAdhoc.Name = "rboCustomProfile_WizardAdhoc";
            this.rboCustomProfile_WizardAdhoc.Size = new System.Drawing.Size(172, 19);
            this.rboCustomProfile_WizardAdhoc.TabIndex = 17;
            this.rboCustomProfile_WizardAdhoc.Text = "Use the following Settings :";
            this.rboCustomProfile_WizardAdhoc.UseVisualStyleBackColor = false;
            this.rboCustomProfile_WizardAdhoc.CheckedChanged +=
                new System.EventHandler(this.rboCustomProfile_WizardAdhoc_CheckedChanged);
            // 
            // grpNewSettings
            // 
            this.grpNewSettings.BackColor = System.Drawing.Color.Transparent;
            this.grpNewSettings.Controls.Add(this.hlpChannel);
            this.grpNewSettings.Controls.Add(this.lblChannel_WizardAdhoc);
            this.grpNewSettings.Controls.Add(this.cmbChannel_WizardAdhoc);
            this.grpNewSettings.Controls.Add(this.hlpNetworkKey);
            this.grpNewSettings.Controls.Add(this.hlpDataEncryption);
            this.grpNewSettings.Controls.Add(this.hlpNetworkAuthentication);
            this.grpNewSettings.Controls.Add(this.hlpNetworkName);
            this.grpNewSettings.Controls.Add(this.hlpExistingProfiles);
            this.grpNewSettings.Controls.Add(this.lblExistingProfiles_WizardAdhoc);
            this.grpNewSettings.Controls.Add(this.lblNetworkName_WizardAdhoc);
            this.grpNewSettings.Controls.Add(this.txtNetworkName_WizardAdhoc);
            this.grpNewSettings.Controls.Add(this.lblNetworkAuthentication_WizardAdhoc);
            this.grpNewSettings.Controls.Add(this.cmbExistingProfiles_WizardAdhoc);
            this.grpNewSettings.Controls.Add(this.cmbNetworkAuthentication_WizardAdhoc);
            this.grpNewSettings.Controls.Add(this.txtNetworkKey_WizardAdhoc);
            this.grpNewSettings.Controls.Add(this.lblDataEncryption_WizardAdhoc);
            this.grpNewSettings.Controls.Add(this.lblNetworkKey_WizardAdhoc);
            this.grpNewSettings.Controls.Add(this.cmbDataEncryption_WizardAdhoc);
            this.grpNewSettings.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpNewSettings.Location = new System.Drawing.Point(115, 59);
            this.grpNewSettings.Name = "grpNewSettings";
            this.grpNewSettings.Size = new System.Drawing.Size(555, 279);
            this.grpNewSettings.TabIndex = 19;
            this.grpNewSettings.TabStop = false;
            // 
            // hlpChannel
            // 
            this.hlpChannel.BackColor = System.Drawing.Color.Transparent;
            this.hlpChannel.BackgroundImage = global::RaldeNor.Properties.Resources.help;
            this.hlpChannel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.hlpChannel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hlpChannel.Location = new System.Drawing.Point(449, 227);
            this.hlpChannel.Name = "hlpChannel";
            this.hlpChannel.Size = new System.Drawing.Size(25, 25);
            this.hlpChannel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hlpChannel.TabIndex = 34;
            this.hlpChannel.TabStop = false;
            this.hlpChannel.Click += new System.EventHandler(this.hlpChannel_Click);
            // 
            // lblChannel_WizardAdhoc
            // 
            this.lblChannel_WizardAdhoc.AutoSize = true;
            this.lblChannel_WizardAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblChannel_WizardAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblChannel_WizardAdhoc.Location = new System.Drawing.Point(80, 231);
            this.lblChannel_WizardAdhoc.Name = "lblChannel_WizardAdhoc";
            this.lblChannel_WizardAdhoc.Size = new System.Drawing.Size(59, 15);
            this.lblChannel_WizardAdhoc.TabIndex = 32;
            this.lblChannel_WizardAdhoc.Text = "Channel :";
            // 
            // cmbChannel_WizardAdhoc
            // 
            this.cmbChannel_WizardAdhoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChannel_WizardAdhoc.FormattingEnabled = true;
            this.cmbChannel_WizardAdhoc.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11"});
            this.cmbChannel_WizardAdhoc.Location = new System.Drawing.Point(270, 229);
            this.cmbChannel_WizardAdhoc.Name = "cmbChannel_WizardAdhoc";
            this.cmbChannel_WizardAdhoc.Size = new System.Drawing.Size(160, 23);
            this.cmbChannel_WizardAdhoc.TabIndex = 33;
            // 
            // hlpNetworkKey
            // 
            this.hlpNetworkKey.BackColor = System.Drawing.Color.Transparent;
            this.hlpNetworkKey.BackgroundImage = global::RaldeNor.Properties.Resources.help;
            this.hlpNetworkKey.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.hlpNetworkKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hlpNetworkKey.Location = new System.Drawing.Point(449, 190);
            this.hlpNetworkKey.Name = "hlpNetworkKey";
            this.hlpNetworkKey.Size = new System.Drawing.Size(25, 25);
            this.hlpNetworkKey.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hlpNetworkKey.TabIndex = 31;
            this.hlpNetworkKey.TabStop = false;
            this.hlpNetworkKey.Click += new System.EventHandler(this.hlpNetworkKey_Click);
            // 
            // hlpDataEncryption
            // 
            this.hlpDataEncryption.BackColor = System.Drawing.Color.Transparent;
            this.hlpDataEncryption.BackgroundImage = global::RaldeNor.Properties.Resources.help;
            this.hlpDataEncryption.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.hlpDataEncryption.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hlpDataEncryption.Location = new System.Drawing.Point(449, 152);
            this.hlpDataEncryption.Name = "hlpDataEncryption";
            this.hlpDataEncryption.Size = new System.Drawing.Size(25, 25);
            this.hlpDataEncryption.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hlpDataEncryption.TabIndex = 30;
            this.hlpDataEncryption.TabStop = false;
            this.hlpDataEncryption.Click += new System.EventHandler(this.hlpDataEncryption_Click);
            // 
            // hlpNetworkAuthentication
            // 
            this.hlpNetworkAuthentication.BackColor = System.Drawing.Color.Transparent;
            this.hlpNetworkAuthentication.BackgroundImage = global::RaldeNor.Properties.Resources.help;
            this.hlpNetworkAuthentication.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.hlpNetworkAuthentication.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hlpNetworkAuthentication.Location = new System.Drawing.Point(449, 114);
            this.hlpNetworkAuthentication.Name = "hlpNetworkAuthentication";
            this.hlpNetworkAuthentication.Size = new System.Drawing.Size(25, 25);
            this.hlpNetworkAuthentication.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hlpNetworkAuthentication.TabIndex = 29;
            this.hlpNetworkAuthentication.TabStop = false;
            this.hlpNetworkAuthentication.Click += new System.EventHandler(this.hlpNetworkAuthentication_Click);
            // 
            // hlpNetworkName
            // 
            this.hlpNetworkName.BackColor = System.Drawing.Color.Transparent;
            this.hlpNetworkName.BackgroundImage = global::RaldeNor.Properties.Resources.help;
            this.hlpNetworkName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.hlpNetworkName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hlpNetworkName.Location = new System.Drawing.Point(449, 75);
            this.hlpNetworkName.Name = "hlpNetworkName";
            this.hlpNetworkName.Size = new System.Drawing.Size(25, 25);
            this.hlpNetworkName.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hlpNetworkName.TabIndex = 28;
            this.hlpNetworkName.TabStop = false;
            this.hlpNetworkName.Click += new System.EventHandler(this.hlpNetworkName_Click);
            // 
            // hlpExistingProfiles
            // 
            this.hlpExistingProfiles.BackColor = System.Drawing.Color.Transparent;
            this.hlpExistingProfiles.BackgroundImage = global::RaldeNor.Properties.Resources.help;
            this.hlpExistingProfiles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.hlpExistingProfiles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hlpExistingProfiles.Location = new System.Drawing.Point(449, 38);
            this.hlpExistingProfiles.Name = "hlpExistingProfiles";
            this.hlpExistingProfiles.Size = new System.Drawing.Size(25, 25);
            this.hlpExistingProfiles.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hlpExistingProfiles.TabIndex = 19;
            this.hlpExistingProfiles.TabStop = false;
            this.hlpExistingProfiles.Click += new System.EventHandler(this.hlpExistingProfiles_Click);
            // 
            // lblExistingProfiles_WizardAdhoc
            // 
            this.lblExistingProfiles_WizardAdhoc.AutoSize = true;
            this.lblExistingProfiles_WizardAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblExistingProfiles_WizardAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblExistingProfiles_WizardAdhoc.Location = new System.Drawing.Point(80, 41);
            this.lblExistingProfiles_WizardAdhoc.Name = "lblExistingProfiles_WizardAdhoc";
            this.lblExistingProfiles_WizardAdhoc.Size = new System.Drawing.Size(99, 15);
            this.lblExistingProfiles_WizardAdhoc.TabIndex = 1;
            this.lblExistingProfiles_WizardAdhoc.Text = "Existing profiles :";
            // 
            // lblNetworkName_WizardAdhoc
            // 
            this.lblNetworkName_WizardAdhoc.AutoSize = true;
            this.lblNetworkName_WizardAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNetworkName_WizardAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNetworkName_WizardAdhoc.Location = new System.Drawing.Point(80, 78);
            this.lblNetworkName_WizardAdhoc.Name = "lblNetworkName_WizardAdhoc";
            this.lblNetworkName_WizardAdhoc.Size = new System.Drawing.Size(132, 15);
            this.lblNetworkName_WizardAdhoc.TabIndex = 3;
            this.lblNetworkName_WizardAdhoc.Text = "Network name (SSID) :";
            // 
            // txtNetworkName_WizardAdhoc
            // 
            this.txtNetworkName_WizardAdhoc.Location = new System.Drawing.Point(270, 76);
            this.txtNetworkName_WizardAdhoc.MaxLength = 32;
            this.txtNetworkName_WizardAdhoc.Name = "txtNetworkName_WizardAdhoc";
            this.txtNetworkName_WizardAdhoc.Size = new System.Drawing.Size(160, 23);
            this.txtNetworkName_WizardAdhoc.TabIndex = 4;
            // 
            // lblNetworkAuthentication_WizardAdhoc
            // 
            this.lblNetworkAuthentication_WizardAdhoc.AutoSize = true;
            this.lblNetworkAuthentication_WizardAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNetworkAuthentication_WizardAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNetworkAuthentication_WizardAdhoc.Location = new System.Drawing.Point(80, 117);
            this.lblNetworkAuthentication_WizardAdhoc.Name = "lblNetworkAuthentication_WizardAdhoc";
            this.lblNetworkAuthentication_WizardAdhoc.Size = new System.Drawing.Size(138, 15);
            this.lblNetworkAuthentication_WizardAdhoc.TabIndex = 5;
            this.lblNetworkAuthentication_WizardAdhoc.Text = "Network authentication :";
            // 
            // cmbExistingProfiles_WizardAdhoc
            // 
            this.cmbExistingProfiles_WizardAdhoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExistingProfiles_WizardAdhoc.FormattingEnabled = true;
            this.cmbExistingProfiles_WizardAdhoc.Location = new System.Drawing.Point(270, 39);
            this.cmbExistingProfiles_WizardAdhoc.Name = "cmbExistingProfiles_WizardAdhoc";
            this.cmbExistingProfiles_WizardAdhoc.Size = new System.Drawing.Size(160, 23);
            this.cmbExistingProfiles_WizardAdhoc.TabIndex = 2;
            this.cmbExistingProfiles_WizardAdhoc.SelectedValueChanged +=
                new System.EventHandler(this.cmbExistingProfiles_WizardAdhoc_SelectedValueChanged);
            // 
            // cmbNetworkAuthentication_WizardAdhoc
            // 
            this.cmbNetworkAuthentication_WizardAdhoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNetworkAuthentication_WizardAdhoc.FormattingEnabled = true;
            this.cmbNetworkAuthentication_WizardAdhoc.Items.AddRange(new object[] {
            "Open",
            "Shared"});
            this.cmbNetworkAuthentication_WizardAdhoc.Location = new System.Drawing.Point(270, 115);
            this.cmbNetworkAuthentication_WizardAdhoc.Name = "cmbNetworkAuthentication_WizardAdhoc";
            this.cmbNetworkAuthentication_WizardAdhoc.Size = new System.Drawing.Size(160, 23);
            this.cmbNetworkAuthentication_WizardAdhoc.TabIndex = 6;
            this.cmbNetworkAuthentication_WizardAdhoc.SelectedValueChanged +=
                new System.EventHandler(this.cmbNetworkAuthentication_WizardAdhoc_SelectedValueChanged);
            // 
            // txtNetworkKey_WizardAdhoc
            // 
            this.txtNetworkKey_WizardAdhoc.Enabled = false;
            this.txtNetworkKey_WizardAdhoc.Location = new System.Drawing.Point(270, 191);
            this.txtNetworkKey_WizardAdhoc.MaxLength = 64;
            this.txtNetworkKey_WizardAdhoc.Name = "txtNetworkKey_WizardAdhoc";
            this.txtNetworkKey_WizardAdhoc.PasswordChar = '*';
            this.txtNetworkKey_WizardAdhoc.Size = new System.Drawing.Size(160, 23);
            this.txtNetworkKey_WizardAdhoc.TabIndex = 11;
            this.txtNetworkKey_WizardAdhoc.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.txtNetworkKey_WizardAdhoc_KeyPress);
            // 
            // lblDataEncryption_WizardAdhoc
            // 
            this.lblDataEncryption_WizardAdhoc.AutoSize = true;
            this.lblDataEncryption_WizardAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDataEncryption_WizardAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataEncryption_WizardAdhoc.Location = new System.Drawing.Point(80, 156);
            this.lblDataEncryption_WizardAdhoc.Name = "lblDataEncryption_WizardAdhoc";
            this.lblDataEncryption_WizardAdhoc.Size = new System.Drawing.Size(98, 15);
            this.lblDataEncryption_WizardAdhoc.TabIndex = 7;
            this.lblDataEncryption_WizardAdhoc.Text = "Data encryption :";
            // 
            // lblNetworkKey_WizardAdhoc
            // 
            this.lblNetworkKey_WizardAdhoc.AutoSize = true;
            this.lblNetworkKey_WizardAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNetworkKey_WizardAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNetworkKey_WizardAdhoc.Location = new System.Drawing.Point(80, 193);
            this.lblNetworkKey_WizardAdhoc.Name = "lblNetworkKey_WizardAdhoc";
            this.lblNetworkKey_WizardAdhoc.Size = new System.Drawing.Size(79, 15);
            this.lblNetworkKey_WizardAdhoc.TabIndex = 9;
            this.lblNetworkKey_WizardAdhoc.Text = "Network key :";
            // 
            // cmbDataEncryption_WizardAdhoc
            // 
            this.cmbDataEncryption_WizardAdhoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataEncryption_WizardAdhoc.FormattingEnabled = true;
            this.cmbDataEncryption_WizardAdhoc.Items.AddRange(new object[] {
            "Disabled",
            "WEP64",
            "WEP128",
            "TKIP",
            "AES"});
            this.cmbDataEncryption_WizardAdhoc.Location = new System.Drawing.Point(270, 154);
            this.cmbDataEncryption_WizardAdhoc.Name = "cmbDataEncryption_WizardAdhoc";
            this.cmbDataEncryption_WizardAdhoc.Size = new System.Drawing.Size(160, 23);
            this.cmbDataEncryption_WizardAdhoc.TabIndex = 8;
            this.cmbDataEncryption_WizardAdhoc.SelectedValueChanged +=
                new System.EventHandler(this.cmbDataEncryption_WizardAdhoc_SelectedValueChanged);
            // 
            // rboCurrentProfile_WizardAdhoc
            // 
            this.rboCurrentProfile_WizardAdhoc.AutoSize = true;
            this.rboCurrentProfile_WizardAdhoc.BackColor = System.Drawing.Color.Transparent;
            this.rboCurrentProfile_WizardAdhoc.Checked = true;
            this.rboCurrentProfile_WizardAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rboCurrentProfile_WizardAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rboCurrentProfile_WizardAdhoc.Location = new System.Drawing.Point(142, 34);
            this.rboCurrentProfile_WizardAdhoc.Name = "rboCurrentProfile_WizardAdhoc";
            this.rboCurrentProfile_WizardAdhoc.Size = new System.Drawing.Size(158, 19);
            this.rboCurrentProfile_WizardAdhoc.TabIndex = 18;
            this.rboCurrentProfile_WizardAdhoc.TabStop = true;
            this.rboCurrentProfile_WizardAdhoc.Text = "Use Current VCI Settings";
            this.rboCurrentProfile_WizardAdhoc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rboCurrentProfile_WizardAdhoc.UseVisualStyleBackColor = false;
            // 
            // lblPeerToPeer
            // 
            this.lblPeerToPeer.AutoSize = true;
            this.lblPeerToPeer.BackColor = System.Drawing.Color.Transparent;
            this.lblPeerToPeer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeerToPeer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPeerToPeer.Location = new System.Drawing.Point(115, 7);
            this.lblPeerToPeer.Name = "lblPeerToPeer";
            this.lblPeerToPeer.Size = new System.Drawing.Size(156, 16);
            this.lblPeerToPeer.TabIndex = 17;
            this.lblPeerToPeer.Text = "Peer to Peer (AdHoc)";
            // 
            // ucWizardPeerToPeer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "ucWizardPeerToPeer";
            this.Size = new System.Drawing.Size(786, 390);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpNewSettings.ResumeLayout(false);
            this.grpNewSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hlpChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpNetworkKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpDataEncryption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpNetworkAuthentication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpNetworkName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpExistingProfiles)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rboCustomProfile_WizardAdhoc;
        private System.Windows.Forms.GroupBox grpNewSettings;
        private System.Windows.Forms.PictureBox hlpChannel;
        private System.Windows.Forms.Label lblChannel_WizardAdhoc;
        private System.Windows.Forms.ComboBox cmbChannel_WizardAdhoc;
        private System.Windows.Forms.PictureBox hlpNetworkKey;
        private System.Windows.Forms.PictureBox hlpDataEncryption;
        private System.Windows.Forms.PictureBox hlpNetworkAuthentication;
        private System.Windows.Forms.PictureBox hlpNetworkName;
        private System.Windows.Forms.PictureBox hlpExistingProfiles;
        private System.Windows.Forms.Label lblExistingProfiles_WizardAdhoc;
        private System.Windows.Forms.Label lblNetworkName_WizardAdhoc;
        private System.Windows.Forms.TextBox txtNetworkName_WizardAdhoc;
        private System.Windows.Forms.Label lblNetworkAuthentication_WizardAdhoc;
        private System.Windows.Forms.ComboBox cmbNetworkAuthentication_WizardAdhoc;
        private System.Windows.Forms.Label lblDataEncryption_WizardAdhoc;
        private System.Windows.Forms.Label lblNetworkKey_WizardAdhoc;
        private System.Windows.Forms.ComboBox cmbDataEncryption_WizardAdhoc;
        private System.Windows.Forms.RadioButton rboCurrentProfile_WizardAdhoc;
        private System.Windows.Forms.Label lblPeerToPeer;
        public System.Windows.Forms.TextBox txtNetworkKey_WizardAdhoc;
        private System.Windows.Forms.ToolTip tltipHelpText;
        public System.Windows.Forms.ComboBox cmbExistingProfiles_WizardAdhoc;
    }
}
