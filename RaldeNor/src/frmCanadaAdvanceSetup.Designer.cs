namespace RaldeNor
{
    partial class frmCanadaAdvanceSetup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCanadaAdvanceSetup));
            this.lblChannel_AdvancedAdhoc = new System.Windows.Forms.Label();
            this.cmbChannel_AdvancedAdhoc = new System.Windows.Forms.ComboBox();
            this.lblExistingProfiles_AdvancedAdhoc = new System.Windows.Forms.Label();
            this.lblNetworkName_AdvancedAdhoc = new System.Windows.Forms.Label();
            this.txtNetworkNameA_AdvancedAdhoc = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWirelessNtwkey_Adhc = new System.Windows.Forms.Label();
            this.lb_activenetwork = new System.Windows.Forms.Label();
            this.gb = new System.Windows.Forms.GroupBox();
            this.gb_activenetwork = new System.Windows.Forms.Label();
            this.rb_adhoc = new System.Windows.Forms.RadioButton();
            this.rboInfrastructure = new System.Windows.Forms.RadioButton();
            this.grpNewSettings_AdvAdhoc_Gbl = new System.Windows.Forms.GroupBox();
            this.lblNetworkAuthentication_AdvancedAdhoc = new System.Windows.Forms.Label();
            this.cmbExistingProfiles_AdvancedAdhoc = new System.Windows.Forms.ComboBox();
            this.cmbNetworkAuthenticationA_AdvancedAdhoc = new System.Windows.Forms.ComboBox();
            this.txtNetworkKeyA_AdvancedAdhoc = new System.Windows.Forms.TextBox();
            this.lblDataEncryption_AdvancedAdhoc = new System.Windows.Forms.Label();
            this.lblNetworkKey_AdvancedAdhoc = new System.Windows.Forms.Label();
            this.cmbDataEncryptionA_AdvancedAdhoc = new System.Windows.Forms.ComboBox();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.lblPeerToPeer = new System.Windows.Forms.Label();
            this.lblExistingProfiles_AdvancedInfra = new System.Windows.Forms.Label();
            this.lblNetworkName_AdvancedInfra = new System.Windows.Forms.Label();
            this.txtNetworkName_AdvancedInfra = new System.Windows.Forms.TextBox();
            this.lblNetworkAuthentication_AdvancedInfra = new System.Windows.Forms.Label();
            this.cmbExistingProfiles_AdvancedInfra = new System.Windows.Forms.ComboBox();
            this.cmbNetworkAuthentication_AdvancedInfra = new System.Windows.Forms.ComboBox();
            this.grpNewSettings_AdvInfra_Gbl = new System.Windows.Forms.GroupBox();
            this.txtNetworkKey_AdvancedInfra = new System.Windows.Forms.TextBox();
            this.lblDataEncryption_AdvancedInfra = new System.Windows.Forms.Label();
            this.lblNetworkKey_AdvancedInfra = new System.Windows.Forms.Label();
            this.cmbDataEncryption_AdvancedInfra = new System.Windows.Forms.ComboBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.lblInfrastructure = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblWirelessNtwkey_Infra = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblTitleColorAssignment = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblColor = new System.Windows.Forms.Label();
            this.cmbColorBand_AdvanceMode = new System.Windows.Forms.ComboBox();
            this.lblColorAssignment = new System.Windows.Forms.Label();
            this.tmrInit = new System.Windows.Forms.Timer(this.components);
            this.btnReadCurrentSettingsPCWiFi = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnUpdateMVCI = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.gb.SuspendLayout();
            this.grpNewSettings_AdvAdhoc_Gbl.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.grpNewSettings_AdvInfra_Gbl.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblChannel_AdvancedAdhoc
            // 
            this.lblChannel_AdvancedAdhoc.AutoSize = true;
            this.lblChannel_AdvancedAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblChannel_AdvancedAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblChannel_AdvancedAdhoc.Location = new System.Drawing.Point(18, 206);
            this.lblChannel_AdvancedAdhoc.Name = "lblChannel_AdvancedAdhoc";
            this.lblChannel_AdvancedAdhoc.Size = new System.Drawing.Size(59, 15);
            this.lblChannel_AdvancedAdhoc.TabIndex = 32;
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
            this.cmbChannel_AdvancedAdhoc.Location = new System.Drawing.Point(176, 205);
            this.cmbChannel_AdvancedAdhoc.Name = "cmbChannel_AdvancedAdhoc";
            this.cmbChannel_AdvancedAdhoc.Size = new System.Drawing.Size(190, 21);
            this.cmbChannel_AdvancedAdhoc.TabIndex = 33;
            // 
            // lblExistingProfiles_AdvancedAdhoc
            // 
            this.lblExistingProfiles_AdvancedAdhoc.AutoSize = true;
            this.lblExistingProfiles_AdvancedAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblExistingProfiles_AdvancedAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblExistingProfiles_AdvancedAdhoc.Location = new System.Drawing.Point(18, 26);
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
            this.lblNetworkName_AdvancedAdhoc.Location = new System.Drawing.Point(18, 58);
            this.lblNetworkName_AdvancedAdhoc.Name = "lblNetworkName_AdvancedAdhoc";
            this.lblNetworkName_AdvancedAdhoc.Size = new System.Drawing.Size(132, 15);
            this.lblNetworkName_AdvancedAdhoc.TabIndex = 3;
            this.lblNetworkName_AdvancedAdhoc.Text = "Network name (SSID) :";
            // 
            // txtNetworkNameA_AdvancedAdhoc
            // 
            this.txtNetworkNameA_AdvancedAdhoc.Enabled = false;
            this.txtNetworkNameA_AdvancedAdhoc.Location = new System.Drawing.Point(176, 55);
            this.txtNetworkNameA_AdvancedAdhoc.MaxLength = 32;
            this.txtNetworkNameA_AdvancedAdhoc.Name = "txtNetworkNameA_AdvancedAdhoc";
            this.txtNetworkNameA_AdvancedAdhoc.Size = new System.Drawing.Size(190, 20);
            this.txtNetworkNameA_AdvancedAdhoc.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWirelessNtwkey_Adhc);
            this.panel2.Controls.Add(this.lb_activenetwork);
            this.panel2.Controls.Add(this.gb);
            this.panel2.Controls.Add(this.grpNewSettings_AdvAdhoc_Gbl);
            this.panel2.Location = new System.Drawing.Point(0, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(394, 435);
            this.panel2.TabIndex = 10;
            // 
            // lblWirelessNtwkey_Adhc
            // 
            this.lblWirelessNtwkey_Adhc.AutoSize = true;
            this.lblWirelessNtwkey_Adhc.Location = new System.Drawing.Point(34, 10);
            this.lblWirelessNtwkey_Adhc.Name = "lblWirelessNtwkey_Adhc";
            this.lblWirelessNtwkey_Adhc.Size = new System.Drawing.Size(108, 13);
            this.lblWirelessNtwkey_Adhc.TabIndex = 35;
            this.lblWirelessNtwkey_Adhc.Text = "Wireless network key";
            // 
            // lb_activenetwork
            // 
            this.lb_activenetwork.AutoSize = true;
            this.lb_activenetwork.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lb_activenetwork.Location = new System.Drawing.Point(20, 283);
            this.lb_activenetwork.Name = "lb_activenetwork";
            this.lb_activenetwork.Size = new System.Drawing.Size(100, 15);
            this.lb_activenetwork.TabIndex = 31;
            this.lb_activenetwork.Text = "Active Network";
            // 
            // gb
            // 
            this.gb.Controls.Add(this.gb_activenetwork);
            this.gb.Controls.Add(this.rb_adhoc);
            this.gb.Controls.Add(this.rboInfrastructure);
            this.gb.Enabled = false;
            this.gb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gb.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gb.Location = new System.Drawing.Point(7, 310);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(377, 70);
            this.gb.TabIndex = 30;
            this.gb.TabStop = false;
            // 
            // gb_activenetwork
            // 
            this.gb_activenetwork.AutoSize = true;
            this.gb_activenetwork.Location = new System.Drawing.Point(27, 0);
            this.gb_activenetwork.Name = "gb_activenetwork";
            this.gb_activenetwork.Size = new System.Drawing.Size(110, 13);
            this.gb_activenetwork.TabIndex = 2;
            this.gb_activenetwork.Text = "Select active network";
            // 
            // rb_adhoc
            // 
            this.rb_adhoc.AutoSize = true;
            this.rb_adhoc.Location = new System.Drawing.Point(236, 34);
            this.rb_adhoc.Name = "rb_adhoc";
            this.rb_adhoc.Size = new System.Drawing.Size(56, 17);
            this.rb_adhoc.TabIndex = 0;
            this.rb_adhoc.Text = "Adhoc";
            this.rb_adhoc.UseVisualStyleBackColor = true;
            // 
            // rboInfrastructure
            // 
            this.rboInfrastructure.AutoSize = true;
            this.rboInfrastructure.Checked = true;
            this.rboInfrastructure.Location = new System.Drawing.Point(64, 34);
            this.rboInfrastructure.Name = "rboInfrastructure";
            this.rboInfrastructure.Size = new System.Drawing.Size(87, 17);
            this.rboInfrastructure.TabIndex = 0;
            this.rboInfrastructure.TabStop = true;
            this.rboInfrastructure.Text = "Infrastructure";
            this.rboInfrastructure.UseVisualStyleBackColor = true;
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
            this.grpNewSettings_AdvAdhoc_Gbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpNewSettings_AdvAdhoc_Gbl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpNewSettings_AdvAdhoc_Gbl.Location = new System.Drawing.Point(7, 11);
            this.grpNewSettings_AdvAdhoc_Gbl.Name = "grpNewSettings_AdvAdhoc_Gbl";
            this.grpNewSettings_AdvAdhoc_Gbl.Size = new System.Drawing.Size(377, 232);
            this.grpNewSettings_AdvAdhoc_Gbl.TabIndex = 25;
            this.grpNewSettings_AdvAdhoc_Gbl.TabStop = false;
            // 
            // lblNetworkAuthentication_AdvancedAdhoc
            // 
            this.lblNetworkAuthentication_AdvancedAdhoc.AutoSize = true;
            this.lblNetworkAuthentication_AdvancedAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNetworkAuthentication_AdvancedAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNetworkAuthentication_AdvancedAdhoc.Location = new System.Drawing.Point(18, 94);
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
            this.cmbExistingProfiles_AdvancedAdhoc.Location = new System.Drawing.Point(176, 23);
            this.cmbExistingProfiles_AdvancedAdhoc.Name = "cmbExistingProfiles_AdvancedAdhoc";
            this.cmbExistingProfiles_AdvancedAdhoc.Size = new System.Drawing.Size(190, 21);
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
            this.cmbNetworkAuthenticationA_AdvancedAdhoc.Location = new System.Drawing.Point(176, 91);
            this.cmbNetworkAuthenticationA_AdvancedAdhoc.Name = "cmbNetworkAuthenticationA_AdvancedAdhoc";
            this.cmbNetworkAuthenticationA_AdvancedAdhoc.Size = new System.Drawing.Size(190, 21);
            this.cmbNetworkAuthenticationA_AdvancedAdhoc.TabIndex = 6;
            this.cmbNetworkAuthenticationA_AdvancedAdhoc.SelectedValueChanged += new System.EventHandler(this.cmbNetworkAuthenticationA_AdvancedAdhoc_SelectedValueChanged);
            // 
            // txtNetworkKeyA_AdvancedAdhoc
            // 
            this.txtNetworkKeyA_AdvancedAdhoc.Enabled = false;
            this.txtNetworkKeyA_AdvancedAdhoc.Location = new System.Drawing.Point(176, 162);
            this.txtNetworkKeyA_AdvancedAdhoc.MaxLength = 64;
            this.txtNetworkKeyA_AdvancedAdhoc.Name = "txtNetworkKeyA_AdvancedAdhoc";
            this.txtNetworkKeyA_AdvancedAdhoc.PasswordChar = '*';
            this.txtNetworkKeyA_AdvancedAdhoc.Size = new System.Drawing.Size(190, 20);
            this.txtNetworkKeyA_AdvancedAdhoc.TabIndex = 10;
            this.txtNetworkKeyA_AdvancedAdhoc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNetworkKeyA_AdvancedAdhoc_KeyPress);
            // 
            // lblDataEncryption_AdvancedAdhoc
            // 
            this.lblDataEncryption_AdvancedAdhoc.AutoSize = true;
            this.lblDataEncryption_AdvancedAdhoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDataEncryption_AdvancedAdhoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataEncryption_AdvancedAdhoc.Location = new System.Drawing.Point(18, 128);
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
            this.lblNetworkKey_AdvancedAdhoc.Location = new System.Drawing.Point(18, 165);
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
            this.cmbDataEncryptionA_AdvancedAdhoc.Location = new System.Drawing.Point(176, 125);
            this.cmbDataEncryptionA_AdvancedAdhoc.Name = "cmbDataEncryptionA_AdvancedAdhoc";
            this.cmbDataEncryptionA_AdvancedAdhoc.Size = new System.Drawing.Size(190, 21);
            this.cmbDataEncryptionA_AdvancedAdhoc.TabIndex = 8;
            this.cmbDataEncryptionA_AdvancedAdhoc.SelectedValueChanged += new System.EventHandler(this.cmbDataEncryptionA_AdvancedAdhoc_SelectedValueChanged);
            // 
            // splitContainer3
            // 
            this.splitContainer3.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer3.Panel1.Controls.Add(this.lblPeerToPeer);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer3.Panel2.Controls.Add(this.panel2);
            this.splitContainer3.Size = new System.Drawing.Size(397, 480);
            this.splitContainer3.SplitterDistance = 35;
            this.splitContainer3.SplitterWidth = 3;
            this.splitContainer3.TabIndex = 9;
            // 
            // lblPeerToPeer
            // 
            this.lblPeerToPeer.AutoSize = true;
            this.lblPeerToPeer.BackColor = System.Drawing.Color.Transparent;
            this.lblPeerToPeer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPeerToPeer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPeerToPeer.Location = new System.Drawing.Point(21, 9);
            this.lblPeerToPeer.Name = "lblPeerToPeer";
            this.lblPeerToPeer.Size = new System.Drawing.Size(142, 15);
            this.lblPeerToPeer.TabIndex = 18;
            this.lblPeerToPeer.Text = "Peer to Peer (AdHoc)";
            // 
            // lblExistingProfiles_AdvancedInfra
            // 
            this.lblExistingProfiles_AdvancedInfra.AutoSize = true;
            this.lblExistingProfiles_AdvancedInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblExistingProfiles_AdvancedInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblExistingProfiles_AdvancedInfra.Location = new System.Drawing.Point(14, 25);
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
            this.lblNetworkName_AdvancedInfra.Location = new System.Drawing.Point(14, 58);
            this.lblNetworkName_AdvancedInfra.Name = "lblNetworkName_AdvancedInfra";
            this.lblNetworkName_AdvancedInfra.Size = new System.Drawing.Size(132, 15);
            this.lblNetworkName_AdvancedInfra.TabIndex = 3;
            this.lblNetworkName_AdvancedInfra.Text = "Network name (SSID) :";
            // 
            // txtNetworkName_AdvancedInfra
            // 
            this.txtNetworkName_AdvancedInfra.Enabled = false;
            this.txtNetworkName_AdvancedInfra.Location = new System.Drawing.Point(165, 55);
            this.txtNetworkName_AdvancedInfra.MaxLength = 32;
            this.txtNetworkName_AdvancedInfra.Name = "txtNetworkName_AdvancedInfra";
            this.txtNetworkName_AdvancedInfra.Size = new System.Drawing.Size(190, 20);
            this.txtNetworkName_AdvancedInfra.TabIndex = 4;
            // 
            // lblNetworkAuthentication_AdvancedInfra
            // 
            this.lblNetworkAuthentication_AdvancedInfra.AutoSize = true;
            this.lblNetworkAuthentication_AdvancedInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNetworkAuthentication_AdvancedInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNetworkAuthentication_AdvancedInfra.Location = new System.Drawing.Point(14, 94);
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
            this.cmbExistingProfiles_AdvancedInfra.Location = new System.Drawing.Point(165, 22);
            this.cmbExistingProfiles_AdvancedInfra.Name = "cmbExistingProfiles_AdvancedInfra";
            this.cmbExistingProfiles_AdvancedInfra.Size = new System.Drawing.Size(190, 21);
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
            this.cmbNetworkAuthentication_AdvancedInfra.Location = new System.Drawing.Point(165, 91);
            this.cmbNetworkAuthentication_AdvancedInfra.Name = "cmbNetworkAuthentication_AdvancedInfra";
            this.cmbNetworkAuthentication_AdvancedInfra.Size = new System.Drawing.Size(190, 21);
            this.cmbNetworkAuthentication_AdvancedInfra.TabIndex = 6;
            this.cmbNetworkAuthentication_AdvancedInfra.SelectedValueChanged += new System.EventHandler(this.cmbNetworkAuthentication_AdvancedInfra_SelectedValueChanged);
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
            this.grpNewSettings_AdvInfra_Gbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpNewSettings_AdvInfra_Gbl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpNewSettings_AdvInfra_Gbl.Location = new System.Drawing.Point(6, 12);
            this.grpNewSettings_AdvInfra_Gbl.Name = "grpNewSettings_AdvInfra_Gbl";
            this.grpNewSettings_AdvInfra_Gbl.Size = new System.Drawing.Size(366, 231);
            this.grpNewSettings_AdvInfra_Gbl.TabIndex = 22;
            this.grpNewSettings_AdvInfra_Gbl.TabStop = false;
            // 
            // txtNetworkKey_AdvancedInfra
            // 
            this.txtNetworkKey_AdvancedInfra.Enabled = false;
            this.txtNetworkKey_AdvancedInfra.Location = new System.Drawing.Point(165, 162);
            this.txtNetworkKey_AdvancedInfra.MaxLength = 64;
            this.txtNetworkKey_AdvancedInfra.Name = "txtNetworkKey_AdvancedInfra";
            this.txtNetworkKey_AdvancedInfra.PasswordChar = '*';
            this.txtNetworkKey_AdvancedInfra.Size = new System.Drawing.Size(190, 20);
            this.txtNetworkKey_AdvancedInfra.TabIndex = 11;
            this.txtNetworkKey_AdvancedInfra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNetworkKey_AdvancedInfra_KeyPress);
            // 
            // lblDataEncryption_AdvancedInfra
            // 
            this.lblDataEncryption_AdvancedInfra.AutoSize = true;
            this.lblDataEncryption_AdvancedInfra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDataEncryption_AdvancedInfra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataEncryption_AdvancedInfra.Location = new System.Drawing.Point(14, 128);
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
            this.lblNetworkKey_AdvancedInfra.Location = new System.Drawing.Point(14, 165);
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
            this.cmbDataEncryption_AdvancedInfra.Location = new System.Drawing.Point(165, 125);
            this.cmbDataEncryption_AdvancedInfra.Name = "cmbDataEncryption_AdvancedInfra";
            this.cmbDataEncryption_AdvancedInfra.Size = new System.Drawing.Size(190, 21);
            this.cmbDataEncryption_AdvancedInfra.TabIndex = 8;
            this.cmbDataEncryption_AdvancedInfra.SelectedValueChanged += new System.EventHandler(this.cmbDataEncryption_AdvancedInfra_SelectedValueChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Size = new System.Drawing.Size(790, 480);
            this.splitContainer1.SplitterDistance = 390;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 15;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer2.Panel1.Controls.Add(this.lblInfrastructure);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer2.Panel2.Controls.Add(this.panel1);
            this.splitContainer2.Size = new System.Drawing.Size(396, 480);
            this.splitContainer2.SplitterDistance = 35;
            this.splitContainer2.SplitterWidth = 3;
            this.splitContainer2.TabIndex = 8;
            // 
            // lblInfrastructure
            // 
            this.lblInfrastructure.AutoSize = true;
            this.lblInfrastructure.BackColor = System.Drawing.Color.Transparent;
            this.lblInfrastructure.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInfrastructure.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInfrastructure.Location = new System.Drawing.Point(21, 9);
            this.lblInfrastructure.Name = "lblInfrastructure";
            this.lblInfrastructure.Size = new System.Drawing.Size(187, 15);
            this.lblInfrastructure.TabIndex = 18;
            this.lblInfrastructure.Text = "Infrastructure (Access Point)";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblWirelessNtwkey_Infra);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.grpNewSettings_AdvInfra_Gbl);
            this.panel1.Location = new System.Drawing.Point(0, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(395, 435);
            this.panel1.TabIndex = 10;
            // 
            // lblWirelessNtwkey_Infra
            // 
            this.lblWirelessNtwkey_Infra.AutoSize = true;
            this.lblWirelessNtwkey_Infra.Location = new System.Drawing.Point(30, 12);
            this.lblWirelessNtwkey_Infra.Name = "lblWirelessNtwkey_Infra";
            this.lblWirelessNtwkey_Infra.Size = new System.Drawing.Size(108, 13);
            this.lblWirelessNtwkey_Infra.TabIndex = 38;
            this.lblWirelessNtwkey_Infra.Text = "Wireless network key";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblTitleColorAssignment);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Location = new System.Drawing.Point(6, 249);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(379, 181);
            this.panel3.TabIndex = 0;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // lblTitleColorAssignment
            // 
            this.lblTitleColorAssignment.AutoSize = true;
            this.lblTitleColorAssignment.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleColorAssignment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTitleColorAssignment.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTitleColorAssignment.Location = new System.Drawing.Point(14, 34);
            this.lblTitleColorAssignment.Name = "lblTitleColorAssignment";
            this.lblTitleColorAssignment.Size = new System.Drawing.Size(119, 15);
            this.lblTitleColorAssignment.TabIndex = 37;
            this.lblTitleColorAssignment.Text = "Color Assignment";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblColor);
            this.groupBox1.Controls.Add(this.cmbColorBand_AdvanceMode);
            this.groupBox1.Controls.Add(this.lblColorAssignment);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(5, 61);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(361, 70);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(20, 0);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(31, 13);
            this.lblColor.TabIndex = 39;
            this.lblColor.Text = "Color";
            // 
            // cmbColorBand_AdvanceMode
            // 
            this.cmbColorBand_AdvanceMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbColorBand_AdvanceMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColorBand_AdvanceMode.DropDownWidth = 200;
            this.cmbColorBand_AdvanceMode.FormattingEnabled = true;
            this.cmbColorBand_AdvanceMode.Location = new System.Drawing.Point(157, 31);
            this.cmbColorBand_AdvanceMode.Name = "cmbColorBand_AdvanceMode";
            this.cmbColorBand_AdvanceMode.Size = new System.Drawing.Size(173, 21);
            this.cmbColorBand_AdvanceMode.TabIndex = 37;
            this.cmbColorBand_AdvanceMode.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbColorBand_DrawItem);
            // 
            // lblColorAssignment
            // 
            this.lblColorAssignment.AutoSize = true;
            this.lblColorAssignment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblColorAssignment.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblColorAssignment.Location = new System.Drawing.Point(20, 34);
            this.lblColorAssignment.Name = "lblColorAssignment";
            this.lblColorAssignment.Size = new System.Drawing.Size(103, 15);
            this.lblColorAssignment.TabIndex = 36;
            this.lblColorAssignment.Text = "Color assignment";
            // 
            // tmrInit
            // 
            this.tmrInit.Interval = 120;
            this.tmrInit.Tick += new System.EventHandler(this.tmrInit_Tick);
            // 
            // btnReadCurrentSettingsPCWiFi
            // 
            this.btnReadCurrentSettingsPCWiFi.BackColor = System.Drawing.Color.Transparent;
            this.btnReadCurrentSettingsPCWiFi.BackgroundImage = RaldeNor.Properties.Resources.btn_Disabled_bg;
            this.btnReadCurrentSettingsPCWiFi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReadCurrentSettingsPCWiFi.Enabled = false;
            this.btnReadCurrentSettingsPCWiFi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadCurrentSettingsPCWiFi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnReadCurrentSettingsPCWiFi.ForeColor = System.Drawing.Color.White;
            this.btnReadCurrentSettingsPCWiFi.Location = new System.Drawing.Point(97, 487);
            this.btnReadCurrentSettingsPCWiFi.Name = "btnReadCurrentSettingsPCWiFi";
            this.btnReadCurrentSettingsPCWiFi.Size = new System.Drawing.Size(182, 42);
            this.btnReadCurrentSettingsPCWiFi.TabIndex = 21;
            this.btnReadCurrentSettingsPCWiFi.Text = "Read Current Settings from PC WiFi";
            this.btnReadCurrentSettingsPCWiFi.UseCompatibleTextRendering = true;
            this.btnReadCurrentSettingsPCWiFi.UseVisualStyleBackColor = false;
            this.btnReadCurrentSettingsPCWiFi.Click += new System.EventHandler(this.btnReadCurrentSettingsPCWiFi_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(563, 486);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 42);
            this.btnClose.TabIndex = 19;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnUpdateMVCI
            // 
            this.btnUpdateMVCI.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdateMVCI.BackgroundImage = RaldeNor.Properties.Resources.btn_Disabled_bg;
            this.btnUpdateMVCI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUpdateMVCI.Enabled = false;
            this.btnUpdateMVCI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateMVCI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnUpdateMVCI.ForeColor = System.Drawing.Color.White;
            this.btnUpdateMVCI.Location = new System.Drawing.Point(340, 487);
            this.btnUpdateMVCI.Name = "btnUpdateMVCI";
            this.btnUpdateMVCI.Size = new System.Drawing.Size(162, 42);
            this.btnUpdateMVCI.TabIndex = 20;
            this.btnUpdateMVCI.Text = "Update MVCI";
            this.btnUpdateMVCI.UseVisualStyleBackColor = false;
            this.btnUpdateMVCI.Click += new System.EventHandler(this.btnUpdateMVCI_Click);
            // 
            // frmCanadaAdvanceSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(790, 534);
            this.Controls.Add(this.btnReadCurrentSettingsPCWiFi);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnUpdateMVCI);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCanadaAdvanceSetup";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmCanadaAdvanceSetup_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCanadaAdvanceSetup_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCanadaAdvanceSetup_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            this.grpNewSettings_AdvAdhoc_Gbl.ResumeLayout(false);
            this.grpNewSettings_AdvAdhoc_Gbl.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.grpNewSettings_AdvInfra_Gbl.ResumeLayout(false);
            this.grpNewSettings_AdvInfra_Gbl.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblChannel_AdvancedAdhoc;
        private System.Windows.Forms.ComboBox cmbChannel_AdvancedAdhoc;
        private System.Windows.Forms.Label lblExistingProfiles_AdvancedAdhoc;
        private System.Windows.Forms.Label lblNetworkName_AdvancedAdhoc;
        private System.Windows.Forms.TextBox txtNetworkNameA_AdvancedAdhoc;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grpNewSettings_AdvAdhoc_Gbl;
        private System.Windows.Forms.Label lblNetworkAuthentication_AdvancedAdhoc;
        private System.Windows.Forms.ComboBox cmbNetworkAuthenticationA_AdvancedAdhoc;
        public System.Windows.Forms.TextBox txtNetworkKeyA_AdvancedAdhoc;
        private System.Windows.Forms.Label lblDataEncryption_AdvancedAdhoc;
        private System.Windows.Forms.Label lblNetworkKey_AdvancedAdhoc;
        private System.Windows.Forms.ComboBox cmbDataEncryptionA_AdvancedAdhoc;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Label lblPeerToPeer;
        private System.Windows.Forms.Label lblExistingProfiles_AdvancedInfra;
        private System.Windows.Forms.Label lblNetworkName_AdvancedInfra;
        private System.Windows.Forms.TextBox txtNetworkName_AdvancedInfra;
        private System.Windows.Forms.Label lblNetworkAuthentication_AdvancedInfra;
        private System.Windows.Forms.ComboBox cmbExistingProfiles_AdvancedInfra;
        private System.Windows.Forms.ComboBox cmbNetworkAuthentication_AdvancedInfra;
        private System.Windows.Forms.GroupBox grpNewSettings_AdvInfra_Gbl;
        public System.Windows.Forms.TextBox txtNetworkKey_AdvancedInfra;
        private System.Windows.Forms.Label lblDataEncryption_AdvancedInfra;
        private System.Windows.Forms.Label lblNetworkKey_AdvancedInfra;
        private System.Windows.Forms.ComboBox cmbDataEncryption_AdvancedInfra;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Label lblInfrastructure;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbColorBand_AdvanceMode;
        private System.Windows.Forms.Label lblColorAssignment;
        private System.Windows.Forms.Timer tmrInit;
        private System.Windows.Forms.Label lblTitleColorAssignment;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lb_activenetwork;
        private System.Windows.Forms.GroupBox gb;
        private System.Windows.Forms.RadioButton rb_adhoc;
        private System.Windows.Forms.RadioButton rboInfrastructure;
        private System.Windows.Forms.Button btnReadCurrentSettingsPCWiFi;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnUpdateMVCI;
        private System.Windows.Forms.ComboBox cmbExistingProfiles_AdvancedAdhoc;
        private System.Windows.Forms.Label gb_activenetwork;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.Label lblWirelessNtwkey_Adhc;
        private System.Windows.Forms.Label lblWirelessNtwkey_Infra;
        private frmError frmError;
    }
}
