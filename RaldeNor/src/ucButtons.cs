/*
 * Wizard footer of Back, Continue and Cancel buttons whose text is localized and whose clicks all
 * go to the owning frmMain.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PelnoRio_Logic_Layer;

namespace RaldeNor
{
    /// <summary>
    /// Footer of the wizard: Back, the action button (Tag btnContinueOrWriteToMVCI, renamed by
    /// frmMain as the wizard moves on) and Cancel. Every click goes to frm.ButtonInSubFormsClick.
    /// </summary>
    public class ucButtons : UserControl
    {
        /// <summary>
        /// Must be set before any click, since Button_Click calls it without a check.
        /// </summary>
        public frmMain frm;
        private Button btnBack;
        private Button btnContinueOrWriteToMVCI;
        private Button btnCancel;

        public ucButtons()
        {
            InitializeComponent();
            List<Control> controlArray = new List<Control> { btnBack, btnContinueOrWriteToMVCI, btnCancel };
            PelnoRio_Data_Process.Getstrings(ref controlArray);
        }

        private void InitializeComponent()
        {
            this.btnBack = new Button();
            this.btnContinueOrWriteToMVCI = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.btnBack.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBack.Location = new System.Drawing.Point(370, 18);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(120, 30);
            this.btnBack.Text = "Back";
            this.btnBack.Click += new EventHandler(this.Button_Click);
            this.btnContinueOrWriteToMVCI.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnContinueOrWriteToMVCI.Location = new System.Drawing.Point(500, 18);
            this.btnContinueOrWriteToMVCI.Name = "btnContinueOrWriteToMVCI";
            this.btnContinueOrWriteToMVCI.Tag = "btnContinueOrWriteToMVCI";
            this.btnContinueOrWriteToMVCI.Size = new System.Drawing.Size(160, 30);
            this.btnContinueOrWriteToMVCI.Text = "Continue";
            this.btnContinueOrWriteToMVCI.Click += new EventHandler(this.Button_Click);
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(670, 18);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.Button_Click);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnContinueOrWriteToMVCI);
            this.Controls.Add(this.btnCancel);
            this.Name = "ucButtons";
            this.Size = new System.Drawing.Size(790, 65);
            this.ResumeLayout(false);
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // The sender lets frmMain tell the three buttons apart.
            frm.ButtonInSubFormsClick(sender, e);
        }
    }
}
