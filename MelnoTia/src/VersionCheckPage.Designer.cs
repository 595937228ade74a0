namespace MelnoTia
{
   partial class VersionCheckPage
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

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.CurrentVerLbl = new System.Windows.Forms.Label();
         this.MainMsgLbl = new System.Windows.Forms.Label();
         this.RtStatusLbl = new System.Windows.Forms.Label();
         this.waitPic = new System.Windows.Forms.PictureBox();
         ((System.ComponentModel.ISupportInitialize)(this.waitPic)).BeginInit();
         this.SuspendLayout();
         // 
         // CurrentVerLbl
         // 
         this.CurrentVerLbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.CurrentVerLbl.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.CurrentVerLbl.ForeColor = System.Drawing.Color.Blue;
         this.CurrentVerLbl.Location = new System.Drawing.Point(92, 25);
         this.CurrentVerLbl.Name = "CurrentVerLbl";
         this.CurrentVerLbl.Size = new System.Drawing.Size(414, 63);
         this.CurrentVerLbl.TabIndex = 0;
         this.CurrentVerLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // MainMsgLbl
         // 
         this.MainMsgLbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.MainMsgLbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.MainMsgLbl.Location = new System.Drawing.Point(13, 100);
         this.MainMsgLbl.Name = "MainMsgLbl";
         this.MainMsgLbl.Size = new System.Drawing.Size(555, 71);
         this.MainMsgLbl.TabIndex = 2;
         this.MainMsgLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // RtStatusLbl
         // 
         this.RtStatusLbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.RtStatusLbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.RtStatusLbl.Location = new System.Drawing.Point(13, 171);
         this.RtStatusLbl.Name = "RtStatusLbl";
         this.RtStatusLbl.Size = new System.Drawing.Size(555, 68);
         this.RtStatusLbl.TabIndex = 3;
         this.RtStatusLbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // waitPic
         // 
         this.waitPic.Image = global::MelnoTia.Properties.Resources.run3;
         this.waitPic.Location = new System.Drawing.Point(269, 43);
         this.waitPic.Name = "waitPic";
         this.waitPic.Size = new System.Drawing.Size(45, 45);
         this.waitPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
         this.waitPic.TabIndex = 4;
         this.waitPic.TabStop = false;
         this.waitPic.Visible = false;
         // 
         // VersionCheckPage
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.Transparent;
         this.Controls.Add(this.waitPic);
         this.Controls.Add(this.RtStatusLbl);
         this.Controls.Add(this.MainMsgLbl);
         this.Controls.Add(this.CurrentVerLbl);
         this.Name = "VersionCheckPage";
         this.Size = new System.Drawing.Size(580, 250);
         this.Load += new System.EventHandler(this.VersionCheckPage_Load);
         ((System.ComponentModel.ISupportInitialize)(this.waitPic)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion

      private System.Windows.Forms.Label CurrentVerLbl;
      private System.Windows.Forms.Label MainMsgLbl;
      private System.Windows.Forms.Label RtStatusLbl;
      private System.Windows.Forms.PictureBox waitPic;
   }
}
