using System;
using System.Windows.Forms;
using System.Drawing;

namespace GarveVia
{
    partial class frmConnectionMgr
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpbxMVCIList;
        private System.Windows.Forms.Label lblSelectMVCI;
        private System.Windows.Forms.Label lblMVCISelectInfo;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Timer timer1;
        private FlowLayoutPanel panel1;
        private System.Windows.Forms.Timer tmrRefreshList;
        private Label lblGlblVersionCautionStaticMsg;
        String strRefresh, strClose, strDefault, strReleaseDefault, strSelect, strDisSelect, strNoDevice, strSelectDevice, strSelectDefault, strChoose;
        String strFrmName,strChooseInfo, strMVCIListInfo,strMvciCapture;
        private Label lblduplicate;
        private Label lblDuplicate2;
        public String StrGlblVersionCautionStaticMsg;
        private System.Net.Sockets.Socket listener;
        private int iMVCIcount;
        private int intCount;
        private int iGetMVCICount;

        #region Clean up any resources being used.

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

        #endregion
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConnectionMgr));
            this.grpbxMVCIList = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSelectMVCI = new System.Windows.Forms.Label();
            this.lblMVCISelectInfo = new System.Windows.Forms.Label();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tmrRefreshList = new System.Windows.Forms.Timer(this.components);
            this.lblGlblVersionCautionStaticMsg = new System.Windows.Forms.Label();
            this.lblduplicate = new System.Windows.Forms.Label();
            this.lblDuplicate2 = new System.Windows.Forms.Label();
            this.grpbxMVCIList.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbxMVCIList
            // 
            this.grpbxMVCIList.Controls.Add(this.panel1);
            this.grpbxMVCIList.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpbxMVCIList.Location = new System.Drawing.Point(16, 118);
            this.grpbxMVCIList.Name = "grpbxMVCIList";
            this.grpbxMVCIList.Size = new System.Drawing.Size(360, 359);
            this.grpbxMVCIList.TabIndex = 0;
            this.grpbxMVCIList.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(6, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(349, 327);
            this.panel1.TabIndex = 0;
            this.panel1.DoubleClick += new System.EventHandler(this.panel1_DoubleClick);
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            // 
            // lblSelectMVCI
            // 
            this.lblSelectMVCI.AutoSize = true;
            this.lblSelectMVCI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectMVCI.Location = new System.Drawing.Point(14, 75);
            this.lblSelectMVCI.Name = "lblSelectMVCI";
            this.lblSelectMVCI.Size = new System.Drawing.Size(0, 15);
            this.lblSelectMVCI.TabIndex = 1;
            // 
            // lblMVCISelectInfo
            // 
            this.lblMVCISelectInfo.AutoEllipsis = true;
            this.lblMVCISelectInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMVCISelectInfo.Location = new System.Drawing.Point(16, 91);
            this.lblMVCISelectInfo.Name = "lblMVCISelectInfo";
            this.lblMVCISelectInfo.Size = new System.Drawing.Size(372, 24);
            this.lblMVCISelectInfo.TabIndex = 2;
            this.lblMVCISelectInfo.UseCompatibleTextRendering = true;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(296, 491);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(78, 35);
            this.btnSelect.TabIndex = 3;
            this.btnSelect.Tag = "0";
            this.btnSelect.Text = "Connect";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(113, 491);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(79, 35);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(16, 491);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(85, 35);
            this.btnDefault.TabIndex = 5;
            this.btnDefault.Text = "Set Default";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(204, 491);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(80, 35);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tmrRefreshList
            // 
            this.tmrRefreshList.Interval = 15000;
            this.tmrRefreshList.Tick += new System.EventHandler(this.tmrRefreshList_Tick);
            // 
            // lblGlblVersionCautionStaticMsg
            // 
            this.lblGlblVersionCautionStaticMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGlblVersionCautionStaticMsg.Location = new System.Drawing.Point(13, 7);
            this.lblGlblVersionCautionStaticMsg.Name = "lblGlblVersionCautionStaticMsg";
            this.lblGlblVersionCautionStaticMsg.Size = new System.Drawing.Size(363, 68);
            this.lblGlblVersionCautionStaticMsg.TabIndex = 7;
            // 
            // lblduplicate
            // 
            this.lblduplicate.AutoSize = true;
            this.lblduplicate.Location = new System.Drawing.Point(13, 40);
            this.lblduplicate.Name = "lblduplicate";
            this.lblduplicate.Size = new System.Drawing.Size(35, 13);
            this.lblduplicate.TabIndex = 8;
            this.lblduplicate.Text = "label1";
            this.lblduplicate.Visible = false;
            // 
            // lblDuplicate2
            // 
            this.lblDuplicate2.AutoSize = true;
            this.lblDuplicate2.Location = new System.Drawing.Point(14, 62);
            this.lblDuplicate2.Name = "lblDuplicate2";
            this.lblDuplicate2.Size = new System.Drawing.Size(35, 13);
            this.lblDuplicate2.TabIndex = 9;
            this.lblDuplicate2.Text = "label1";
            this.lblDuplicate2.Visible = false;
            // 
            // frmConnectionMgr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 535);
            this.Controls.Add(this.lblDuplicate2);
            this.Controls.Add(this.lblduplicate);
            this.Controls.Add(this.lblGlblVersionCautionStaticMsg);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.lblMVCISelectInfo);
            this.Controls.Add(this.lblSelectMVCI);
            this.Controls.Add(this.grpbxMVCIList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmConnectionMgr";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmConnectionMgr_Load);
            this.grpbxMVCIList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public string GlblVersionCautionStaticMsg
        {
            get
            {
                return StrGlblVersionCautionStaticMsg;
            }
            set
            {
                StrGlblVersionCautionStaticMsg = value;
                lblGlblVersionCautionStaticMsg.Text = StrGlblVersionCautionStaticMsg;
            }

        }
        public String lbRefresh
        {
            get
            {
                return strRefresh;
            }
            set
            {
                strRefresh = value;
                btnRefresh.Text = strRefresh;
            }
        }

        public String lbChoose
        {
            get
            {
                return strChoose;
            }
            set
            {
                strChoose = value;
                lblSelectMVCI.Text = strChoose;
            }
        }

        public String lbMVCIList
        {
            get
            {
                return strMVCIListInfo;
            }
            set
            {
                strMVCIListInfo = value;
                grpbxMVCIList.Text = strMVCIListInfo;
            }
        }

        public String lbEstablish
        {
            get
            {
                return strChooseInfo;
            }
            set
            {
                strChooseInfo = value;
                lblMVCISelectInfo.Text = strChooseInfo;
            }
        }

        public String lbClose
        {
            get
            {
                return strClose;
            }
            set
            {
                strClose = value;
                btnClose.Text = strClose;
            }
        }
        public String lbDefault
        {
            get
            {
                return strDefault;
            }
            set
            {
                strDefault = value;
                btnDefault.Text = strDefault;
            }
        }

        public String lbReleaseDefault
        {
            get
            {
                return strReleaseDefault;
            }
            set
            {
                strReleaseDefault = value;
            }
        }

        public String lbSelect
        {
            get
            {
                return strSelect;
            }
            set
            {
                strSelect = value;
                btnSelect.Text = strSelect;
            }
        }

        public String lbDisconnect
        {
            get
            {
                return strDisSelect;
            }
            set
            {
                strDisSelect = value;
                btnSelect.Text = strDisSelect;
            }
        }

        public String NoDevice
        {
            get
            {
                return strNoDevice;
            }
            set
            {
                strNoDevice = value;
            }
        }

        public String SelectDevice
        {
            get
            {
                return strSelectDevice;
            }
            set
            {
                strSelectDevice = value;
            }
        }

        public String SelectDefault
        {
            get
            {
                return strSelectDefault;
            }
            set
            {
                strSelectDefault = value;
            }
        }
        public String lbFormText
        {
            get
            {
                return strFrmName;
            }
            set
            {
                strFrmName = value;
            }
        }

        public string CaptureStatus
        {
            get;
            set;
        }
        public string lbMessageTitle
        {
            get;
            set;
        }

        public string ReleaseStatus
        {
            get;
            set;
        }
        public string UConn
        {
            get;
            set;
        }
        public string URel
        {
            get;
            set;
        }
        public string UCapt
        {
            get;
            set;
        }
        public string FLoad
        {
            get;
            set;
        }
        public string FGetWireless
        {
            get;
            set;
        }
        public string FConnect
        {
            get;
            set;
        }
        public string Fwireless
        {
            get;
            set;
        }
        public string FRequest
        {
            get;
            set;
        }
        public string USet
        {
            get;
            set;
        }
        public string Uwifi
        {
            get;
            set;
        }
        public string lbAvailable
        {
            get;
            set;
        }

        public string lbNotAvailable
        {
            get;
            set;
        }

        public string lbConnected
        {
            get;
            set;
        }

        public string MvciCapture
        {
            get { return strMvciCapture; }
            set { strMvciCapture = value; }
        }

    }
}
