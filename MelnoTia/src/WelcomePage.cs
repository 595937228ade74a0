/*
 * Shows the first wizard page: a user control with two borderless labels, a connection prompt and
 * a continue hint. Both texts come from the parent form's shared cData, and loading the page also
 * sets the parent's title.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MelnoTia
{
	public class WelcomePage : System.Windows.Forms.UserControl
	{
        private System.Windows.Forms.Label MainMsgLbl;
        private System.Windows.Forms.Label RtStatusLbl;
        /// <summary>
        /// Parent form; its gData supplies the texts, and the Load handler sets the parent's title
        /// through it.
        /// </summary>
        private frmMelnoTia frmParent;
        private cData gData;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainMsgLbl = new System.Windows.Forms.Label();
            this.RtStatusLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // MainMsgLbl
            // 
            this.MainMsgLbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainMsgLbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMsgLbl.Location = new System.Drawing.Point(3, 35);
            this.MainMsgLbl.Name = "MainMsgLbl";
            this.MainMsgLbl.Size = new System.Drawing.Size(570, 109);
            this.MainMsgLbl.TabIndex = 0;
            this.MainMsgLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RtStatusLbl
            // 
            this.RtStatusLbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RtStatusLbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RtStatusLbl.Location = new System.Drawing.Point(7, 181);
            this.RtStatusLbl.Name = "RtStatusLbl";
            this.RtStatusLbl.Size = new System.Drawing.Size(570, 57);
            this.RtStatusLbl.TabIndex = 1;
            this.RtStatusLbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // WelcomePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.RtStatusLbl);
            this.Controls.Add(this.MainMsgLbl);
            this.Name = "WelcomePage";
            this.Size = new System.Drawing.Size(580, 250);
            this.Load += new System.EventHandler(this.WelcomePage_Load);
            this.ResumeLayout(false);

        }
		#endregion
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// gData is taken from the parent before InitializeComponent, so the parent must already
        /// hold its cData. The fixed borders set in the designer are turned off at runtime.
        /// </summary>
        public WelcomePage(ref frmMelnoTia p)
        {
			frmParent = p;
			gData = frmParent.gData;
            InitializeComponent();

            MainMsgLbl.BorderStyle = BorderStyle.None;
            RtStatusLbl.BorderStyle = BorderStyle.None;

            MainMsgLbl.Text = gData.strHighlightPrompt1;
            RtStatusLbl.Text = gData.strPressNext2Contin;
        }

        /// <summary>
        /// Sets the texts again because each cData property repeats its lookup on every read.
        /// </summary>
        private void WelcomePage_Load(object sender, System.EventArgs e)
        {
            frmParent.SetTitleText(gData.strTitleWelCome);
            MainMsgLbl.Text = gData.strHighlightPrompt1;
            RtStatusLbl.Text = gData.strPressNext2Contin;
        }
	}
}
