/*
 * Welcome form that localizes its three buttons and opens either the wizard or the advanced setup,
 * hiding itself rather than closing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PelnoRio_Logic_Layer;

namespace RaldeNor
{
    /// <summary>
    /// Main form for destination GLOBAL: opens the wizard or the advanced setup, hiding itself
    /// meanwhile; they show it again when they close.
    /// </summary>
    public class frmWelcome : Form
    {
        private Button btnWelcomeWizard;
        private Button btnWelcomeAdvanceSetup;
        private Button btnWelcomeClose;

        public frmWelcome()
        {
            InitializeComponent();
            List<Control> controlArray = new List<Control> { btnWelcomeWizard, btnWelcomeAdvanceSetup, btnWelcomeClose };
            PelnoRio_Data_Process.Getstrings(ref controlArray);
            this.Text = PelnoRio_Common.GetStringOrDefault("frmTitle", "VCI WiFi Setup Wizard");
        }

        private void InitializeComponent()
        {
            this.btnWelcomeWizard = new Button();
            this.btnWelcomeAdvanceSetup = new Button();
            this.btnWelcomeClose = new Button();
            this.SuspendLayout();
            this.btnWelcomeWizard.Location = new System.Drawing.Point(40, 30);
            this.btnWelcomeWizard.Name = "btnWelcomeWizard";
            this.btnWelcomeWizard.Size = new System.Drawing.Size(220, 36);
            this.btnWelcomeWizard.Text = "Setup Wizard";
            this.btnWelcomeWizard.Click += new EventHandler(this.btnWelcomeWizard_Click);
            this.btnWelcomeAdvanceSetup.Location = new System.Drawing.Point(40, 80);
            this.btnWelcomeAdvanceSetup.Name = "btnWelcomeAdvanceSetup";
            this.btnWelcomeAdvanceSetup.Size = new System.Drawing.Size(220, 36);
            this.btnWelcomeAdvanceSetup.Text = "Advanced Setup";
            this.btnWelcomeAdvanceSetup.Click += new EventHandler(this.btnWelcomeAdvanceSetup_Click);
            this.btnWelcomeClose.Location = new System.Drawing.Point(40, 130);
            this.btnWelcomeClose.Name = "btnWelcomeClose";
            this.btnWelcomeClose.Size = new System.Drawing.Size(220, 36);
            this.btnWelcomeClose.Text = "Close";
            this.btnWelcomeClose.Click += new EventHandler(this.btnWelcomeClose_Click);
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.Controls.Add(this.btnWelcomeWizard);
            this.Controls.Add(this.btnWelcomeAdvanceSetup);
            this.Controls.Add(this.btnWelcomeClose);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmWelcome";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        private void btnWelcomeWizard_Click(object sender, EventArgs e)
        {
            new frmMain().Show();
            // Hidden, not closed: when this is the form given to Application.Run, closing it would
            // end the program.
            Hide();
        }

        private void btnWelcomeAdvanceSetup_Click(object sender, EventArgs e)
        {
            new frmAdvanceSetup().Show();
            Hide();
        }

        private void btnWelcomeClose_Click(object sender, EventArgs e)
        {
            // Closing ends the application when this is the main form.
            Close();
        }
    }
}
