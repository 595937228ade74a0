namespace RaldeNor
{
    partial class ucWizardConnectionWait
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucWizardConnectionWait));
            this.tmrWait = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblConfirmConnection = new System.Windows.Forms.Label();
            this.lblPleaseWait = new System.Windows.Forms.Label();
            this.picWaiting = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWaiting)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrWait
            // 
            this.tmrWait.Interval = 2000;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel1.Controls.Add(this.picWaiting);
            this.panel1.Controls.Add(this.lblConfirmConnection);
            this.panel1.Controls.Add(this.lblPleaseWait);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(786, 390);
            this.panel1.TabIndex = 21;
            // 
            // lblConfirmConnection
            // 
            this.lblConfirmConnection.AutoSize = true;
            this.lblConfirmConnection.BackColor = System.Drawing.Color.Transparent;
            this.lblConfirmConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConfirmConnection.Location = new System.Drawing.Point(44, 62);
            this.lblConfirmConnection.Name = "lblConfirmConnection";
            this.lblConfirmConnection.Size = new System.Drawing.Size(209, 16);
            this.lblConfirmConnection.TabIndex = 22;
            this.lblConfirmConnection.Text = "Confirming wireless connection . . .";
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.AutoSize = true;
            this.lblPleaseWait.BackColor = System.Drawing.Color.Transparent;
            this.lblPleaseWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPleaseWait.Location = new System.Drawing.Point(44, 22);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.Size = new System.Drawing.Size(157, 16);
            this.lblPleaseWait.TabIndex = 21;
            this.lblPleaseWait.Text = "Please wait for a while . . .";
            // 
            // picWaiting
            // 
            this.picWaiting.BackColor = System.Drawing.Color.White;
            this.picWaiting.Image = ((System.Drawing.Image)(resources.GetObject("picWaiting.Image")));
            this.picWaiting.Location = new System.Drawing.Point(367, 169);
            this.picWaiting.Name = "picWaiting";
            this.picWaiting.Size = new System.Drawing.Size(77, 65);
            this.picWaiting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picWaiting.TabIndex = 23;
            this.picWaiting.TabStop = false;
            // 
            // ucWizardConnectionWait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel1);
            this.Name = "ucWizardConnectionWait";
            this.Size = new System.Drawing.Size(786, 390);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWaiting)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer tmrWait;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picWaiting;
        private System.Windows.Forms.Label lblConfirmConnection;
        private System.Windows.Forms.Label lblPleaseWait;
    }
}
