/*
 * Shows one device's serial number and status in two labels, with an optional colour strip.
 * Callers create it, then call UpdateList once to fill the labels and colour, and UpdateStatus
 * afterwards to change only the status text. Public fields carry the device's address, network
 * type and connection state for the caller. Hovering greys the text labels, and leaving restores
 * them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace GarveVia
{
    public class MVCIControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        public PictureBox pcbSignal;
        public Label lblSerialNumber;
        public Label lblMVCIStatus;
        public Label lblColour;
        public Label lblDefault;

        public string serialNumber;                   //MVCI Serial Number
        public string status;                               //MVCI Status
        public string IPAddress;                         //IP Address of MVCI
        public string DefaultIP;                      //Default IP of the MVCI
        public System.Drawing.Color Color;        //Color of MVCI on UI
        public string NetworkType;            //Identifies network type
        public bool Connected;                    //Stores connection status, True = connected, False = not connected.

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer Components
        private void InitializeComponent()
        {
            this.pcbSignal = new System.Windows.Forms.PictureBox();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblMVCIStatus = new System.Windows.Forms.Label();
            this.lblColour = new System.Windows.Forms.Label();
            this.lblDefault = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pcbSignal)).BeginInit();
            this.SuspendLayout();
            // 
            // pcbSignal
            // 
            this.pcbSignal.Enabled = false;
            this.pcbSignal.Location = new System.Drawing.Point(3, 13);
            this.pcbSignal.Name = "pcbSignal";
            this.pcbSignal.Size = new System.Drawing.Size(31, 42);
            this.pcbSignal.TabIndex = 0;
            this.pcbSignal.TabStop = false;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumber.Location = new System.Drawing.Point(40, 13);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(35, 13);
            this.lblSerialNumber.TabIndex = 1;
            this.lblSerialNumber.Text = "label1";
            // 
            // lblMVCIStatus
            // 
            this.lblMVCIStatus.AutoEllipsis = true;
            this.lblMVCIStatus.AutoSize = true;
            this.lblMVCIStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMVCIStatus.Location = new System.Drawing.Point(41, 42);
            this.lblMVCIStatus.Name = "lblMVCIStatus";
            this.lblMVCIStatus.Size = new System.Drawing.Size(35, 13);
            this.lblMVCIStatus.TabIndex = 2;
            this.lblMVCIStatus.Text = "label2";
            // 
            // lblColour
            // 
            this.lblColour.Enabled = false;
            this.lblColour.Location = new System.Drawing.Point(171, 42);
            this.lblColour.Name = "lblColour";
            this.lblColour.Size = new System.Drawing.Size(113, 13);
            this.lblColour.TabIndex = 4;
            this.lblColour.Visible = false;
            // 
            // lblDefault
            // 
            this.lblDefault.AutoSize = true;
            this.lblDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefault.Location = new System.Drawing.Point(281, 6);
            this.lblDefault.Name = "lblDefault";
            this.lblDefault.Size = new System.Drawing.Size(0, 31);
            this.lblDefault.TabIndex = 5;
            // 
            // MVCIControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblDefault);
            this.Controls.Add(this.lblColour);
            this.Controls.Add(this.lblMVCIStatus);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.pcbSignal);
            this.Name = "MVCIControl";
            this.Size = new System.Drawing.Size(339, 69);
            this.Load += new System.EventHandler(this.MVCIControl_Load);
            this.MouseLeave += new EventHandler(this.MVCIControl_MouseLeave);
            this.MouseEnter += new EventHandler(this.MVCIControl_MouseEnter);
            ((System.ComponentModel.ISupportInitialize)(this.pcbSignal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public MVCIControl()
        {
            this.InitializeComponent();
            // serialNumber and status are not yet assigned when the constructor runs, so these
            // copy their default null values until UpdateList sets the text.
            this.lblSerialNumber.Text = this.serialNumber;
            this.lblMVCIStatus.Text = this.status;
        }

        public void UpdateList(string strSerialNumber, string strStatus, Color colorname)
        {
            this.lblSerialNumber.Text = strSerialNumber;
            // Builds a bold font from the label's current font, so repeated calls keep it bold.
            this.lblSerialNumber.Font = new Font(this.lblSerialNumber.Font, FontStyle.Bold);
            this.lblMVCIStatus.Text = strStatus;
            this.lblColour.BackColor = colorname;
            // The colour strip is shown only when frmConnectionMgr.blnIsLornerenCanada is set, and
            // nothing here hides it again.
            if (frmConnectionMgr.blnIsLornerenCanada)
            {
                this.lblColour.Visible = true;
            }
        }

        public void UpdateStatus(string strStatus)
        {
            this.lblMVCIStatus.Text = strStatus;
        }

        private void MVCIControl_Load(object sender, EventArgs e)
        {
        }


        private void MVCIControl_MouseEnter(object sender, EventArgs e)
        {
            // Disabled labels are drawn greyed, which gives the hover dimming. MouseLeave
            // re-enables the same three labels.
            this.lblDefault.Enabled = false;
            this.lblSerialNumber.Enabled = false;
            this.lblMVCIStatus.Enabled = false;
        }

        private void MVCIControl_MouseLeave(object sender, EventArgs e)
        {
            this.lblDefault.Enabled = true;
            this.lblSerialNumber.Enabled = true;
            this.lblMVCIStatus.Enabled = true;
        }
    }

}
