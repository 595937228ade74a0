namespace RaldeNor
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.pnlfooter = new System.Windows.Forms.Panel();
            this.splitContainerContent = new System.Windows.Forms.SplitContainer();
            this.lblWizardMainDescription = new System.Windows.Forms.Label();
            this.lblWizardMainHeader = new System.Windows.Forms.Label();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.splitContainerContent.Panel1.SuspendLayout();
            this.splitContainerContent.Panel2.SuspendLayout();
            this.splitContainerContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlfooter
            // 
            this.pnlfooter.BackColor = System.Drawing.Color.Transparent;
            this.pnlfooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlfooter.Location = new System.Drawing.Point(0, 469);
            this.pnlfooter.Name = "pnlfooter";
            this.pnlfooter.Size = new System.Drawing.Size(790, 65);
            this.pnlfooter.TabIndex = 0;
            // 
            // splitContainerContent
            // 
            this.splitContainerContent.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerContent.IsSplitterFixed = true;
            this.splitContainerContent.Location = new System.Drawing.Point(0, 0);
            this.splitContainerContent.Name = "splitContainerContent";
            this.splitContainerContent.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerContent.Panel1
            // 
            this.splitContainerContent.Panel1.Controls.Add(this.lblWizardMainDescription);
            this.splitContainerContent.Panel1.Controls.Add(this.lblWizardMainHeader);
            // 
            // splitContainerContent.Panel2
            // 
            this.splitContainerContent.Panel2.Controls.Add(this.pnlContent);
            this.splitContainerContent.Size = new System.Drawing.Size(790, 469);
            this.splitContainerContent.SplitterDistance = 75;
            this.splitContainerContent.SplitterWidth = 2;
            this.splitContainerContent.TabIndex = 1;
            // 
            // lblWizardMainDescription
            // 
            this.lblWizardMainDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblWizardMainDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWizardMainDescription.Location = new System.Drawing.Point(10, 30);
            this.lblWizardMainDescription.Name = "lblWizardMainDescription";
            this.lblWizardMainDescription.Size = new System.Drawing.Size(764, 38);
            this.lblWizardMainDescription.TabIndex = 14;
            this.lblWizardMainDescription.UseCompatibleTextRendering = true;
            // 
            // lblWizardMainHeader
            // 
            this.lblWizardMainHeader.AutoSize = true;
            this.lblWizardMainHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblWizardMainHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWizardMainHeader.Location = new System.Drawing.Point(5, 8);
            this.lblWizardMainHeader.Name = "lblWizardMainHeader";
            this.lblWizardMainHeader.Size = new System.Drawing.Size(0, 18);
            this.lblWizardMainHeader.TabIndex = 13;
            // 
            // pnlContent
            // 
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(790, 392);
            this.pnlContent.TabIndex = 0;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::RaldeNor.Properties.Resources.Background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(790, 534);
            this.Controls.Add(this.splitContainerContent);
            this.Controls.Add(this.pnlfooter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.splitContainerContent.Panel1.ResumeLayout(false);
            this.splitContainerContent.Panel1.PerformLayout();
            this.splitContainerContent.Panel2.ResumeLayout(false);
            this.splitContainerContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlfooter;
        private System.Windows.Forms.SplitContainer splitContainerContent;
        private System.Windows.Forms.Label lblWizardMainDescription;
        private System.Windows.Forms.Label lblWizardMainHeader;
        private System.Windows.Forms.Panel pnlContent;
    }
}
