/*
 * Serves as the reports menu, opened from the main form, which stays hidden while this window is
 * up. The main form is shown again whenever this window closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ITInfrastructure
{
    public class frmReports : Form
    {
        private frmMainForm originalForm;
        private Button btnReport03;
        private Button btnExit;
        private readonly System.ComponentModel.IContainer components = null;

        public frmReports(frmMainForm incomingForm)
        {
            InitializeComponent();
            // This reference is kept so that the FormClosing handler can bring the main form back.
            originalForm = incomingForm;
        }

        private void btnReport03_Click(object sender, EventArgs e)
        {
            new frmReport03(this).Show();
            Hide();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmReports_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs for the Close button and for the title-bar close alike.
            originalForm.Show();
        }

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
            this.btnReport03 = new Button();
            this.btnExit = new Button();
            this.SuspendLayout();
            // 
            // btnReport03
            // 
            this.btnReport03.Location = new Point(12, 12);
            this.btnReport03.Name = "btnReport03";
            this.btnReport03.Size = new Size(250, 28);
            this.btnReport03.TabIndex = 0;
            this.btnReport03.Text = "Balance Summary - Purchase to Sales";
            this.btnReport03.UseVisualStyleBackColor = true;
            this.btnReport03.Click += new EventHandler(this.btnReport03_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new Point(268, 12);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(75, 28);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Close";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // frmReports
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.ClientSize = new Size(355, 52);
            this.Controls.Add(this.btnReport03);
            this.Controls.Add(this.btnExit);
            this.Name = "frmReports";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Reports";
            this.FormClosing += new FormClosingEventHandler(this.frmReports_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
