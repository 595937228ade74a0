/*
 * A borderless, screen-centred window that shows one localized waiting message, plus two helpers
 * that read a named registry value as text. The constructor builds the label first, then fills it
 * from the resource set, using the key language prefix + "SplashMsg" and falling back to "en" if
 * nothing comes back. The helpers open a subkey under the machine-wide or current-user hive and
 * return the value's string form. They return null when the key or value is absent, and also,
 * after logging, when any exception is thrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace GarveVia
{
    public class SplashForm : Form
    {
        ErrorLog logDetails = new ErrorLog();
        public string strSplashMsg;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblSplashMsg;

        /// <summary>
        /// The setter keeps the field and the label text in step, so it can only run after
        /// InitializeComponent has created lblSplashMsg.
        /// </summary>
        public string SplashMsg
        {
            set
            {
                strSplashMsg = value;
                lblSplashMsg.Text = strSplashMsg;
            }
            get
            {
                return strSplashMsg;
            }
        }

        public SplashForm(string langPrefix)
        {
            // This must come before any SplashMsg assignment; otherwise lblSplashMsg is still null
            // and the setter throws.
            InitializeComponent();
            string defaultLanguage = "en";

            System.Resources.ResourceManager rsrcMgr = new System.Resources.ResourceManager("GarveVia.MyResource",
               System.Reflection.Assembly.GetExecutingAssembly());
            // For example, langPrefix "de" looks up "deSplashMsg". ResourceManager.GetString
            // returns null when no such name exists.
            SplashMsg = rsrcMgr.GetString(langPrefix + "SplashMsg");
             // Both null and empty count as missing, so a blank translation also falls back to the
             // English entry.
             if (SplashMsg == string.Empty || SplashMsg == null)
             {
                 SplashMsg = rsrcMgr.GetString(defaultLanguage + "SplashMsg");
             }
        }

        /// <summary>
        /// Reads from HKEY_LOCAL_MACHINE. A null result means the subkey is missing, the value is
        /// missing, or a logged failure occurred.
        /// </summary>
        public string LoadResources(string KeyName, string subKey)
        {
            try
            {
                using (RegistryKey RegKey = Registry.LocalMachine.OpenSubKey(subKey))
                if (RegKey != null)
                {
                    // A missing value is null rather than an exception, so this check keeps
                    // ToString off null. A DWORD, for example, comes back as its decimal text.
                    if (RegKey.GetValue(KeyName) != null)
                    {
                        return RegKey.GetValue(KeyName).ToString();
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (ArgumentNullException aNullExceptn)
            {
                // Every catch logs the subkey and the full exception, then returns null, exactly
                // as for a missing key. Callers cannot tell the two apart.
                logDetails.WriteLogMsg("Problem in finding key : ArgumentNullException " + subKey + "   " + aNullExceptn);
                return null;
            }
            catch (ArithmeticException anuExceptn)
            {
                logDetails.WriteLogMsg("Problem in finding key : ArithmeticException " + subKey + "   " + anuExceptn);
                return null;
            }
            catch (ObjectDisposedException oDisposeExceptn)
            {
                logDetails.WriteLogMsg("Problem in finding key : ObjectDisposedException " + subKey + "   " + oDisposeExceptn);
                return null;
            }
            catch (System.Security.SecurityException securityExceptn)
            {
                logDetails.WriteLogMsg("Problem in finding key : SecurityException " + subKey + "   " + securityExceptn);
                return null;
            }
            catch (Exception Exceptn)
            {
                logDetails.WriteLogMsg("Problem in finding key " + subKey + "   " + Exceptn);
                return null;
            }
        }

        /// <summary>
        /// Same steps and null rules as LoadResources, but reads from the HKEY_CURRENT_USER hive.
        /// </summary>
        public string LoadResources_Global(string KeyName, string subKey)
        {
            try
            {
                using (RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(subKey))
                if (RegKey != null)
                {
                    if (RegKey.GetValue(KeyName) != null)
                    {
                        return RegKey.GetValue(KeyName).ToString();
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (ArgumentNullException aNullExceptn)
            {
                logDetails.WriteLogMsg("Problem in finding key : ArgumentNullException " + subKey + "   " + aNullExceptn);
                return null;
            }
            catch (ArithmeticException anuExceptn)
            {
                logDetails.WriteLogMsg("Problem in finding key : ArithmeticException " + subKey + "   " + anuExceptn);
                return null;
            }
            catch (ObjectDisposedException oDisposeExceptn)
            {
                logDetails.WriteLogMsg("Problem in finding key : ObjectDisposedException " + subKey + "   " + oDisposeExceptn);
                return null;
            }
            catch (System.Security.SecurityException securityExceptn)
            {
                logDetails.WriteLogMsg("Problem in finding key : SecurityException " + subKey + "   " + securityExceptn);
                return null;
            }
            catch (Exception Exceptn)
            {
                logDetails.WriteLogMsg("Problem in finding key " + subKey + "   " + Exceptn);
                return null;
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the form and the label it contains.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a 344x53 client area with no border, centred on screen, holding one bold label.
        /// The constructor replaces the label's default text.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSplashMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblSplashMsg
            // 
            this.lblSplashMsg.AutoSize = true;
            this.lblSplashMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSplashMsg.Location = new System.Drawing.Point(12, 17);
            this.lblSplashMsg.Name = "lblSplashMsg";
            this.lblSplashMsg.Size = new System.Drawing.Size(264, 18);
            this.lblSplashMsg.TabIndex = 0;
            this.lblSplashMsg.Text = "Please wait...Discovering MVCI(s)";
            // 
            // SplashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(344, 53);
            this.Controls.Add(this.lblSplashMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SplashForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
