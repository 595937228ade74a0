/*
 * Shows a small fixed dialog that asks for a numeric password of up to ten digits and checks it
 * against a value built from the current local date and hour. The constructor gathers the form's
 * leaf controls and passes them to PelnoRio_Data_Process.Getstrings, then sets the title and
 * button captions with English fallbacks. The OK button and the Enter key both run btnOk_Click,
 * which parses the text and calls ComparePassword. On a match it sets the static strPwdvalidate to
 * "Pass" and closes, so callers can read that field after the dialog is gone. The counter i, reset
 * on Load, closes the form after a second wrong attempt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using PelnoRio_Logic_Layer;

namespace RaldeNor 
{
    public class frmPassword : Form
    {
        /// <summary>
        /// Shared by all instances. Only btnOk_Click writes it in this class, setting it to "Pass"
        /// when a correct password is entered, so a value set by an earlier showing is still there
        /// later.
        /// </summary>
        public static string strPwdvalidate = "";     
        private System.ComponentModel.IContainer components = null;

        public frmPassword()
        {
            
            InitializeComponent();
            // Only controls without children end up in the list (see CollectControlID). The list
            // goes to Getstrings before the explicit captions below, so those later assignments
            // win for the title and both buttons.
            List<Control> controlArray = new List<Control>();
            foreach (Control control in this.Controls)
                CollectControlID(control, ref controlArray);

            PelnoRio_Data_Process.Getstrings(ref controlArray);
            
            string Title = PelnoRio_Data_Process.GetIndividualString("frmTitle");

            // An empty lookup result falls back to a built-in English caption. The OK and Cancel
            // buttons use the same pattern.
            if (Title.Length != 0)
                this.Text = Title;
            else
                this.Text = "VCI WiFi Setup Wizard";    
        
            string strOk = PelnoRio_Data_Process.GetIndividualString("btnOk");
            if (strOk != string.Empty)
                btnOk.Text = strOk;
            else
                btnOk.Text = "OK";

            string strCancel = PelnoRio_Data_Process.GetIndividualString("btnCancel");
            if (strCancel != string.Empty)
                btnCancel.Text = strCancel;
            else
                btnCancel.Text = "Cancel";
        }

        /// <summary>
        /// Counts OK attempts, including Enter presses, since the form loaded. btnOk_Click closes
        /// the form on a wrong password once this reaches 2.
        /// </summary>
        int i;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPassword));
            this.lblPwd = new System.Windows.Forms.Label();
            this.txtpassword = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPwd
            // 
            this.lblPwd.BackColor = System.Drawing.Color.Transparent;
            this.lblPwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPwd.Location = new System.Drawing.Point(34, 29);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(93, 20);
            this.lblPwd.TabIndex = 0;
            this.lblPwd.Text = "Enter Password :";
            this.lblPwd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtpassword
            // 
            this.txtpassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpassword.Location = new System.Drawing.Point(128, 29);
            this.txtpassword.MaxLength = 10;
            this.txtpassword.Name = "txtpassword";
            this.txtpassword.PasswordChar = '*';
            this.txtpassword.Size = new System.Drawing.Size(118, 20);
            this.txtpassword.TabIndex = 1;
            this.txtpassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbpassword_KeyDown);
            this.txtpassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbpassword_KeyPress);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(52, 73);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(156, 73);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::RaldeNor.Properties.Resources.Background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(292, 122);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtpassword);
            this.Controls.Add(this.lblPwd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPassword";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmPassword_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Walks the tree depth first. A control that has children is not added itself, only its
        /// descendants that have none, so a panel never appears in the list but the buttons inside
        /// it do.
        /// </summary>
        public void CollectControlID(Control Control, ref  List<Control> controlArray)
        {
            if (Control.Controls.Count != 0)
            {
                foreach (Control c in Control.Controls)
                    CollectControlID(c, ref controlArray);
            }
            else
            {
                controlArray.Add(Control);
            }
        }

        /// <summary>
        /// The setter writes to Form.ActiveForm, the application's currently active form, which is
        /// not necessarily this dialog.
        /// </summary>
        public string WiFiSetupWizard
        {
            get { return strTitle; }
            set { strTitle = value; ActiveForm.Text = value; }
        }

        /// <summary>
        /// Despite the name, the setter replaces the prompt label's text, not the typed password.
        /// </summary>
        public string Password
        {
            get { return strPwd; }
            set { strPwd = value; lblPwd.Text = value; }
        }

        public string BtnOk
        {
            get { return strOk; }
            set { strOk = value; btnOk.Text = value; }
        }

        public string BtnCancel
        {
            get { return strCancel; }
            set { strCancel = value; btnCancel.Text = value; }
        }

        public string InvalidPwd
        {
            get { return strInvalid; }
            set { strInvalid = value; }
        }

        /// <summary>
        /// Setting this also replaces the form's title bar text.
        /// </summary>
        public string MsgTitle
        {
            get { return strMsgTitle; }
            set { strMsgTitle = value;this.Text = strMsgTitle; }
        }
        
       
        string strTitle;
        string strPwd;
        string strOk;
        string strCancel;
        string strInvalid;
        string strMsgTitle;

        private Label lblPwd;
        private TextBox txtpassword; 
        private Button btnOk;
        private Button btnCancel;      

        private void frmPassword_Load(object sender, EventArgs e)
        {
            // Resets the attempt counter and clears the input when the form loads.
            i = 0;
            txtpassword.Text = "";          
        }

        private void tbpassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar) || (e.KeyChar == Convert.ToChar(Keys.Back))))
                e.Handled = true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The counter goes up before validation, so an empty submit also uses an attempt. For
            // example, an empty submit followed by one wrong entry closes the form.
            i++;
            bool statusok = false;
            try
            {
                if (!(txtpassword.Text.Equals("")))
                {
                    // If the conversion or the comparison throws, control goes to the catch, which
                    // shows the same invalid-password message but does not close the form.
                    statusok = ComparePassword(Convert.ToDouble(txtpassword.Text));
                    if (statusok)
                    {
                        strPwdvalidate = "Pass";
                        this.Close();
                    }
                    else
                    {
                        PelnoRio_Common.ErrorMsg("ErrorMsg_InvalidPwd", "The password is invalid.");
                        MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtpassword.Text = "";
                        // For example, the first wrong entry makes i 1 and leaves the form open.
                        // The second makes i 2 and closes the form with strPwdvalidate unchanged.
                        if (i >= 2)
                            this.Close();
                    }
                }
                else
                {
                    PelnoRio_Common.ErrorMsg("ErrorMsg_InvalidPwd", "The password is invalid.");
                    MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtpassword.Text = "";
                    
                }
            }
            catch (Exception Ex)
            {
                PelnoRio_ErrorLog.WriteErrorLog(Ex);
                PelnoRio_Common.ErrorMsg("ErrorMsg_InvalidPwd", "The password is invalid.");
                MessageBox.Show(MVCI_Error.ErrorMsg, MVCI_Error.ErrorMsgTiltle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtpassword.Text = "";
            }
        }

        /// <summary>
        /// Builds the hour's key from local time by joining the year, two-digit month, two-digit
        /// day and two-digit hour into a ten-digit number n of the form YYYYMMDDHH. The expected
        /// password is (9999999999 - n - 1) XOR n, so it changes every hour and only matches for
        /// the hour in which OK is clicked. The parsed double is compared numerically with the
        /// Int64, so leading zeros in the input make no difference.
        /// </summary>
        public bool ComparePassword(double password)
        {
            Int64 defaultpassword;
            string strdate = "";           
            strdate = DateTime.Now.Year.ToString() + string.Format("{0:00}", DateTime.Now.Month) + string.Format("{0:00}", DateTime.Now.Day) + string.Format("{0:00}", DateTime.Now.Hour) ;
            defaultpassword = 9999999999 - Convert.ToInt64(strdate) - 1;           
            defaultpassword = defaultpassword ^ Convert.ToInt64(strdate);
            if (password == defaultpassword)
                 return true;
            else
                return false;           
        }


        /// <summary>
        /// This method is used to Close the Form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter submits through the same handler as the OK button, so each Enter press also counts
        /// as an attempt.
        /// </summary>
        private void tbpassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnOk_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens the given path under HKEY_LOCAL_MACHINE, creating it if it is absent. Returns the
        /// named value as a string, or null when that value does not exist. The using block
        /// disposes the key on both return paths.
        /// </summary>
        public string LoadOSResource(string KeyName)
        {
            string UnicodePath = @"SYSTEM\ControlSet001\Control\Nls\Language";
            RegistryKey key = Registry.LocalMachine.OpenSubKey(UnicodePath);
            if (key == null)
            {
                key = Registry.LocalMachine.CreateSubKey(UnicodePath);
            }
            using (key)
            if (key.GetValue(KeyName) != null)
                return key.GetValue(KeyName).ToString();
            return null;
        }
    }
    }
