namespace RaldeNor
{
    partial class ucWizardInfrastructureMode
    {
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rboCustomProfile_WizardInfra = new System.Windows.Forms.RadioButton();
            this.grpNewSettings = new System.Windows.Forms.GroupBox();
            this.hlpNetworkKey = new System.Windows.Forms.PictureBox();
            this.hlpDataEncryption = new System.Windows.Forms.PictureBox();
            this.hlpNetworkAuthentication = new System.Windows.Forms.PictureBox();
            this.hlpNetworkName = new System.Windows.Forms.PictureBox();
            this.hlpExistingProfiles = new System.Windows.Forms.PictureBox();
            this.lblExistingProfiles_WizardInfra = new System.Windows.Forms.Label();
            this.lblNetworkName_WizardInfra = new System.Windows.Forms.Label();
            this.txtNetworkName_WizardInfra = new System.Windows.Forms.TextBox();
            this.lblNetworkAuthentication_WizardInfra = new System.Windows.Forms.Label();
            this.rboCustomIP_WizardInfra = new System.Windows.Forms.RadioButton();
            this.cmbExistingProfiles_WizardInfra = new System.Windows.Forms.ComboBox();
            this.rboAutoIP_WizardInfra = new System.Windows.Forms.RadioButton();
            this.cmbNetworkAuthentication_WizardInfra = new System.Windows.Forms.ComboBox();
            this.txtNetworkKey_WizardInfra = new System.Windows.Forms.TextBox();
            this.lblDataEncryption_WizardInfra = new System.Windows.Forms.Label();
            this.lblNetworkKey_WizardInfra = new System.Windows.Forms.Label();
            this.cmbDataEncryption_WizardInfra = new System.Windows.Forms.ComboBox();
            this.grpCustomIP = new System.Windows.Forms.GroupBox();
            this.hlpSubnetMask = new System.Windows.Forms.PictureBox();
            this.hlpIPAddress = new System.Windows.Forms.PictureBox();
            this.txtIPAddress_WizardInfra = new System.Windows.Forms.TextBox();
            this.txtSubnetMask_WizardInfra = new System.Windows.Forms.TextBox();
            this.lblIPAddress_WizardInfra = new System.Windows.Forms.Label();
            this.lblSubnetMask_WizardInfra = new System.Windows.Forms.Label();
            this.rboCurrentProfile_WizardInfra = new System.Windows.Forms.RadioButton();
            this.lblInfrastructure = new System.Windows.Forms.Label();
            this.tltipHelpText = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.grpNewSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hlpNetworkKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpDataEncryption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpNetworkAuthentication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpNetworkName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpExistingProfiles)).BeginInit();
            this.grpCustomIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hlpSubnetMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpIPAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rboCustomProfile_WizardInfra);
            this.panel1.Controls.Add(this.grpNewSettings);
            this.panel1.Controls.Add(this.rboCurrentProfile_WizardInfra);
            this.panel1.Controls.Add(this.lblInfrastructure);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(786, 390);
            this.panel1.TabIndex = 0;
            // 
            // rboCustomProfile_WizardInfra
            // 
            this.rboCustomProfile_WizardInfra.AutoSize = true;
            this.rboCustomProfile_WizardInfra.BackColor = System.Drawing.Color.White;
            this.rboCustomProfile_WizardInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rboCustomProfile_WizardInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rboCustomProfile_WizardInfra.Location = new System.Drawing.Point(140, 51);
            this.rboCustomProfile_WizardInfra.Name = "rboCustomProfile_WizardInfra";
            this.rboCustomProfile_WizardInfra.Size = new System.Drawing.Size(172, 19);
            this.rboCustomProfile_WizardInfra.TabIndex = 17;
            this.rboCustomProfile_WizardInfra.Text = "Use the following Settings :";
            this.rboCustomProfile_WizardInfra.UseVisualStyleBackColor = false;
            this.rboCustomProfile_WizardInfra.CheckedChanged += new System.EventHandler(this.rboCustomProfile_WizardInfra_CheckedChanged);
            // 
            // grpNewSettings
            // 
            this.grpNewSettings.BackColor = System.Drawing.Color.Transparent;
            this.grpNewSettings.Controls.Add(this.hlpNetworkKey);
            this.grpNewSettings.Controls.Add(this.hlpDataEncryption);
            this.grpNewSettings.Controls.Add(this.hlpNetworkAuthentication);
            this.grpNewSettings.Controls.Add(this.hlpNetworkName);
            this.grpNewSettings.Controls.Add(this.hlpExistingProfiles);
            this.grpNewSettings.Controls.Add(this.lblExistingProfiles_WizardInfra);
            this.grpNewSettings.Controls.Add(this.lblNetworkName_WizardInfra);
            this.grpNewSettings.Controls.Add(this.txtNetworkName_WizardInfra);
            this.grpNewSettings.Controls.Add(this.lblNetworkAuthentication_WizardInfra);
            this.grpNewSettings.Controls.Add(this.rboCustomIP_WizardInfra);
            this.grpNewSettings.Controls.Add(this.cmbExistingProfiles_WizardInfra);
            this.grpNewSettings.Controls.Add(this.rboAutoIP_WizardInfra);
            this.grpNewSettings.Controls.Add(this.cmbNetworkAuthentication_WizardInfra);
            this.grpNewSettings.Controls.Add(this.txtNetworkKey_WizardInfra);
            this.grpNewSettings.Controls.Add(this.lblDataEncryption_WizardInfra);
            this.grpNewSettings.Controls.Add(this.lblNetworkKey_WizardInfra);
            this.grpNewSettings.Controls.Add(this.cmbDataEncryption_WizardInfra);
            this.grpNewSettings.Controls.Add(this.grpCustomIP);
            this.grpNewSettings.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpNewSettings.Location = new System.Drawing.Point(115, 53);
            this.grpNewSettings.Name = "grpNewSettings";
            this.grpNewSettings.Size = new System.Drawing.Size(555, 315);
            this.grpNewSettings.TabIndex = 19;
            this.grpNewSettings.TabStop = false;
            // 
            // hlpNetworkKey
            // 
            this.hlpNetworkKey.BackColor = System.Drawing.Color.Transparent;
            this.hlpNetworkKey.BackgroundImage = global::RaldeNor.Properties.Resources.help;
            this.hlpNetworkKey.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.hlpNetworkKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hlpNetworkKey.Location = new System.Drawing.Point(448, 165);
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
            this.hlpDataEncryption.Location = new System.Drawing.Point(448, 130);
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
            this.hlpNetworkAuthentication.Location = new System.Drawing.Point(448, 98);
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
            this.hlpNetworkName.Location = new System.Drawing.Point(448, 65);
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
            this.hlpExistingProfiles.Location = new System.Drawing.Point(448, 34);
            this.hlpExistingProfiles.Name = "hlpExistingProfiles";
            this.hlpExistingProfiles.Size = new System.Drawing.Size(25, 25);
            this.hlpExistingProfiles.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hlpExistingProfiles.TabIndex = 19;
            this.hlpExistingProfiles.TabStop = false;
            this.hlpExistingProfiles.Click += new System.EventHandler(this.hlpExistingProfiles_Click);
            // 
            // lblExistingProfiles_WizardInfra
            // 
            this.lblExistingProfiles_WizardInfra.AutoSize = true;
            this.lblExistingProfiles_WizardInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblExistingProfiles_WizardInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblExistingProfiles_WizardInfra.Location = new System.Drawing.Point(79, 37);
            this.lblExistingProfiles_WizardInfra.Name = "lblExistingProfiles_WizardInfra";
            this.lblExistingProfiles_WizardInfra.Size = new System.Drawing.Size(99, 15);
            this.lblExistingProfiles_WizardInfra.TabIndex = 1;
            this.lblExistingProfiles_WizardInfra.Text = "Existing profiles :";
            // 
            // lblNetworkName_WizardInfra
            // 
            this.lblNetworkName_WizardInfra.AutoSize = true;
            this.lblNetworkName_WizardInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNetworkName_WizardInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNetworkName_WizardInfra.Location = new System.Drawing.Point(79, 68);
            this.lblNetworkName_WizardInfra.Name = "lblNetworkName_WizardInfra";
            this.lblNetworkName_WizardInfra.Size = new System.Drawing.Size(132, 15);
            this.lblNetworkName_WizardInfra.TabIndex = 3;
            this.lblNetworkName_WizardInfra.Text = "Network name (SSID) :";
            // 
            // txtNetworkName_WizardInfra
            // 
            this.txtNetworkName_WizardInfra.Enabled = false;
            this.txtNetworkName_WizardInfra.Location = new System.Drawing.Point(268, 66);
            this.txtNetworkName_WizardInfra.MaxLength = 32;
            this.txtNetworkName_WizardInfra.Name = "txtNetworkName_WizardInfra";
            this.txtNetworkName_WizardInfra.Size = new System.Drawing.Size(160, 23);
            this.txtNetworkName_WizardInfra.TabIndex = 4;
            // 
            // lblNetworkAuthentication_WizardInfra
            // 
            this.lblNetworkAuthentication_WizardInfra.AutoSize = true;
            this.lblNetworkAuthentication_WizardInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNetworkAuthentication_WizardInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNetworkAuthentication_WizardInfra.Location = new System.Drawing.Point(79, 101);
            this.lblNetworkAuthentication_WizardInfra.Name = "lblNetworkAuthentication_WizardInfra";
            this.lblNetworkAuthentication_WizardInfra.Size = new System.Drawing.Size(138, 15);
            this.lblNetworkAuthentication_WizardInfra.TabIndex = 5;
            this.lblNetworkAuthentication_WizardInfra.Text = "Network authentication :";
            // 
            // rboCustomIP_WizardInfra
            // 
            this.rboCustomIP_WizardInfra.AutoSize = true;
            this.rboCustomIP_WizardInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rboCustomIP_WizardInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rboCustomIP_WizardInfra.Location = new System.Drawing.Point(81, 223);
            this.rboCustomIP_WizardInfra.Name = "rboCustomIP_WizardInfra";
            this.rboCustomIP_WizardInfra.Size = new System.Drawing.Size(186, 19);
            this.rboCustomIP_WizardInfra.TabIndex = 13;
            this.rboCustomIP_WizardInfra.Text = "Use the following IP address :";
            this.rboCustomIP_WizardInfra.UseVisualStyleBackColor = true;
            this.rboCustomIP_WizardInfra.CheckedChanged += new System.EventHandler(this.rboCustomIP_WizardInfra_CheckedChanged);
            // 
            // cmbExistingProfiles_WizardInfra
            // 
            this.cmbExistingProfiles_WizardInfra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExistingProfiles_WizardInfra.Enabled = false;
            this.cmbExistingProfiles_WizardInfra.FormattingEnabled = true;
            this.cmbExistingProfiles_WizardInfra.Location = new System.Drawing.Point(268, 35);
            this.cmbExistingProfiles_WizardInfra.Name = "cmbExistingProfiles_WizardInfra";
            this.cmbExistingProfiles_WizardInfra.Size = new System.Drawing.Size(160, 23);
            this.cmbExistingProfiles_WizardInfra.TabIndex = 2;
            this.cmbExistingProfiles_WizardInfra.SelectedValueChanged += new System.EventHandler(this.cmbExistingProfiles_WizardInfra_SelectedValueChanged);
            // 
            // rboAutoIP_WizardInfra
            // 
            this.rboAutoIP_WizardInfra.AutoSize = true;
            this.rboAutoIP_WizardInfra.Checked = true;
            this.rboAutoIP_WizardInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rboAutoIP_WizardInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rboAutoIP_WizardInfra.Location = new System.Drawing.Point(81, 198);
            this.rboAutoIP_WizardInfra.Name = "rboAutoIP_WizardInfra";
            this.rboAutoIP_WizardInfra.Size = new System.Drawing.Size(214, 19);
            this.rboAutoIP_WizardInfra.TabIndex = 11;
            this.rboAutoIP_WizardInfra.TabStop = true;
            this.rboAutoIP_WizardInfra.Text = "Obtain an IP address automatically";
            this.rboAutoIP_WizardInfra.UseVisualStyleBackColor = true;
            // 
            // cmbNetworkAuthentication_WizardInfra
            // 
            this.cmbNetworkAuthentication_WizardInfra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNetworkAuthentication_WizardInfra.Enabled = false;
            this.cmbNetworkAuthentication_WizardInfra.FormattingEnabled = true;
            this.cmbNetworkAuthentication_WizardInfra.Items.AddRange(new object[] {
            "Open",
            "Shared",
            "WPA-PSK",
            "WPA2-PSK"});
            this.cmbNetworkAuthentication_WizardInfra.Location = new System.Drawing.Point(268, 99);
            this.cmbNetworkAuthentication_WizardInfra.Name = "cmbNetworkAuthentication_WizardInfra";
            this.cmbNetworkAuthentication_WizardInfra.Size = new System.Drawing.Size(160, 23);
            this.cmbNetworkAuthentication_WizardInfra.TabIndex = 6;
            this.cmbNetworkAuthentication_WizardInfra.SelectedValueChanged += new System.EventHandler(this.cmbNetworkAuthentication_WizardInfra_SelectedValueChanged);
            // 
            // txtNetworkKey_WizardInfra
            // 
            this.txtNetworkKey_WizardInfra.Enabled = false;
            this.txtNetworkKey_WizardInfra.Location = new System.Drawing.Point(268, 166);
            this.txtNetworkKey_WizardInfra.MaxLength = 64;
            this.txtNetworkKey_WizardInfra.Name = "txtNetworkKey_WizardInfra";
            this.txtNetworkKey_WizardInfra.PasswordChar = '*';
            this.txtNetworkKey_WizardInfra.Size = new System.Drawing.Size(160, 23);
            this.txtNetworkKey_WizardInfra.TabIndex = 10;
            this.txtNetworkKey_WizardInfra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNetworkKey_WizardInfra_KeyPress);
            // 
            // lblDataEncryption_WizardInfra
            // 
            this.lblDataEncryption_WizardInfra.AutoSize = true;
            this.lblDataEncryption_WizardInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDataEncryption_WizardInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataEncryption_WizardInfra.Location = new System.Drawing.Point(78, 134);
            this.lblDataEncryption_WizardInfra.Name = "lblDataEncryption_WizardInfra";
            this.lblDataEncryption_WizardInfra.Size = new System.Drawing.Size(98, 15);
            this.lblDataEncryption_WizardInfra.TabIndex = 7;
            this.lblDataEncryption_WizardInfra.Text = "Data encryption :";
            // 
            // lblNetworkKey_WizardInfra
            // 
            this.lblNetworkKey_WizardInfra.AutoSize = true;
            this.lblNetworkKey_WizardInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNetworkKey_WizardInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNetworkKey_WizardInfra.Location = new System.Drawing.Point(79, 168);
            this.lblNetworkKey_WizardInfra.Name = "lblNetworkKey_WizardInfra";
            this.lblNetworkKey_WizardInfra.Size = new System.Drawing.Size(79, 15);
            this.lblNetworkKey_WizardInfra.TabIndex = 9;
            this.lblNetworkKey_WizardInfra.Text = "Network key :";
            // 
            // cmbDataEncryption_WizardInfra
            // 
            this.cmbDataEncryption_WizardInfra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataEncryption_WizardInfra.Enabled = false;
            this.cmbDataEncryption_WizardInfra.FormattingEnabled = true;
            this.cmbDataEncryption_WizardInfra.Items.AddRange(new object[] {
            "Disabled",
            "WEP64",
            "WEP128",
            "TKIP",
            "AES"});
            this.cmbDataEncryption_WizardInfra.Location = new System.Drawing.Point(268, 132);
            this.cmbDataEncryption_WizardInfra.Name = "cmbDataEncryption_WizardInfra";
            this.cmbDataEncryption_WizardInfra.Size = new System.Drawing.Size(160, 23);
            this.cmbDataEncryption_WizardInfra.TabIndex = 8;
            this.cmbDataEncryption_WizardInfra.SelectedValueChanged += new System.EventHandler(this.cmbDataEncryption_WizardInfra_SelectedValueChanged);
            // 
            // grpCustomIP
            // 
            this.grpCustomIP.Controls.Add(this.hlpSubnetMask);
            this.grpCustomIP.Controls.Add(this.hlpIPAddress);
            this.grpCustomIP.Controls.Add(this.txtIPAddress_WizardInfra);
            this.grpCustomIP.Controls.Add(this.txtSubnetMask_WizardInfra);
            this.grpCustomIP.Controls.Add(this.lblIPAddress_WizardInfra);
            this.grpCustomIP.Controls.Add(this.lblSubnetMask_WizardInfra);
            this.grpCustomIP.Location = new System.Drawing.Point(62, 224);
            this.grpCustomIP.Name = "grpCustomIP";
            this.grpCustomIP.Size = new System.Drawing.Size(431, 85);
            this.grpCustomIP.TabIndex = 18;
            this.grpCustomIP.TabStop = false;
            // 
            // hlpSubnetMask
            // 
            this.hlpSubnetMask.BackColor = System.Drawing.Color.Transparent;
            this.hlpSubnetMask.BackgroundImage = global::RaldeNor.Properties.Resources.help;
            this.hlpSubnetMask.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.hlpSubnetMask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hlpSubnetMask.Location = new System.Drawing.Point(386, 54);
            this.hlpSubnetMask.Name = "hlpSubnetMask";
            this.hlpSubnetMask.Size = new System.Drawing.Size(25, 25);
            this.hlpSubnetMask.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hlpSubnetMask.TabIndex = 32;
            this.hlpSubnetMask.TabStop = false;
            this.hlpSubnetMask.Click += new System.EventHandler(this.hlpSubnetMask_Click);
            // 
            // hlpIPAddress
            // 
            this.hlpIPAddress.BackColor = System.Drawing.Color.Transparent;
            this.hlpIPAddress.BackgroundImage = global::RaldeNor.Properties.Resources.help;
            this.hlpIPAddress.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.hlpIPAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hlpIPAddress.Location = new System.Drawing.Point(386, 23);
            this.hlpIPAddress.Name = "hlpIPAddress";
            this.hlpIPAddress.Size = new System.Drawing.Size(25, 25);
            this.hlpIPAddress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hlpIPAddress.TabIndex = 31;
            this.hlpIPAddress.TabStop = false;
            this.hlpIPAddress.Click += new System.EventHandler(this.hlpIPAddress_Click);
            // 
            // txtIPAddress_WizardInfra
            // 
            this.txtIPAddress_WizardInfra.Enabled = false;
            this.txtIPAddress_WizardInfra.Location = new System.Drawing.Point(206, 24);
            this.txtIPAddress_WizardInfra.MaxLength = 15;
            this.txtIPAddress_WizardInfra.Name = "txtIPAddress_WizardInfra";
            this.txtIPAddress_WizardInfra.Size = new System.Drawing.Size(160, 23);
            this.txtIPAddress_WizardInfra.TabIndex = 15;
            // 
            // txtSubnetMask_WizardInfra
            // 
            this.txtSubnetMask_WizardInfra.Enabled = false;
            this.txtSubnetMask_WizardInfra.Location = new System.Drawing.Point(206, 54);
            this.txtSubnetMask_WizardInfra.MaxLength = 15;
            this.txtSubnetMask_WizardInfra.Name = "txtSubnetMask_WizardInfra";
            this.txtSubnetMask_WizardInfra.Size = new System.Drawing.Size(160, 23);
            this.txtSubnetMask_WizardInfra.TabIndex = 17;
            // 
            // lblIPAddress_WizardInfra
            // 
            this.lblIPAddress_WizardInfra.AutoSize = true;
            this.lblIPAddress_WizardInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblIPAddress_WizardInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblIPAddress_WizardInfra.Location = new System.Drawing.Point(43, 26);
            this.lblIPAddress_WizardInfra.Name = "lblIPAddress_WizardInfra";
            this.lblIPAddress_WizardInfra.Size = new System.Drawing.Size(71, 15);
            this.lblIPAddress_WizardInfra.TabIndex = 14;
            this.lblIPAddress_WizardInfra.Text = "IP address :";
            // 
            // lblSubnetMask_WizardInfra
            // 
            this.lblSubnetMask_WizardInfra.AutoSize = true;
            this.lblSubnetMask_WizardInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSubnetMask_WizardInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSubnetMask_WizardInfra.Location = new System.Drawing.Point(43, 56);
            this.lblSubnetMask_WizardInfra.Name = "lblSubnetMask_WizardInfra";
            this.lblSubnetMask_WizardInfra.Size = new System.Drawing.Size(85, 15);
            this.lblSubnetMask_WizardInfra.TabIndex = 16;
            this.lblSubnetMask_WizardInfra.Text = "Subnet mask :";
            // 
            // rboCurrentProfile_WizardInfra
            // 
            this.rboCurrentProfile_WizardInfra.AutoSize = true;
            this.rboCurrentProfile_WizardInfra.BackColor = System.Drawing.Color.Transparent;
            this.rboCurrentProfile_WizardInfra.Checked = true;
            this.rboCurrentProfile_WizardInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rboCurrentProfile_WizardInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rboCurrentProfile_WizardInfra.Location = new System.Drawing.Point(140, 27);
            this.rboCurrentProfile_WizardInfra.Name = "rboCurrentProfile_WizardInfra";
            this.rboCurrentProfile_WizardInfra.Size = new System.Drawing.Size(158, 19);
            this.rboCurrentProfile_WizardInfra.TabIndex = 18;
            this.rboCurrentProfile_WizardInfra.TabStop = true;
            this.rboCurrentProfile_WizardInfra.Text = "Use Current VCI Settings";
            this.rboCurrentProfile_WizardInfra.UseVisualStyleBackColor = false;
            this.rboCurrentProfile_WizardInfra.CheckedChanged += new System.EventHandler(this.rboCurrentProfile_WizardInfra_CheckedChanged);
            // 
            // lblInfrastructure
            // 
            this.lblInfrastructure.AutoSize = true;
            this.lblInfrastructure.BackColor = System.Drawing.Color.Transparent;
            this.lblInfrastructure.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfrastructure.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInfrastructure.Location = new System.Drawing.Point(109, 5);
            this.lblInfrastructure.Name = "lblInfrastructure";
            this.lblInfrastructure.Size = new System.Drawing.Size(201, 16);
            this.lblInfrastructure.TabIndex = 17;
            this.lblInfrastructure.Text = "Infrastructure (Access Point)";
            // 
            // tltipHelpText
            // 
            this.tltipHelpText.Popup += new System.Windows.Forms.PopupEventHandler(this.tltipHelpText_Popup);
            // 
            // ucWizardInfrastructureMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "ucWizardInfrastructureMode";
            this.Size = new System.Drawing.Size(786, 390);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpNewSettings.ResumeLayout(false);
            this.grpNewSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hlpNetworkKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpDataEncryption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpNetworkAuthentication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpNetworkName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpExistingProfiles)).EndInit();
            this.grpCustomIP.ResumeLayout(false);
            this.grpCustomIP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hlpSubnetMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpIPAddress)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rboCustomProfile_WizardInfra;
        private System.Windows.Forms.GroupBox grpNewSettings;
        private System.Windows.Forms.PictureBox hlpNetworkKey;
        private System.Windows.Forms.PictureBox hlpDataEncryption;
        private System.Windows.Forms.PictureBox hlpNetworkAuthentication;
        private System.Windows.Forms.PictureBox hlpNetworkName;
        private System.Windows.Forms.PictureBox hlpExistingProfiles;
        private System.Windows.Forms.Label lblExistingProfiles_WizardInfra;
        private System.Windows.Forms.Label lblNetworkName_WizardInfra;
        private System.Windows.Forms.Label lblNetworkAuthentication_WizardInfra;
        private System.Windows.Forms.RadioButton rboCustomIP_WizardInfra;
        private System.Windows.Forms.RadioButton rboAutoIP_WizardInfra;
        private System.Windows.Forms.Label lblDataEncryption_WizardInfra;
        private System.Windows.Forms.Label lblNetworkKey_WizardInfra;
        private System.Windows.Forms.GroupBox grpCustomIP;
        private System.Windows.Forms.PictureBox hlpSubnetMask;
        private System.Windows.Forms.PictureBox hlpIPAddress;
        private System.Windows.Forms.TextBox txtIPAddress_WizardInfra;
        private System.Windows.Forms.TextBox txtSubnetMask_WizardInfra;
        private System.Windows.Forms.Label lblIPAddress_WizardInfra;
        private System.Windows.Forms.Label lblSubnetMask_WizardInfra;
        private System.Windows.Forms.RadioButton rboCurrentProfile_WizardInfra;
        private System.Windows.Forms.Label lblInfrastructure;
        private System.Windows.Forms.TextBox txtNetworkName_WizardInfra;
        private System.Windows.Forms.ComboBox cmbNetworkAuthentication_WizardInfra;
        private System.Windows.Forms.ComboBox cmbDataEncryption_WizardInfra;
        public System.Windows.Forms.TextBox txtNetworkKey_WizardInfra;
        private System.Windows.Forms.ToolTip tltipHelpText;
        public System.Windows.Forms.ComboBox cmbExistingProfiles_WizardInfra;
    }
}
