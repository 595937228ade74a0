namespace RaldeNor
{
    partial class frmAdvanceSetup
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdvanceSetup));
            this.btnUpdateMVCI = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.lblInfrastructure = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rboCustomProfile_AdvancedInfra = new System.Windows.Forms.RadioButton();
            this.pnlIPAddress = new System.Windows.Forms.Panel();
            this.rboCustomIP_AdvancedInfra = new System.Windows.Forms.RadioButton();
            this.rboAutoIP_AdvancedInfra = new System.Windows.Forms.RadioButton();
            this.grpCustomIP = new System.Windows.Forms.GroupBox();
            this.hlptxtSbntmsk_WizdInfra_Glb = new System.Windows.Forms.PictureBox();
            this.hlptxtIPadd_WizdInfra_Glb = new System.Windows.Forms.PictureBox();
            this.txtIPAddress_AdvancedInfra = new System.Windows.Forms.TextBox();
            this.txtSubnetMask_AdvancedInfra = new System.Windows.Forms.TextBox();
            this.lblIPAddress_AdvancedInfra = new System.Windows.Forms.Label();
            this.lblSubnetMask_AdvancedInfra = new System.Windows.Forms.Label();
            this.grpNewSettings_AdvInfra_Gbl = new System.Windows.Forms.GroupBox();
            this.lblExistingProfiles_AdvancedInfra = new System.Windows.Forms.Label();
            this.lblNetworkName_AdvancedInfra = new System.Windows.Forms.Label();
            this.txtNetworkName_AdvancedInfra = new System.Windows.Forms.TextBox();
            this.lblNetworkAuthentication_AdvancedInfra = new System.Windows.Forms.Label();
            this.cmbExistingProfiles_AdvancedInfra = new System.Windows.Forms.ComboBox();
            this.cmbNetworkAuthentication_AdvancedInfra = new System.Windows.Forms.ComboBox();
            this.txtNetworkKey_AdvancedInfra = new System.Windows.Forms.TextBox();
            this.lblDataEncryption_AdvancedInfra = new System.Windows.Forms.Label();
            this.lblNetworkKey_AdvancedInfra = new System.Windows.Forms.Label();
            this.cmbDataEncryption_AdvancedInfra = new System.Windows.Forms.ComboBox();
            this.rboCurrentProfile_AdvancedInfra = new System.Windows.Forms.RadioButton();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.lblPeerToPeer = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rboCustomProfile_AdvancedAdhoc = new System.Windows.Forms.RadioButton();
            this.grpNewSettings_AdvAdhoc_Gbl = new System.Windows.Forms.GroupBox();
            this.lblChannel_AdvancedAdhoc = new System.Windows.Forms.Label();
            this.cmbChannel_AdvancedAdhoc = new System.Windows.Forms.ComboBox();
            this.lblExistingProfiles_AdvancedAdhoc = new System.Windows.Forms.Label();
            this.lblNetworkName_AdvancedAdhoc = new System.Windows.Forms.Label();
            this.txtNetworkNameA_AdvancedAdhoc = new System.Windows.Forms.TextBox();
            this.lblNetworkAuthentication_AdvancedAdhoc = new System.Windows.Forms.Label();
            this.cmbExistingProfiles_AdvancedAdhoc = new System.Windows.Forms.ComboBox();
            this.cmbNetworkAuthenticationA_AdvancedAdhoc = new System.Windows.Forms.ComboBox();
            this.txtNetworkKeyA_AdvancedAdhoc = new System.Windows.Forms.TextBox();
            this.lblDataEncryption_AdvancedAdhoc = new System.Windows.Forms.Label();
            this.lblNetworkKey_AdvancedAdhoc = new System.Windows.Forms.Label();
            this.cmbDataEncryptionA_AdvancedAdhoc = new System.Windows.Forms.ComboBox();
            this.rboCurrentProfile_AdvanceAdhoc = new System.Windows.Forms.RadioButton();
            this.lblDefaultWirelessMode = new System.Windows.Forms.Label();
            this.grpDefaultStartupMode = new System.Windows.Forms.GroupBox();
            this.lblSelectStartupNetwork = new System.Windows.Forms.Label();
            this.rboKeepPrevious = new System.Windows.Forms.RadioButton();
            this.rboPeerToPeer = new System.Windows.Forms.RadioButton();
            this.rboInfrastructure = new System.Windows.Forms.RadioButton();
            this.btnReadCurrentSettingsPCWiFi = new System.Windows.Forms.Button();
            this.btnReadSettingsMVCI = new System.Windows.Forms.Button();
            this.tmrInit = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlIPAddress.SuspendLayout();
            this.grpCustomIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hlptxtSbntmsk_WizdInfra_Glb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlptxtIPadd_WizdInfra_Glb)).BeginInit();
            this.grpNewSettings_AdvInfra_Gbl.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpNewSettings_AdvAdhoc_Gbl.SuspendLayout();
            this.grpDefaultStartupMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnUpdateMVCI
            // 
            this.btnUpdateMVCI.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdateMVCI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpdateMVCI.BackgroundImage")));
            this.btnUpdateMVCI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUpdateMVCI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateMVCI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnUpdateMVCI.ForeColor = System.Drawing.Color.White;
            this.btnUpdateMVCI.Location = new System.Drawing.Point(429, 485);
            this.btnUpdateMVCI.Name = "btnUpdateMVCI";
            this.btnUpdateMVCI.Size = new System.Drawing.Size(180, 42);
            this.btnUpdateMVCI.TabIndex = 12;
            this.btnUpdateMVCI.Text = "Update VCI";
            this.btnUpdateMVCI.UseVisualStyleBackColor = false;
            this.btnUpdateMVCI.Click += new System.EventHandler(this.btnUpdateMVCI_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(637, 485);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(140, 42);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Size = new System.Drawing.Size(790, 476);
            this.splitContainer1.SplitterDistance = 390;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 10;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer2.Panel1.Controls.Add(this.lblInfrastructure);
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer2.Panel2.Controls.Add(this.panel1);
            this.splitContainer2.Size = new System.Drawing.Size(390, 476);
            this.splitContainer2.SplitterDistance = 35;
            this.splitContainer2.SplitterWidth = 3;
            this.splitContainer2.TabIndex = 8;
            // 
            // lblInfrastructure
            // 
            this.lblInfrastructure.AutoSize = true;
            this.lblInfrastructure.BackColor = System.Drawing.Color.Transparent;
            this.lblInfrastructure.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfrastructure.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInfrastructure.Location = new System.Drawing.Point(25, 9);
            this.lblInfrastructure.Name = "lblInfrastructure";
            this.lblInfrastructure.Size = new System.Drawing.Size(187, 15);
            this.lblInfrastructure.TabIndex = 18;
            this.lblInfrastructure.Text = "Infrastructure (Access Point)";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rboCustomProfile_AdvancedInfra);
            this.panel1.Controls.Add(this.pnlIPAddress);
            this.panel1.Controls.Add(this.grpNewSettings_AdvInfra_Gbl);
            this.panel1.Controls.Add(this.rboCurrentProfile_AdvancedInfra);
            this.panel1.Location = new System.Drawing.Point(4, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(387, 438);
            this.panel1.TabIndex = 10;
            // 
            // rboCustomProfile_AdvancedInfra
            // 
            this.rboCustomProfile_AdvancedInfra.AutoSize = true;
            this.rboCustomProfile_AdvancedInfra.BackColor = System.Drawing.Color.White;
            this.rboCustomProfile_AdvancedInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rboCustomProfile_AdvancedInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rboCustomProfile_AdvancedInfra.Location = new System.Drawing.Point(16, 33);
            this.rboCustomProfile_AdvancedInfra.Name = "rboCustomProfile_AdvancedInfra";
            this.rboCustomProfile_AdvancedInfra.Size = new System.Drawing.Size(172, 19);
            this.rboCustomProfile_AdvancedInfra.TabIndex = 24;
            this.rboCustomProfile_AdvancedInfra.Text = "Use the following Settings :";
            this.rboCustomProfile_AdvancedInfra.UseVisualStyleBackColor = false;
            this.rboCustomProfile_AdvancedInfra.CheckedChanged += new System.EventHandler(this.rboCustomProfile_AdvInfra_Glb_CheckedChanged);
            // 
            // pnlIPAddress
            // 
            this.pnlIPAddress.Controls.Add(this.rboCustomIP_AdvancedInfra);
            this.pnlIPAddress.Controls.Add(this.rboAutoIP_AdvancedInfra);
            this.pnlIPAddress.Controls.Add(this.grpCustomIP);
            this.pnlIPAddress.Enabled = false;
            this.pnlIPAddress.Location = new System.Drawing.Point(10, 273);
            this.pnlIPAddress.Name = "pnlIPAddress";
            this.pnlIPAddress.Size = new System.Drawing.Size(366, 134);
            this.pnlIPAddress.TabIndex = 23;
            // 
            // rboCustomIP_AdvancedInfra
            // 
            this.rboCustomIP_AdvancedInfra.AutoSize = true;
            this.rboCustomIP_AdvancedInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rboCustomIP_AdvancedInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rboCustomIP_AdvancedInfra.Location = new System.Drawing.Point(15, 32);
            this.rboCustomIP_AdvancedInfra.Name = "rboCustomIP_AdvancedInfra";
            this.rboCustomIP_AdvancedInfra.Size = new System.Drawing.Size(186, 19);
            this.rboCustomIP_AdvancedInfra.TabIndex = 13;
            this.rboCustomIP_AdvancedInfra.Text = "Use the following IP address :";
            this.rboCustomIP_AdvancedInfra.UseVisualStyleBackColor = true;
            this.rboCustomIP_AdvancedInfra.CheckedChanged += new System.EventHandler(this.rboCustomIP_AdvancedInfra_CheckedChanged);
            // 
            // rboAutoIP_AdvancedInfra
            // 
            this.rboAutoIP_AdvancedInfra.AutoSize = true;
            this.rboAutoIP_AdvancedInfra.Checked = true;
            this.rboAutoIP_AdvancedInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rboAutoIP_AdvancedInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rboAutoIP_AdvancedInfra.Location = new System.Drawing.Point(15, 7);
            this.rboAutoIP_AdvancedInfra.Name = "rboAutoIP_AdvancedInfra";
            this.rboAutoIP_AdvancedInfra.Size = new System.Drawing.Size(214, 19);
            this.rboAutoIP_AdvancedInfra.TabIndex = 12;
            this.rboAutoIP_AdvancedInfra.TabStop = true;
            this.rboAutoIP_AdvancedInfra.Text = "Obtain an IP address automatically";
            this.rboAutoIP_AdvancedInfra.UseVisualStyleBackColor = true;
            // 
            // grpCustomIP
            // 
            this.grpCustomIP.Controls.Add(this.hlptxtSbntmsk_WizdInfra_Glb);
            this.grpCustomIP.Controls.Add(this.hlptxtIPadd_WizdInfra_Glb);
            this.grpCustomIP.Controls.Add(this.txtIPAddress_AdvancedInfra);
            this.grpCustomIP.Controls.Add(this.txtSubnetMask_AdvancedInfra);
            this.grpCustomIP.Controls.Add(this.lblIPAddress_AdvancedInfra);
            this.grpCustomIP.Controls.Add(this.lblSubnetMask_AdvancedInfra);
            this.grpCustomIP.Location = new System.Drawing.Point(4, 34);
            this.grpCustomIP.Name = "grpCustomIP";
            this.grpCustomIP.Size = new System.Drawing.Size(356, 96);
            this.grpCustomIP.TabIndex = 18;
            this.grpCustomIP.TabStop = false;
            // 
            // hlptxtSbntmsk_WizdInfra_Glb
            // 
            this.hlptxtSbntmsk_WizdInfra_Glb.BackColor = System.Drawing.Color.Transparent;
            this.hlptxtSbntmsk_WizdInfra_Glb.BackgroundImage = global::RaldeNor.Properties.Resources.help;
            this.hlptxtSbntmsk_WizdInfra_Glb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.hlptxtSbntmsk_WizdInfra_Glb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hlptxtSbntmsk_WizdInfra_Glb.Location = new System.Drawing.Point(386, 60);
            this.hlptxtSbntmsk_WizdInfra_Glb.Name = "hlptxtSbntmsk_WizdInfra_Glb";
            this.hlptxtSbntmsk_WizdInfra_Glb.Size = new System.Drawing.Size(25, 25);
            this.hlptxtSbntmsk_WizdInfra_Glb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hlptxtSbntmsk_WizdInfra_Glb.TabIndex = 32;
            this.hlptxtSbntmsk_WizdInfra_Glb.TabStop = false;
            // 
            // hlptxtIPadd_WizdInfra_Glb
            // 
            this.hlptxtIPadd_WizdInfra_Glb.BackColor = System.Drawing.Color.Transparent;
            this.hlptxtIPadd_WizdInfra_Glb.BackgroundImage = global::RaldeNor.Properties.Resources.help;
            this.hlptxtIPadd_WizdInfra_Glb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.hlptxtIPadd_WizdInfra_Glb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hlptxtIPadd_WizdInfra_Glb.Location = new System.Drawing.Point(386, 29);
            this.hlptxtIPadd_WizdInfra_Glb.Name = "hlptxtIPadd_WizdInfra_Glb";
            this.hlptxtIPadd_WizdInfra_Glb.Size = new System.Drawing.Size(25, 25);
            this.hlptxtIPadd_WizdInfra_Glb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hlptxtIPadd_WizdInfra_Glb.TabIndex = 31;
            this.hlptxtIPadd_WizdInfra_Glb.TabStop = false;
            // 
            // txtIPAddress_AdvancedInfra
            // 
            this.txtIPAddress_AdvancedInfra.BackColor = System.Drawing.SystemColors.Window;
            this.txtIPAddress_AdvancedInfra.Enabled = false;
            this.txtIPAddress_AdvancedInfra.Location = new System.Drawing.Point(164, 24);
            this.txtIPAddress_AdvancedInfra.MaxLength = 15;
            this.txtIPAddress_AdvancedInfra.Name = "txtIPAddress_AdvancedInfra";
            this.txtIPAddress_AdvancedInfra.Size = new System.Drawing.Size(183, 20);
            this.txtIPAddress_AdvancedInfra.TabIndex = 15;
            // 
            // txtSubnetMask_AdvancedInfra
            // 
            this.txtSubnetMask_AdvancedInfra.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubnetMask_AdvancedInfra.Enabled = false;
            this.txtSubnetMask_AdvancedInfra.Location = new System.Drawing.Point(164, 57);
            this.txtSubnetMask_AdvancedInfra.MaxLength = 15;
            this.txtSubnetMask_AdvancedInfra.Name = "txtSubnetMask_AdvancedInfra";
            this.txtSubnetMask_AdvancedInfra.Size = new System.Drawing.Size(183, 20);
            this.txtSubnetMask_AdvancedInfra.TabIndex = 17;
            // 
            // lblIPAddress_AdvancedInfra
            // 
            this.lblIPAddress_AdvancedInfra.AutoSize = true;
            this.lblIPAddress_AdvancedInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblIPAddress_AdvancedInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblIPAddress_AdvancedInfra.Location = new System.Drawing.Point(14, 27);
            this.lblIPAddress_AdvancedInfra.Name = "lblIPAddress_AdvancedInfra";
            this.lblIPAddress_AdvancedInfra.Size = new System.Drawing.Size(71, 15);
            this.lblIPAddress_AdvancedInfra.TabIndex = 14;
            this.lblIPAddress_AdvancedInfra.Text = "IP address :";
            // 
            // lblSubnetMask_AdvancedInfra
            // 
            this.lblSubnetMask_AdvancedInfra.AutoSize = true;
            this.lblSubnetMask_AdvancedInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSubnetMask_AdvancedInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSubnetMask_AdvancedInfra.Location = new System.Drawing.Point(14, 59);
            this.lblSubnetMask_AdvancedInfra.Name = "lblSubnetMask_AdvancedInfra";
            this.lblSubnetMask_AdvancedInfra.Size = new System.Drawing.Size(85, 15);
            this.lblSubnetMask_AdvancedInfra.TabIndex = 16;
            this.lblSubnetMask_AdvancedInfra.Text = "Subnet mask :";
            // 
            // grpNewSettings_AdvInfra_Gbl
            // 
            this.grpNewSettings_AdvInfra_Gbl.BackColor = System.Drawing.Color.Transparent;
            this.grpNewSettings_AdvInfra_Gbl.Controls.Add(this.lblExistingProfiles_AdvancedInfra);
            this.grpNewSettings_AdvInfra_Gbl.Controls.Add(this.lblNetworkName_AdvancedInfra);
            this.grpNewSettings_AdvInfra_Gbl.Controls.Add(this.txtNetworkName_AdvancedInfra);
            this.grpNewSettings_AdvInfra_Gbl.Controls.Add(this.lblNetworkAuthentication_AdvancedInfra);
            this.grpNewSettings_AdvInfra_Gbl.Controls.Add(this.cmbExistingProfiles_AdvancedInfra);
            this.grpNewSettings_AdvInfra_Gbl.Controls.Add(this.cmbNetworkAuthentication_AdvancedInfra);
            this.grpNewSettings_AdvInfra_Gbl.Controls.Add(this.txtNetworkKey_AdvancedInfra);
            this.grpNewSettings_AdvInfra_Gbl.Controls.Add(this.lblDataEncryption_AdvancedInfra);
            this.grpNewSettings_AdvInfra_Gbl.Controls.Add(this.lblNetworkKey_AdvancedInfra);
            this.grpNewSettings_AdvInfra_Gbl.Controls.Add(this.cmbDataEncryption_AdvancedInfra);
            this.grpNewSettings_AdvInfra_Gbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpNewSettings_AdvInfra_Gbl.Location = new System.Drawing.Point(6, 32);
            this.grpNewSettings_AdvInfra_Gbl.Name = "grpNewSettings_AdvInfra_Gbl";
            this.grpNewSettings_AdvInfra_Gbl.Size = new System.Drawing.Size(373, 398);
            this.grpNewSettings_AdvInfra_Gbl.TabIndex = 22;
            this.grpNewSettings_AdvInfra_Gbl.TabStop = false;
            // 
            // lblExistingProfiles_AdvancedInfra
            // 
            this.lblExistingProfiles_AdvancedInfra.AutoSize = true;
            this.lblExistingProfiles_AdvancedInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblExistingProfiles_AdvancedInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblExistingProfiles_AdvancedInfra.Location = new System.Drawing.Point(12, 28);
            this.lblExistingProfiles_AdvancedInfra.Name = "lblExistingProfiles_AdvancedInfra";
            this.lblExistingProfiles_AdvancedInfra.Size = new System.Drawing.Size(99, 15);
            this.lblExistingProfiles_AdvancedInfra.TabIndex = 1;
            this.lblExistingProfiles_AdvancedInfra.Text = "Existing profiles :";
            // 
            // lblNetworkName_AdvancedInfra
            // 
            this.lblNetworkName_AdvancedInfra.AutoSize = true;
            this.lblNetworkName_AdvancedInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNetworkName_AdvancedInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNetworkName_AdvancedInfra.Location = new System.Drawing.Point(12, 65);
            this.lblNetworkName_AdvancedInfra.Name = "lblNetworkName_AdvancedInfra";
            this.lblNetworkName_AdvancedInfra.Size = new System.Drawing.Size(132, 15);
            this.lblNetworkName_AdvancedInfra.TabIndex = 3;
            this.lblNetworkName_AdvancedInfra.Text = "Network name (SSID) :";
            // 
            // txtNetworkName_AdvancedInfra
            // 
            this.txtNetworkName_AdvancedInfra.Enabled = false;
            this.txtNetworkName_AdvancedInfra.Location = new System.Drawing.Point(168, 61);
            this.txtNetworkName_AdvancedInfra.MaxLength = 32;
            this.txtNetworkName_AdvancedInfra.Name = "txtNetworkName_AdvancedInfra";
            this.txtNetworkName_AdvancedInfra.Size = new System.Drawing.Size(190, 23);
            this.txtNetworkName_AdvancedInfra.TabIndex = 4;
            // 
            // lblNetworkAuthentication_AdvancedInfra
            // 
            this.lblNetworkAuthentication_AdvancedInfra.AutoSize = true;
            this.lblNetworkAuthentication_AdvancedInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNetworkAuthentication_AdvancedInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNetworkAuthentication_AdvancedInfra.Location = new System.Drawing.Point(12, 103);
            this.lblNetworkAuthentication_AdvancedInfra.Name = "lblNetworkAuthentication_AdvancedInfra";
            this.lblNetworkAuthentication_AdvancedInfra.Size = new System.Drawing.Size(138, 15);
            this.lblNetworkAuthentication_AdvancedInfra.TabIndex = 5;
            this.lblNetworkAuthentication_AdvancedInfra.Text = "Network authentication :";
            // 
            // cmbExistingProfiles_AdvancedInfra
            // 
            this.cmbExistingProfiles_AdvancedInfra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExistingProfiles_AdvancedInfra.Enabled = false;
            this.cmbExistingProfiles_AdvancedInfra.FormattingEnabled = true;
            this.cmbExistingProfiles_AdvancedInfra.Location = new System.Drawing.Point(168, 24);
            this.cmbExistingProfiles_AdvancedInfra.Name = "cmbExistingProfiles_AdvancedInfra";
            this.cmbExistingProfiles_AdvancedInfra.Size = new System.Drawing.Size(190, 23);
            this.cmbExistingProfiles_AdvancedInfra.TabIndex = 2;
            this.cmbExistingProfiles_AdvancedInfra.SelectedValueChanged += new System.EventHandler(this.cmbExistingProfiles_AdvancedInfra_SelectedValueChanged);
            // 
            // cmbNetworkAuthentication_AdvancedInfra
            // 
            this.cmbNetworkAuthentication_AdvancedInfra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNetworkAuthentication_AdvancedInfra.Enabled = false;
            this.cmbNetworkAuthentication_AdvancedInfra.FormattingEnabled = true;
            this.cmbNetworkAuthentication_AdvancedInfra.Items.AddRange(new object[] {
            "Open",
            "Shared",
            "WPA-PSK",
            "WPA2-PSK"});
            this.cmbNetworkAuthentication_AdvancedInfra.Location = new System.Drawing.Point(168, 99);
            this.cmbNetworkAuthentication_AdvancedInfra.Name = "cmbNetworkAuthentication_AdvancedInfra";
            this.cmbNetworkAuthentication_AdvancedInfra.Size = new System.Drawing.Size(190, 23);
            this.cmbNetworkAuthentication_AdvancedInfra.TabIndex = 6;
            this.cmbNetworkAuthentication_AdvancedInfra.SelectedValueChanged += new System.EventHandler(this.cmbNetworkAuthentication_AdvancedInfra_SelectedValueChanged);
            // 
            // txtNetworkKey_AdvancedInfra
            // 
            this.txtNetworkKey_AdvancedInfra.Enabled = false;
            this.txtNetworkKey_AdvancedInfra.Location = new System.Drawing.Point(168, 175);
            this.txtNetworkKey_AdvancedInfra.MaxLength = 64;
            this.txtNetworkKey_AdvancedInfra.Name = "txtNetworkKey_AdvancedInfra";
            this.txtNetworkKey_AdvancedInfra.PasswordChar = '*';
            this.txtNetworkKey_AdvancedInfra.Size = new System.Drawing.Size(190, 23);
            this.txtNetworkKey_AdvancedInfra.TabIndex = 10;
            this.txtNetworkKey_AdvancedInfra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNetworkKey_AdvancedInfra_KeyPress);
            // 
            // lblDataEncryption_AdvancedInfra
            // 
            this.lblDataEncryption_AdvancedInfra.AutoSize = true;
            this.lblDataEncryption_AdvancedInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDataEncryption_AdvancedInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataEncryption_AdvancedInfra.Location = new System.Drawing.Point(12, 141);
            this.lblDataEncryption_AdvancedInfra.Name = "lblDataEncryption_AdvancedInfra";
            this.lblDataEncryption_AdvancedInfra.Size = new System.Drawing.Size(98, 15);
            this.lblDataEncryption_AdvancedInfra.TabIndex = 7;
            this.lblDataEncryption_AdvancedInfra.Text = "Data encryption :";
            // 
            // lblNetworkKey_AdvancedInfra
            // 
            this.lblNetworkKey_AdvancedInfra.AutoSize = true;
            this.lblNetworkKey_AdvancedInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNetworkKey_AdvancedInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNetworkKey_AdvancedInfra.Location = new System.Drawing.Point(12, 179);
            this.lblNetworkKey_AdvancedInfra.Name = "lblNetworkKey_AdvancedInfra";
            this.lblNetworkKey_AdvancedInfra.Size = new System.Drawing.Size(79, 15);
            this.lblNetworkKey_AdvancedInfra.TabIndex = 9;
            this.lblNetworkKey_AdvancedInfra.Text = "Network key :";
            // 
            // cmbDataEncryption_AdvancedInfra
            // 
            this.cmbDataEncryption_AdvancedInfra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataEncryption_AdvancedInfra.Enabled = false;
            this.cmbDataEncryption_AdvancedInfra.FormattingEnabled = true;
            this.cmbDataEncryption_AdvancedInfra.Items.AddRange(new object[] {
            "Disabled",
            "WEP64",
            "WEP128"});
            this.cmbDataEncryption_AdvancedInfra.Location = new System.Drawing.Point(168, 137);
            this.cmbDataEncryption_AdvancedInfra.Name = "cmbDataEncryption_AdvancedInfra";
            this.cmbDataEncryption_AdvancedInfra.Size = new System.Drawing.Size(190, 23);
            this.cmbDataEncryption_AdvancedInfra.TabIndex = 8;
            this.cmbDataEncryption_AdvancedInfra.SelectedValueChanged += new System.EventHandler(this.cmbDataEncryption_AdvancedInfra_SelectedValueChanged);
            // 
            // rboCurrentProfile_AdvancedInfra
            // 
            this.rboCurrentProfile_AdvancedInfra.AutoSize = true;
            this.rboCurrentProfile_AdvancedInfra.BackColor = System.Drawing.Color.Transparent;
            this.rboCurrentProfile_AdvancedInfra.Checked = true;
            this.rboCurrentProfile_AdvancedInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rboCurrentProfile_AdvancedInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rboCurrentProfile_AdvancedInfra.Location = new System.Drawing.Point(16, 6);
            this.rboCurrentProfile_AdvancedInfra.Name = "rboCurrentProfile_AdvancedInfra";
            this.rboCurrentProfile_AdvancedInfra.Size = new System.Drawing.Size(158, 19);
            this.rboCurrentProfile_AdvancedInfra.TabIndex = 21;
            this.rboCurrentProfile_AdvancedInfra.TabStop = true;
            this.rboCurrentProfile_AdvancedInfra.Text = "Use Current VCI Settings";
            this.rboCurrentProfile_AdvancedInfra.UseVisualStyleBackColor = false;
            // 
            // splitContainer3
            // 
            this.splitContainer3.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer3.Panel1.Controls.Add(this.lblPeerToPeer);
            this.splitContainer3.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer3.Panel2.Controls.Add(this.panel2);
            this.splitContainer3.Size = new System.Drawing.Size(397, 476);
            this.splitContainer3.SplitterDistance = 35;
            this.splitContainer3.SplitterWidth = 3;
            this.splitContainer3.TabIndex = 9;
            // 
            // lblPeerToPeer
            // 
            this.lblPeerToPeer.AutoSize = true;
            this.lblPeerToPeer.BackColor = System.Drawing.Color.Transparent;
            this.lblPeerToPeer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeerToPeer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPeerToPeer.Location = new System.Drawing.Point(26, 9);
            this.lblPeerToPeer.Name = "lblPeerToPeer";
            this.lblPeerToPeer.Size = new System.Drawing.Size(142, 15);
            this.lblPeerToPeer.TabIndex = 18;
            this.lblPeerToPeer.Text = "Peer to Peer (AdHoc)";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.rboCustomProfile_AdvancedAdhoc);
            this.panel2.Controls.Add(this.grpNewSettings_AdvAdhoc_Gbl);
            this.panel2.Controls.Add(this.rboCurrentProfile_AdvanceAdhoc);
            this.panel2.Controls.Add(this.lblDefaultWirelessMode);
            this.panel2.Controls.Add(this.grpDefaultStartupMode);
            this.panel2.Location = new System.Drawing.Point(4, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(390, 438);
            this.panel2.TabIndex = 10;
            // 
            // rboCustomProfile_AdvancedAdhoc
            // 
            this.rboCustomProfile_AdvancedAdhoc.AutoSize = true;
            this.rboCustomProfile_AdvancedAdhoc.BackColor = System.Drawing.Color.White;
            this.rboCustomProfile_AdvancedAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rboCustomProfile_AdvancedAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rboCustomProfile_AdvancedAdhoc.Location = new System.Drawing.Point(17, 30);
            this.rboCustomProfile_AdvancedAdhoc.Name = "rboCustomProfile_AdvancedAdhoc";
            this.rboCustomProfile_AdvancedAdhoc.Size = new System.Drawing.Size(172, 19);
            this.rboCustomProfile_AdvancedAdhoc.TabIndex = 23;
            this.rboCustomProfile_AdvancedAdhoc.Text = "Use the following Settings :";
            this.rboCustomProfile_AdvancedAdhoc.UseVisualStyleBackColor = false;
            this.rboCustomProfile_AdvancedAdhoc.CheckedChanged += new System.EventHandler(this.rboCustomProfile_AdvAdhoc_Glb_CheckedChanged);
            // 
            // grpNewSettings_AdvAdhoc_Gbl
            // 
            this.grpNewSettings_AdvAdhoc_Gbl.BackColor = System.Drawing.Color.Transparent;
            this.grpNewSettings_AdvAdhoc_Gbl.Controls.Add(this.lblChannel_AdvancedAdhoc);
            this.grpNewSettings_AdvAdhoc_Gbl.Controls.Add(this.cmbChannel_AdvancedAdhoc);
            this.grpNewSettings_AdvAdhoc_Gbl.Controls.Add(this.lblExistingProfiles_AdvancedAdhoc);
            this.grpNewSettings_AdvAdhoc_Gbl.Controls.Add(this.lblNetworkName_AdvancedAdhoc);
            this.grpNewSettings_AdvAdhoc_Gbl.Controls.Add(this.txtNetworkNameA_AdvancedAdhoc);
            this.grpNewSettings_AdvAdhoc_Gbl.Controls.Add(this.lblNetworkAuthentication_AdvancedAdhoc);
            this.grpNewSettings_AdvAdhoc_Gbl.Controls.Add(this.cmbExistingProfiles_AdvancedAdhoc);
            this.grpNewSettings_AdvAdhoc_Gbl.Controls.Add(this.cmbNetworkAuthenticationA_AdvancedAdhoc);
            this.grpNewSettings_AdvAdhoc_Gbl.Controls.Add(this.txtNetworkKeyA_AdvancedAdhoc);
            this.grpNewSettings_AdvAdhoc_Gbl.Controls.Add(this.lblDataEncryption_AdvancedAdhoc);
            this.grpNewSettings_AdvAdhoc_Gbl.Controls.Add(this.lblNetworkKey_AdvancedAdhoc);
            this.grpNewSettings_AdvAdhoc_Gbl.Controls.Add(this.cmbDataEncryptionA_AdvancedAdhoc);
            this.grpNewSettings_AdvAdhoc_Gbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpNewSettings_AdvAdhoc_Gbl.Location = new System.Drawing.Point(8, 32);
            this.grpNewSettings_AdvAdhoc_Gbl.Name = "grpNewSettings_AdvAdhoc_Gbl";
            this.grpNewSettings_AdvAdhoc_Gbl.Size = new System.Drawing.Size(372, 243);
            this.grpNewSettings_AdvAdhoc_Gbl.TabIndex = 25;
            this.grpNewSettings_AdvAdhoc_Gbl.TabStop = false;
            // 
            // lblChannel_AdvancedAdhoc
            // 
            this.lblChannel_AdvancedAdhoc.AutoSize = true;
            this.lblChannel_AdvancedAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblChannel_AdvancedAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblChannel_AdvancedAdhoc.Location = new System.Drawing.Point(12, 214);
            this.lblChannel_AdvancedAdhoc.Name = "lblChannel_AdvancedAdhoc";
            this.lblChannel_AdvancedAdhoc.Size = new System.Drawing.Size(59, 15);
            this.lblChannel_AdvancedAdhoc.TabIndex = 11;
            this.lblChannel_AdvancedAdhoc.Text = "Channel :";
            // 
            // cmbChannel_AdvancedAdhoc
            // 
            this.cmbChannel_AdvancedAdhoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChannel_AdvancedAdhoc.Enabled = false;
            this.cmbChannel_AdvancedAdhoc.FormattingEnabled = true;
            this.cmbChannel_AdvancedAdhoc.Items.AddRange(new object[] {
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
            this.cmbChannel_AdvancedAdhoc.Location = new System.Drawing.Point(166, 211);
            this.cmbChannel_AdvancedAdhoc.Name = "cmbChannel_AdvancedAdhoc";
            this.cmbChannel_AdvancedAdhoc.Size = new System.Drawing.Size(190, 23);
            this.cmbChannel_AdvancedAdhoc.TabIndex = 33;
            // 
            // lblExistingProfiles_AdvancedAdhoc
            // 
            this.lblExistingProfiles_AdvancedAdhoc.AutoSize = true;
            this.lblExistingProfiles_AdvancedAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblExistingProfiles_AdvancedAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblExistingProfiles_AdvancedAdhoc.Location = new System.Drawing.Point(12, 28);
            this.lblExistingProfiles_AdvancedAdhoc.Name = "lblExistingProfiles_AdvancedAdhoc";
            this.lblExistingProfiles_AdvancedAdhoc.Size = new System.Drawing.Size(99, 15);
            this.lblExistingProfiles_AdvancedAdhoc.TabIndex = 1;
            this.lblExistingProfiles_AdvancedAdhoc.Text = "Existing profiles :";
            // 
            // lblNetworkName_AdvancedAdhoc
            // 
            this.lblNetworkName_AdvancedAdhoc.AutoSize = true;
            this.lblNetworkName_AdvancedAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNetworkName_AdvancedAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNetworkName_AdvancedAdhoc.Location = new System.Drawing.Point(12, 65);
            this.lblNetworkName_AdvancedAdhoc.Name = "lblNetworkName_AdvancedAdhoc";
            this.lblNetworkName_AdvancedAdhoc.Size = new System.Drawing.Size(132, 15);
            this.lblNetworkName_AdvancedAdhoc.TabIndex = 3;
            this.lblNetworkName_AdvancedAdhoc.Text = "Network name (SSID) :";
            // 
            // txtNetworkNameA_AdvancedAdhoc
            // 
            this.txtNetworkNameA_AdvancedAdhoc.Enabled = false;
            this.txtNetworkNameA_AdvancedAdhoc.Location = new System.Drawing.Point(166, 61);
            this.txtNetworkNameA_AdvancedAdhoc.MaxLength = 32;
            this.txtNetworkNameA_AdvancedAdhoc.Name = "txtNetworkNameA_AdvancedAdhoc";
            this.txtNetworkNameA_AdvancedAdhoc.Size = new System.Drawing.Size(190, 23);
            this.txtNetworkNameA_AdvancedAdhoc.TabIndex = 4;
            // 
            // lblNetworkAuthentication_AdvancedAdhoc
            // 
            this.lblNetworkAuthentication_AdvancedAdhoc.AutoSize = true;
            this.lblNetworkAuthentication_AdvancedAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNetworkAuthentication_AdvancedAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNetworkAuthentication_AdvancedAdhoc.Location = new System.Drawing.Point(12, 103);
            this.lblNetworkAuthentication_AdvancedAdhoc.Name = "lblNetworkAuthentication_AdvancedAdhoc";
            this.lblNetworkAuthentication_AdvancedAdhoc.Size = new System.Drawing.Size(138, 15);
            this.lblNetworkAuthentication_AdvancedAdhoc.TabIndex = 5;
            this.lblNetworkAuthentication_AdvancedAdhoc.Text = "Network authentication :";
            // 
            // cmbExistingProfiles_AdvancedAdhoc
            // 
            this.cmbExistingProfiles_AdvancedAdhoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExistingProfiles_AdvancedAdhoc.Enabled = false;
            this.cmbExistingProfiles_AdvancedAdhoc.FormattingEnabled = true;
            this.cmbExistingProfiles_AdvancedAdhoc.Location = new System.Drawing.Point(166, 24);
            this.cmbExistingProfiles_AdvancedAdhoc.Name = "cmbExistingProfiles_AdvancedAdhoc";
            this.cmbExistingProfiles_AdvancedAdhoc.Size = new System.Drawing.Size(190, 23);
            this.cmbExistingProfiles_AdvancedAdhoc.TabIndex = 2;
            this.cmbExistingProfiles_AdvancedAdhoc.SelectedValueChanged += new System.EventHandler(this.cmbExistingProfiles_AdvancedAdhoc_SelectedValueChanged);
            // 
            // cmbNetworkAuthenticationA_AdvancedAdhoc
            // 
            this.cmbNetworkAuthenticationA_AdvancedAdhoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNetworkAuthenticationA_AdvancedAdhoc.Enabled = false;
            this.cmbNetworkAuthenticationA_AdvancedAdhoc.FormattingEnabled = true;
            this.cmbNetworkAuthenticationA_AdvancedAdhoc.Items.AddRange(new object[] {
            "Open",
            "Shared"});
            this.cmbNetworkAuthenticationA_AdvancedAdhoc.Location = new System.Drawing.Point(166, 99);
            this.cmbNetworkAuthenticationA_AdvancedAdhoc.Name = "cmbNetworkAuthenticationA_AdvancedAdhoc";
            this.cmbNetworkAuthenticationA_AdvancedAdhoc.Size = new System.Drawing.Size(190, 23);
            this.cmbNetworkAuthenticationA_AdvancedAdhoc.TabIndex = 6;
            this.cmbNetworkAuthenticationA_AdvancedAdhoc.SelectedValueChanged += new System.EventHandler(this.cmbNetworkAuthenticationA_AdvancedAdhoc_SelectedValueChanged);
            // 
            // txtNetworkKeyA_AdvancedAdhoc
            // 
            this.txtNetworkKeyA_AdvancedAdhoc.Enabled = false;
            this.txtNetworkKeyA_AdvancedAdhoc.Location = new System.Drawing.Point(166, 175);
            this.txtNetworkKeyA_AdvancedAdhoc.MaxLength = 64;
            this.txtNetworkKeyA_AdvancedAdhoc.Name = "txtNetworkKeyA_AdvancedAdhoc";
            this.txtNetworkKeyA_AdvancedAdhoc.PasswordChar = '*';
            this.txtNetworkKeyA_AdvancedAdhoc.Size = new System.Drawing.Size(190, 23);
            this.txtNetworkKeyA_AdvancedAdhoc.TabIndex = 10;
            // 
            // lblDataEncryption_AdvancedAdhoc
            // 
            this.lblDataEncryption_AdvancedAdhoc.AutoSize = true;
            this.lblDataEncryption_AdvancedAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDataEncryption_AdvancedAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataEncryption_AdvancedAdhoc.Location = new System.Drawing.Point(12, 141);
            this.lblDataEncryption_AdvancedAdhoc.Name = "lblDataEncryption_AdvancedAdhoc";
            this.lblDataEncryption_AdvancedAdhoc.Size = new System.Drawing.Size(98, 15);
            this.lblDataEncryption_AdvancedAdhoc.TabIndex = 7;
            this.lblDataEncryption_AdvancedAdhoc.Text = "Data encryption :";
            // 
            // lblNetworkKey_AdvancedAdhoc
            // 
            this.lblNetworkKey_AdvancedAdhoc.AutoSize = true;
            this.lblNetworkKey_AdvancedAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNetworkKey_AdvancedAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNetworkKey_AdvancedAdhoc.Location = new System.Drawing.Point(12, 179);
            this.lblNetworkKey_AdvancedAdhoc.Name = "lblNetworkKey_AdvancedAdhoc";
            this.lblNetworkKey_AdvancedAdhoc.Size = new System.Drawing.Size(79, 15);
            this.lblNetworkKey_AdvancedAdhoc.TabIndex = 9;
            this.lblNetworkKey_AdvancedAdhoc.Text = "Network key :";
            // 
            // cmbDataEncryptionA_AdvancedAdhoc
            // 
            this.cmbDataEncryptionA_AdvancedAdhoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataEncryptionA_AdvancedAdhoc.Enabled = false;
            this.cmbDataEncryptionA_AdvancedAdhoc.FormattingEnabled = true;
            this.cmbDataEncryptionA_AdvancedAdhoc.Items.AddRange(new object[] {
            "Disabled",
            "WEP64",
            "WEP128"});
            this.cmbDataEncryptionA_AdvancedAdhoc.Location = new System.Drawing.Point(166, 137);
            this.cmbDataEncryptionA_AdvancedAdhoc.Name = "cmbDataEncryptionA_AdvancedAdhoc";
            this.cmbDataEncryptionA_AdvancedAdhoc.Size = new System.Drawing.Size(190, 23);
            this.cmbDataEncryptionA_AdvancedAdhoc.TabIndex = 8;
            this.cmbDataEncryptionA_AdvancedAdhoc.SelectedValueChanged += new System.EventHandler(this.cmbDataEncryptionA_AdvancedAdhoc_SelectedValueChanged);
            // 
            // rboCurrentProfile_AdvanceAdhoc
            // 
            this.rboCurrentProfile_AdvanceAdhoc.AutoSize = true;
            this.rboCurrentProfile_AdvanceAdhoc.BackColor = System.Drawing.Color.Transparent;
            this.rboCurrentProfile_AdvanceAdhoc.Checked = true;
            this.rboCurrentProfile_AdvanceAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rboCurrentProfile_AdvanceAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rboCurrentProfile_AdvanceAdhoc.Location = new System.Drawing.Point(17, 5);
            this.rboCurrentProfile_AdvanceAdhoc.Name = "rboCurrentProfile_AdvanceAdhoc";
            this.rboCurrentProfile_AdvanceAdhoc.Size = new System.Drawing.Size(158, 19);
            this.rboCurrentProfile_AdvanceAdhoc.TabIndex = 24;
            this.rboCurrentProfile_AdvanceAdhoc.TabStop = true;
            this.rboCurrentProfile_AdvanceAdhoc.Text = "Use Current VCI Settings";
            this.rboCurrentProfile_AdvanceAdhoc.UseVisualStyleBackColor = false;
            // 
            // lblDefaultWirelessMode
            // 
            this.lblDefaultWirelessMode.AutoSize = true;
            this.lblDefaultWirelessMode.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultWirelessMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultWirelessMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDefaultWirelessMode.Location = new System.Drawing.Point(10, 281);
            this.lblDefaultWirelessMode.Name = "lblDefaultWirelessMode";
            this.lblDefaultWirelessMode.Size = new System.Drawing.Size(152, 15);
            this.lblDefaultWirelessMode.TabIndex = 21;
            this.lblDefaultWirelessMode.Text = "Default Wireless Mode";
            // 
            // grpDefaultStartupMode
            // 
            this.grpDefaultStartupMode.Controls.Add(this.lblSelectStartupNetwork);
            this.grpDefaultStartupMode.Controls.Add(this.rboKeepPrevious);
            this.grpDefaultStartupMode.Controls.Add(this.rboPeerToPeer);
            this.grpDefaultStartupMode.Controls.Add(this.rboInfrastructure);
            this.grpDefaultStartupMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpDefaultStartupMode.Location = new System.Drawing.Point(8, 307);
            this.grpDefaultStartupMode.Name = "grpDefaultStartupMode";
            this.grpDefaultStartupMode.Size = new System.Drawing.Size(373, 96);
            this.grpDefaultStartupMode.TabIndex = 20;
            this.grpDefaultStartupMode.TabStop = false;
            // 
            // lblSelectStartupNetwork
            // 
            this.lblSelectStartupNetwork.AutoSize = true;
            this.lblSelectStartupNetwork.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSelectStartupNetwork.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSelectStartupNetwork.Location = new System.Drawing.Point(12, -2);
            this.lblSelectStartupNetwork.Name = "lblSelectStartupNetwork";
            this.lblSelectStartupNetwork.Size = new System.Drawing.Size(137, 15);
            this.lblSelectStartupNetwork.TabIndex = 35;
            this.lblSelectStartupNetwork.Text = "Select Startup Network :";
            // 
            // rboKeepPrevious
            // 
            this.rboKeepPrevious.AutoSize = true;
            this.rboKeepPrevious.Location = new System.Drawing.Point(252, 50);
            this.rboKeepPrevious.Name = "rboKeepPrevious";
            this.rboKeepPrevious.Size = new System.Drawing.Size(94, 17);
            this.rboKeepPrevious.TabIndex = 5;
            this.rboKeepPrevious.Text = "Keep Previous";
            this.rboKeepPrevious.UseVisualStyleBackColor = true;
            // 
            // rboPeerToPeer
            // 
            this.rboPeerToPeer.AutoSize = true;
            this.rboPeerToPeer.Location = new System.Drawing.Point(133, 48);
            this.rboPeerToPeer.Name = "rboPeerToPeer";
            this.rboPeerToPeer.Size = new System.Drawing.Size(84, 17);
            this.rboPeerToPeer.TabIndex = 4;
            this.rboPeerToPeer.Text = "Peer to Peer";
            this.rboPeerToPeer.UseVisualStyleBackColor = true;
            // 
            // rboInfrastructure
            // 
            this.rboInfrastructure.AutoSize = true;
            this.rboInfrastructure.Checked = true;
            this.rboInfrastructure.Location = new System.Drawing.Point(11, 48);
            this.rboInfrastructure.Name = "rboInfrastructure";
            this.rboInfrastructure.Size = new System.Drawing.Size(87, 17);
            this.rboInfrastructure.TabIndex = 3;
            this.rboInfrastructure.TabStop = true;
            this.rboInfrastructure.Text = "Infrastructure";
            this.rboInfrastructure.UseVisualStyleBackColor = true;
            // 
            // btnReadCurrentSettingsPCWiFi
            // 
            this.btnReadCurrentSettingsPCWiFi.BackColor = System.Drawing.Color.Transparent;
            this.btnReadCurrentSettingsPCWiFi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReadCurrentSettingsPCWiFi.BackgroundImage")));
            this.btnReadCurrentSettingsPCWiFi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReadCurrentSettingsPCWiFi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadCurrentSettingsPCWiFi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnReadCurrentSettingsPCWiFi.ForeColor = System.Drawing.Color.White;
            this.btnReadCurrentSettingsPCWiFi.Location = new System.Drawing.Point(221, 485);
            this.btnReadCurrentSettingsPCWiFi.Name = "btnReadCurrentSettingsPCWiFi";
            this.btnReadCurrentSettingsPCWiFi.Size = new System.Drawing.Size(180, 42);
            this.btnReadCurrentSettingsPCWiFi.TabIndex = 13;
            this.btnReadCurrentSettingsPCWiFi.Text = "Read Current Settings from PC WiFi";
            this.btnReadCurrentSettingsPCWiFi.UseCompatibleTextRendering = true;
            this.btnReadCurrentSettingsPCWiFi.UseVisualStyleBackColor = false;
            this.btnReadCurrentSettingsPCWiFi.Click += new System.EventHandler(this.btnReadCurrentSettingsPCWiFi_Click);
            // 
            // btnReadSettingsMVCI
            // 
            this.btnReadSettingsMVCI.BackColor = System.Drawing.Color.Transparent;
            this.btnReadSettingsMVCI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReadSettingsMVCI.BackgroundImage")));
            this.btnReadSettingsMVCI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReadSettingsMVCI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadSettingsMVCI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnReadSettingsMVCI.ForeColor = System.Drawing.Color.White;
            this.btnReadSettingsMVCI.Location = new System.Drawing.Point(13, 485);
            this.btnReadSettingsMVCI.Name = "btnReadSettingsMVCI";
            this.btnReadSettingsMVCI.Size = new System.Drawing.Size(180, 42);
            this.btnReadSettingsMVCI.TabIndex = 14;
            this.btnReadSettingsMVCI.Text = "Read Settings from VCI";
            this.btnReadSettingsMVCI.UseCompatibleTextRendering = true;
            this.btnReadSettingsMVCI.UseVisualStyleBackColor = false;
            this.btnReadSettingsMVCI.Click += new System.EventHandler(this.btnReadSettingsMVCI_Click);
            // 
            // tmrInit
            // 
            this.tmrInit.Interval = 3000;
            this.tmrInit.Tick += new System.EventHandler(this.tmrInit_Tick);
            // 
            // frmAdvanceSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(790, 534);
            this.Controls.Add(this.btnReadCurrentSettingsPCWiFi);
            this.Controls.Add(this.btnReadSettingsMVCI);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.btnUpdateMVCI);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmAdvanceSetup";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmAdvanceSetup_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAdvanceSetup_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlIPAddress.ResumeLayout(false);
            this.pnlIPAddress.PerformLayout();
            this.grpCustomIP.ResumeLayout(false);
            this.grpCustomIP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hlptxtSbntmsk_WizdInfra_Glb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlptxtIPadd_WizdInfra_Glb)).EndInit();
            this.grpNewSettings_AdvInfra_Gbl.ResumeLayout(false);
            this.grpNewSettings_AdvInfra_Gbl.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grpNewSettings_AdvAdhoc_Gbl.ResumeLayout(false);
            this.grpNewSettings_AdvAdhoc_Gbl.PerformLayout();
            this.grpDefaultStartupMode.ResumeLayout(false);
            this.grpDefaultStartupMode.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnUpdateMVCI;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grpDefaultStartupMode;
        private System.Windows.Forms.Label lblDefaultWirelessMode;
        private System.Windows.Forms.RadioButton rboKeepPrevious;
        private System.Windows.Forms.RadioButton rboPeerToPeer;
        private System.Windows.Forms.RadioButton rboInfrastructure;
        private System.Windows.Forms.Button btnReadCurrentSettingsPCWiFi;
        private System.Windows.Forms.Button btnReadSettingsMVCI;
        private System.Windows.Forms.Label lblInfrastructure;
        private System.Windows.Forms.Label lblPeerToPeer;
        private System.Windows.Forms.GroupBox grpNewSettings_AdvInfra_Gbl;
        private System.Windows.Forms.Label lblExistingProfiles_AdvancedInfra;
        private System.Windows.Forms.Label lblNetworkName_AdvancedInfra;
        private System.Windows.Forms.TextBox txtNetworkName_AdvancedInfra;
        private System.Windows.Forms.Label lblNetworkAuthentication_AdvancedInfra;
        private System.Windows.Forms.ComboBox cmbExistingProfiles_AdvancedInfra;
        private System.Windows.Forms.ComboBox cmbNetworkAuthentication_AdvancedInfra;
        private System.Windows.Forms.Label lblDataEncryption_AdvancedInfra;
        private System.Windows.Forms.Label lblNetworkKey_AdvancedInfra;
        private System.Windows.Forms.RadioButton rboCustomProfile_AdvancedAdhoc;
        private System.Windows.Forms.GroupBox grpNewSettings_AdvAdhoc_Gbl;
        private System.Windows.Forms.Label lblExistingProfiles_AdvancedAdhoc;
        private System.Windows.Forms.Label lblNetworkName_AdvancedAdhoc;
        private System.Windows.Forms.Label lblNetworkAuthentication_AdvancedAdhoc;
        private System.Windows.Forms.ComboBox cmbExistingProfiles_AdvancedAdhoc;
        private System.Windows.Forms.ComboBox cmbNetworkAuthenticationA_AdvancedAdhoc;
        private System.Windows.Forms.Label lblDataEncryption_AdvancedAdhoc;
        private System.Windows.Forms.Label lblNetworkKey_AdvancedAdhoc;
        private System.Windows.Forms.ComboBox cmbDataEncryptionA_AdvancedAdhoc;
        private System.Windows.Forms.RadioButton rboCurrentProfile_AdvanceAdhoc;
        private System.Windows.Forms.Label lblChannel_AdvancedAdhoc;
        private System.Windows.Forms.ComboBox cmbChannel_AdvancedAdhoc;
        private System.Windows.Forms.Label lblSelectStartupNetwork;
        public System.Windows.Forms.TextBox txtNetworkKey_AdvancedInfra;
        public System.Windows.Forms.TextBox txtNetworkKeyA_AdvancedAdhoc;
        private System.Windows.Forms.Timer tmrInit;
        private System.Windows.Forms.TextBox txtNetworkNameA_AdvancedAdhoc;
        private System.Windows.Forms.ComboBox cmbDataEncryption_AdvancedInfra;
        private System.Windows.Forms.Panel pnlIPAddress;
        private System.Windows.Forms.RadioButton rboCustomIP_AdvancedInfra;
        private System.Windows.Forms.RadioButton rboAutoIP_AdvancedInfra;
        private System.Windows.Forms.GroupBox grpCustomIP;
        private System.Windows.Forms.PictureBox hlptxtSbntmsk_WizdInfra_Glb;
        private System.Windows.Forms.PictureBox hlptxtIPadd_WizdInfra_Glb;
        private System.Windows.Forms.TextBox txtIPAddress_AdvancedInfra;
        private System.Windows.Forms.TextBox txtSubnetMask_AdvancedInfra;
        private System.Windows.Forms.Label lblIPAddress_AdvancedInfra;
        private System.Windows.Forms.Label lblSubnetMask_AdvancedInfra;
        private System.Windows.Forms.RadioButton rboCurrentProfile_AdvancedInfra;
        private System.Windows.Forms.RadioButton rboCustomProfile_AdvancedInfra;
    }
}
