/*
 * Hosts the firmware-update wizard. The form creates the shared cData and cUpdaterFunc, which each
 * page reads through its public fields. Pages are shown one at a time in pnlPage, and the form
 * offers small setters that let the pages drive the Start, Next and Cancel buttons. Which page is
 * current is judged only by which page fields are non-null, and the Next and Start handlers route
 * clicks by that state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelnoTia
{
    /// <summary>
    /// Main form of the firmware-update wizard: a title, the current page, and the Start, Next and
    /// Cancel buttons that the pages drive. The welcome page comes first; Next shows the
    /// version-check page, whose Start button retries, then the install page, whose Start button
    /// begins the update and whose Next button finishes.
    /// </summary>
    public class frmMelnoTia : Form
    {
        public cData gData;
        public cUpdaterFunc Updater;
        private Label lblTitle;
        private Panel pnlPage;
        private Button btnStart;
        private Button btnNext;
        private Button btnCancel;
        private VersionCheckPage versionCheckPage;
        private UpdatePage updatePage;

        public frmMelnoTia()
        {
            gData = new cData();
            Updater = new cUpdaterFunc(gData);
            InitializeComponent();
            this.Text = gData.strAppCaption;
            btnNext.Text = gData.strOk;
            btnCancel.Text = gData.strCancel;
            // The pages take the form by ref, and this cannot be passed by ref, so a local copy is
            // used.
            frmMelnoTia parent = this;
            pnlPage.Controls.Add(new WelcomePage(ref parent));
            StartBtnVisible(false);
            NextBtnEnable(true);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.pnlPage = new Panel();
            this.btnStart = new Button();
            this.btnNext = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblTitle.Font = new Font("Arial", 14F, FontStyle.Bold);
            this.lblTitle.Location = new Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(580, 30);
            this.pnlPage.Location = new Point(12, 45);
            this.pnlPage.Name = "pnlPage";
            this.pnlPage.Size = new Size(580, 250);
            this.btnStart.Location = new Point(192, 310);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new Size(180, 30);
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            this.btnNext.Location = new Point(382, 310);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(100, 30);
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnCancel.Location = new Point(492, 310);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 30);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(604, 352);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlPage);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmMelnoTia";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        public void SetTitleText(string strTitle) { lblTitle.Text = strTitle; }
        public void NextBtnEnable(bool bEnable) { btnNext.Enabled = bEnable; }
        public void NextBtnVisible(bool bVisible) { btnNext.Visible = bVisible; }
        public void NextBtnSetFocus() { btnNext.Focus(); }
        public void NextBtnCaption(string strCaption) { btnNext.Text = strCaption; }
        public void StartBtnEnable(bool bEnable) { btnStart.Enabled = bEnable; }
        public void StartBtnVisible(bool bVisible) { btnStart.Visible = bVisible; }
        public void StartBtnSetFocus() { btnStart.Focus(); }
        public void StartBtnCaption(string strCaption) { btnStart.Text = strCaption; }
        public void CancelBtnEnable(bool bEnable) { btnCancel.Enabled = bEnable; }
        public void CancelBtnSetFocus() { btnCancel.Focus(); }

        private void btnNext_Click(object sender, EventArgs e)
        {
            frmMelnoTia parent = this;
            // updatePage is tested first because versionCheckPage stays set after the wizard moves
            // on.
            if (updatePage != null)
            {
                Close(); // Finish
                return;
            }
            if (versionCheckPage != null)
            {
                updatePage = new UpdatePage(ref parent);
                ShowPage(updatePage);
                return;
            }
            versionCheckPage = new VersionCheckPage(ref parent);
            ShowPage(versionCheckPage);
            // The version check starts as soon as the page is shown, with no Start press needed.
            versionCheckPage.TriggerGetVersion();
        }

        private void ShowPage(UserControl page)
        {
            // Clear takes the old page out of the panel but does not dispose it.
            pnlPage.Controls.Clear();
            pnlPage.Controls.Add(page);
            // Forces the page and its child controls to be created now.
            page.CreateControl();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Start is hidden on the welcome page, so a click can reach the else branch only after
            // versionCheckPage is set.
            if (updatePage != null)
                updatePage.ParentStartBtnHandler();
            else
                versionCheckPage.ParentStartBtnHandler();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // UpdatePage disables Cancel while an update runs, so this cannot close the form in
            // the middle of one.
            Close();
        }
    }
}
