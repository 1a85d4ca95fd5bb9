/*
 * Serves as the main menu window. Each of the Company, Vendors and Reports buttons opens its
 * window, passes this form to it and then hides this one. The stock-count button checks the Item
 * ID text before passing it to StockCountings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ITInfrastructure
{
    public class frmMainForm : Form
    {
        private Button btnCompany;
        private Button btnVendors;
        private Button btnReports;
        private Button btnExit;
        private Label lblItemID;
        private TextBox txtItemID;
        private Button btnStockCount;
        private readonly System.ComponentModel.IContainer components = null;

        public frmMainForm()
        {
            InitializeComponent();
        }

        private void btnCompany_Click(object sender, EventArgs e)
        {
            new frmCompany(this).Show();
            // The form is hidden rather than closed, because closing the form given to
            // Application.Run would end the application.
            Hide();
        }

        private void btnVendors_Click(object sender, EventArgs e)
        {
            new frmVendor(this).Show();
            Hide();
        }

        private void btnReports_Click(object sender, EventArgs e)
        {
            new frmReports(this).Show();
            Hide();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // This is the form that Application.Run was given, so closing it exits the whole
            // application.
            Close();
        }

        private void btnStockCount_Click(object sender, EventArgs e)
        {
            // The check rejects input such as "" or "12a", and also values beyond the int range.
            // The parsed number is discarded, so StockCounter gets the raw text: " 42", which
            // TryParse accepts, arrives with its space.
            if (!int.TryParse(txtItemID.Text, out _))
            {
                MessageBox.Show("The Item ID must be a whole number.", "Stock Count",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Items in stock: " + new StockCountings().StockCounter(txtItemID.Text), "Stock Count");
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
            this.btnCompany = new Button();
            this.btnVendors = new Button();
            this.btnReports = new Button();
            this.btnExit = new Button();
            this.lblItemID = new Label();
            this.txtItemID = new TextBox();
            this.btnStockCount = new Button();
            this.SuspendLayout();
            // 
            // btnCompany
            // 
            this.btnCompany.Location = new Point(12, 12);
            this.btnCompany.Name = "btnCompany";
            this.btnCompany.Size = new Size(100, 28);
            this.btnCompany.TabIndex = 0;
            this.btnCompany.Text = "&Company";
            this.btnCompany.UseVisualStyleBackColor = true;
            this.btnCompany.Click += new EventHandler(this.btnCompany_Click);
            // 
            // btnVendors
            // 
            this.btnVendors.Location = new Point(118, 12);
            this.btnVendors.Name = "btnVendors";
            this.btnVendors.Size = new Size(100, 28);
            this.btnVendors.TabIndex = 1;
            this.btnVendors.Text = "&Vendors";
            this.btnVendors.UseVisualStyleBackColor = true;
            this.btnVendors.Click += new EventHandler(this.btnVendors_Click);
            // 
            // btnReports
            // 
            this.btnReports.Location = new Point(224, 12);
            this.btnReports.Name = "btnReports";
            this.btnReports.Size = new Size(100, 28);
            this.btnReports.TabIndex = 2;
            this.btnReports.Text = "&Reports";
            this.btnReports.UseVisualStyleBackColor = true;
            this.btnReports.Click += new EventHandler(this.btnReports_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new Point(330, 12);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(100, 28);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "E&xit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // lblItemID
            // 
            this.lblItemID.AutoSize = true;
            this.lblItemID.Location = new Point(12, 55);
            this.lblItemID.Name = "lblItemID";
            this.lblItemID.Size = new Size(44, 13);
            this.lblItemID.TabIndex = 4;
            this.lblItemID.Text = "Item ID:";
            // 
            // txtItemID
            // 
            this.txtItemID.Location = new Point(118, 52);
            this.txtItemID.Name = "txtItemID";
            this.txtItemID.Size = new Size(100, 20);
            this.txtItemID.TabIndex = 5;
            // 
            // btnStockCount
            // 
            this.btnStockCount.Location = new Point(224, 48);
            this.btnStockCount.Name = "btnStockCount";
            this.btnStockCount.Size = new Size(100, 28);
            this.btnStockCount.TabIndex = 6;
            this.btnStockCount.Text = "&Stock Count";
            this.btnStockCount.UseVisualStyleBackColor = true;
            this.btnStockCount.Click += new EventHandler(this.btnStockCount_Click);
            // 
            // frmMainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.ClientSize = new Size(442, 88);
            this.Controls.Add(this.btnCompany);
            this.Controls.Add(this.btnVendors);
            this.Controls.Add(this.btnReports);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblItemID);
            this.Controls.Add(this.txtItemID);
            this.Controls.Add(this.btnStockCount);
            this.Name = "frmMainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IT Infrastructure";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
