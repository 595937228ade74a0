/*
 * Error dialog that fills its labels from the caller's heading, description and code, logs the
 * error and shows itself from the constructor. Closing it looks up the parent form by name and
 * shows it again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PelnoRio_Logic_Layer;

namespace RaldeNor
{
    /// <summary>
    /// Shows an error with its heading, description and code. Its callers hide their own form
    /// right after creating it, so it shows itself; closing it shows the parent form again.
    /// </summary>
    public class frmError : Form
    {
        /// <summary>
        /// Matched against Form.Name in Application.OpenForms when this form closes.
        /// </summary>
        private readonly string strParentFormName;
        private Label lblHeading;
        private Label lblDescription;
        private Label lblErrorCode;
        private Label lblErrorCodeValue;
        private Button btnErrorOk;

        public frmError(string heading, string description, string parentFormName, string errorCode)
        {
            strParentFormName = parentFormName;
            InitializeComponent();
            // Only the code label and the OK button take text from Getstrings; heading and
            // description arrive from the caller.
            List<Control> controlArray = new List<Control> { lblErrorCode, btnErrorOk };
            PelnoRio_Data_Process.Getstrings(ref controlArray);
            this.Text = PelnoRio_Common.GetStringOrDefault("frmTitle", "VCI WiFi Setup Wizard");
            lblHeading.Text = heading;
            lblDescription.Text = description;
            lblErrorCodeValue.Text = errorCode;
            PelnoRio_ErrorLog.WriteLogMsg("Error shown : " + errorCode + " " + description);
            Show();
        }

        private void InitializeComponent()
        {
            this.lblHeading = new Label();
            this.lblDescription = new Label();
            this.lblErrorCode = new Label();
            this.lblErrorCodeValue = new Label();
            this.btnErrorOk = new Button();
            this.SuspendLayout();
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblHeading.Location = new System.Drawing.Point(12, 12);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(460, 24);
            this.lblDescription.Location = new System.Drawing.Point(12, 44);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(460, 150);
            this.lblErrorCode.Location = new System.Drawing.Point(12, 204);
            this.lblErrorCode.Name = "lblErrorCode";
            this.lblErrorCode.Size = new System.Drawing.Size(100, 20);
            this.lblErrorCode.Text = "Error Code :";
            this.lblErrorCodeValue.Location = new System.Drawing.Point(112, 204);
            this.lblErrorCodeValue.Name = "lblErrorCodeValue";
            this.lblErrorCodeValue.Size = new System.Drawing.Size(200, 20);
            this.btnErrorOk.Location = new System.Drawing.Point(372, 230);
            this.btnErrorOk.Name = "btnErrorOk";
            this.btnErrorOk.Size = new System.Drawing.Size(100, 30);
            this.btnErrorOk.Text = "OK";
            this.btnErrorOk.Click += new EventHandler(this.btnErrorOk_Click);
            this.AcceptButton = this.btnErrorOk;
            this.ClientSize = new System.Drawing.Size(484, 272);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblErrorCode);
            this.Controls.Add(this.lblErrorCodeValue);
            this.Controls.Add(this.btnErrorOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmError";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosed += new FormClosedEventHandler(this.frmError_FormClosed);
            this.ResumeLayout(false);
        }

        private void btnErrorOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmError_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form parent = Application.OpenForms[strParentFormName];
            // If no open form has that name, nothing is shown again.
            if (parent != null)
                parent.Show();
        }
    }
}
