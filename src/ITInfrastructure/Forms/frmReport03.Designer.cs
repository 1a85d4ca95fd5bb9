namespace ITInfrastructure 
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class frmReport03 
    {
        private IContainer components = null;
        private Button btnBalanceReport;
        private Button btnBalReport;
        private PrintDialog printDialog1;
        private PrintPreviewDialog printPreviewDialog1;
        private Button btnExcel;
        private CheckBox chkSortByDate;
        private DateTimePicker dateTimeFrom;
        private DateTimePicker dateTimeTo;
        private Label lblFrom;
        private Label lblTo;
        private Button btnBalanceSummary;
        private Button btnExit;
        private Button btnFolders;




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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReport03));
            this.btnBalanceReport = new System.Windows.Forms.Button();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.btnBalReport = new System.Windows.Forms.Button();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.btnExcel = new System.Windows.Forms.Button();
            this.chkSortByDate = new System.Windows.Forms.CheckBox();
            this.dateTimeFrom = new System.Windows.Forms.DateTimePicker();
            this.dateTimeTo = new System.Windows.Forms.DateTimePicker();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.btnBalanceSummary = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnFolders = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnBalanceReport
            // 
            this.btnBalanceReport.Location = new System.Drawing.Point(496, 52);
            this.btnBalanceReport.Name = "btnBalanceReport";
            this.btnBalanceReport.Size = new System.Drawing.Size(104, 23);
            this.btnBalanceReport.TabIndex = 0;
            this.btnBalanceReport.Text = "Balance Report";
            this.btnBalanceReport.UseVisualStyleBackColor = true;
            this.btnBalanceReport.Visible = false;
            this.btnBalanceReport.Click += new System.EventHandler(this.btnBalanceReport_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.AllowCurrentPage = true;
            this.printDialog1.AllowSomePages = true;
            this.printDialog1.UseEXDialog = true;
            // 
            // btnBalReport
            // 
            this.btnBalReport.Location = new System.Drawing.Point(525, 102);
            this.btnBalReport.Name = "btnBalReport";
            this.btnBalReport.Size = new System.Drawing.Size(75, 23);
            this.btnBalReport.TabIndex = 3;
            this.btnBalReport.Text = "Balance";
            this.btnBalReport.UseVisualStyleBackColor = true;
            this.btnBalReport.Visible = false;
            this.btnBalReport.Click += new System.EventHandler(this.btnBalReport_Click);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(484, 131);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(116, 23);
            this.btnExcel.TabIndex = 4;
            this.btnExcel.Text = "Purchase to Sales";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // chkSortByDate
            // 
            this.chkSortByDate.AutoSize = true;
            this.chkSortByDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSortByDate.Location = new System.Drawing.Point(42, 23);
            this.chkSortByDate.Name = "chkSortByDate";
            this.chkSortByDate.Size = new System.Drawing.Size(105, 20);
            this.chkSortByDate.TabIndex = 5;
            this.chkSortByDate.Text = "Sort By Date:";
            this.chkSortByDate.UseVisualStyleBackColor = true;
            this.chkSortByDate.CheckStateChanged += new System.EventHandler(this.chkSortByDate_CheckStateChanged);
            // 
            // dateTimeFrom
            // 
            this.dateTimeFrom.Location = new System.Drawing.Point(42, 77);
            this.dateTimeFrom.Name = "dateTimeFrom";
            this.dateTimeFrom.Size = new System.Drawing.Size(200, 20);
            this.dateTimeFrom.TabIndex = 6;
            // 
            // dateTimeTo
            // 
            this.dateTimeTo.Location = new System.Drawing.Point(42, 130);
            this.dateTimeTo.Name = "dateTimeTo";
            this.dateTimeTo.Size = new System.Drawing.Size(200, 20);
            this.dateTimeTo.TabIndex = 7;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new System.Drawing.Point(39, 52);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(74, 16);
            this.lblFrom.TabIndex = 8;
            this.lblFrom.Text = "From Date:";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new System.Drawing.Point(39, 109);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(60, 16);
            this.lblTo.TabIndex = 9;
            this.lblTo.Text = "To Date:";
            // 
            // btnBalanceSummary
            // 
            this.btnBalanceSummary.Location = new System.Drawing.Point(484, 160);
            this.btnBalanceSummary.Name = "btnBalanceSummary";
            this.btnBalanceSummary.Size = new System.Drawing.Size(116, 23);
            this.btnBalanceSummary.TabIndex = 10;
            this.btnBalanceSummary.Text = "Balance Summary";
            this.btnBalanceSummary.UseVisualStyleBackColor = true;
            this.btnBalanceSummary.Click += new System.EventHandler(this.btnBalanceSummary_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(566, 12);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "Close";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnFolders
            // 
            this.btnFolders.Location = new System.Drawing.Point(484, 189);
            this.btnFolders.Name = "btnFolders";
            this.btnFolders.Size = new System.Drawing.Size(116, 23);
            this.btnFolders.TabIndex = 12;
            this.btnFolders.Text = "View Data";
            this.btnFolders.UseVisualStyleBackColor = true;
            this.btnFolders.Click += new System.EventHandler(this.btnFolders_Click);
            // 
            // frmReport03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(653, 246);
            this.Controls.Add(this.btnFolders);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnBalanceSummary);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.dateTimeTo);
            this.Controls.Add(this.dateTimeFrom);
            this.Controls.Add(this.chkSortByDate);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnBalReport);
            this.Controls.Add(this.btnBalanceReport);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReport03";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Balance Summary - Purchase to Sales";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Report03_FormClosing);
            this.Load += new System.EventHandler(this.Report03_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

 
    }
}
