using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ITInfrastructure
{
    public class frmCompany : Form
    {
        /// <summary>
        /// Form that opened this one; it is shown again when this form closes.
        /// </summary>
        private frmMainForm originalForm;
        /// <summary>
        /// logo holds the CmpLogo path read from the first row, or an empty string when the table
        /// has no rows; appState keeps the last mode passed to SetAppState.
        /// </summary>
        private string logo, appState;
        private System.Data.OleDb.OleDbConnection companyConnection;
        private System.Data.OleDb.OleDbCommand companyCommand;
        private System.Data.OleDb.OleDbDataAdapter companyAdapter;
        private System.Data.DataTable companyTable;
        /// <summary>
        /// Shared position tracker for every control bound to companyTable; btnSave_Click uses it
        /// to commit typed text into the DataRow before writing to the database.
        /// </summary>
        private CurrencyManager companyManager;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private TextBox txtLogoPath;
        private TextBox txtCmpName;
        private TextBox txtCompAddress;
        private TextBox txtCompCity;
        private TextBox txtCmpState;
        private TextBox txtCmpCountry;
        private TextBox txtCmpZip;
        private PictureBox picLogo;
        private GroupBox groupBox1;
        private Button btnLogo;
        private Button btnExit;
        private Button btnEdit;
        private Button btnSave;
        private Label label8;
        private OpenFileDialog dlgOpenLogo;
        private Button btnHelp;
        private GroupBox groupBox2;
        private MaskedTextBox txtPhone;
        private TextBox txtEmail;
        private Label label10;
        private Label label9;
        private readonly System.ComponentModel.IContainer components = null;

        public frmCompany(frmMainForm incomingForm)
        {
            InitializeComponent();
            originalForm = incomingForm;
        }

        /// <summary>
        /// ConnectToCmpy must run before SetAppState or any button handler, because it creates the
        /// adapter, table and currency manager those handlers use.
        /// </summary>
        private void frmCompany_Load(object sender, EventArgs e)
        {
            ConnectToCmpy();
            SetAppState("view");
        }

        /// <summary>
        /// Opens the Access database in the Database folder under the startup path, reads every row
        /// of tblCompanyinformation, binds nine controls to its columns and shows the logo. The
        /// connection is opened explicitly and stays open until DisposeTableObjects, since Fill
        /// leaves an already open connection open.
        /// </summary>
        private void ConnectToCmpy()
        {
            label8.Text = "View / Edit \nyour company information";
            companyConnection = new
                System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source =" + Application.StartupPath +
            "\\Database\\ITConstructor.mdb");
            companyCommand = new
                System.Data.OleDb.OleDbCommand("SELECT * FROM tblCompanyinformation ", companyConnection);
            companyConnection.Open();
            companyAdapter = new System.Data.OleDb.OleDbDataAdapter();
            companyTable = new System.Data.DataTable();
            companyAdapter.SelectCommand = companyCommand;
            companyAdapter.Fill(companyTable);

            // Each control gets one Text binding; running this method a second time on the same
            // form would add a duplicate Text binding, which WinForms rejects with an exception.
            txtLogoPath.DataBindings.Add("Text", companyTable, "CmpLogo");
            txtCmpName.DataBindings.Add("Text", companyTable, "CmpName");
            txtCompAddress.DataBindings.Add("Text", companyTable, "CmpAddress");
            txtCompCity.DataBindings.Add("Text", companyTable, "CmpCity");
            txtCmpState.DataBindings.Add("Text", companyTable, "CmpState");
            txtCmpCountry.DataBindings.Add("Text", companyTable, "CmpCountry");
            txtCmpZip.DataBindings.Add("Text", companyTable, "CmpZip");
            txtPhone.DataBindings.Add("Text", companyTable, "CmpPhone");
            txtEmail.DataBindings.Add("Text", companyTable, "CmpEmail");
            companyManager = (CurrencyManager)BindingContext[companyTable];
            logo = companyTable.Rows.Count > 0 ? companyTable.Rows[0]["CmpLogo"].ToString() : "";
            ShowPhoto();
        }

        /// <summary>
        /// Always reads row 0 rather than the current binding position, so with several rows the
        /// picture shows the first row's logo.
        /// </summary>
        private void ShowPhoto()
        {
            logo = companyTable.Rows.Count > 0 ? companyTable.Rows[0]["CmpLogo"].ToString() : "";
            if (!logo.Equals(""))
            {
                try
                {
                    // The old image is disposed only after the new file loads, so a failed load
                    // keeps the previous picture. Image.FromFile keeps the file locked until its
                    // image is disposed.
                    Image shownLogo = picLogo.Image;
                    picLogo.Image = Image.FromFile(logo);
                    if (shownLogo != null) shownLogo.Dispose();
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "Error Loading Logo", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
            else
            { picLogo.Image = null; }
        }

        /// <summary>
        /// Called from FormClosing; disposing the connection also closes it.
        /// </summary>
        private void DisposeTableObjects()
        {
            companyAdapter.Dispose();
            companyTable.Dispose();
            companyCommand.Dispose();
            companyConnection.Dispose();
        }


        /// <summary>
        /// EndCurrentEdit moves pending text-box values into the DataRow. The command builder then
        /// generates INSERT, UPDATE and DELETE commands from the adapter's SELECT. The UPDATE needs
        /// a primary key or unique column in that result. Update writes only changed rows, and the
        /// form then refreshes the logo and returns to view mode.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            companyManager.EndCurrentEdit();
            System.Threading.Thread.Sleep(200);
            System.Data.OleDb.OleDbCommandBuilder updateCmdCompanyBuilder
                = new System.Data.OleDb.OleDbCommandBuilder(companyAdapter);
            companyAdapter.Update(companyTable);
            System.Threading.Thread.Sleep(200);
            updateCmdCompanyBuilder.Dispose();
            ShowPhoto();
            SetAppState("view");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Releases the data objects and shows the calling form again, whether the user closed the
        /// form with Exit or the title bar.
        /// </summary>
        private void frmCompany_FormClosing(object sender, FormClosingEventArgs e)
        {
            DisposeTableObjects();
            originalForm.Show();
        }

        /// <summary>
        /// WriteValue pushes the chosen path into the row at once. Save is enabled before
        /// PerformClick because PerformClick raises Click only on an enabled button, so the new
        /// path is saved straight away.
        /// </summary>
        private void btnLogo_Click(object sender, EventArgs e)
        {
            if (dlgOpenLogo.ShowDialog() == DialogResult.OK)
            {
                txtLogoPath.Text = dlgOpenLogo.FileName;
                txtLogoPath.DataBindings["Text"].WriteValue();
                System.Threading.Thread.Sleep(200);
                SetAppState("edit");
                btnSave.PerformClick();
                ShowPhoto();
                SetAppState("view");
            }
        }

        /// <summary>
        /// Only "view" and "edit" change the controls; any other string just sets appState. The
        /// logo path stays read-only in edit mode, so it changes only through the Logo button. Exit
        /// is disabled while editing, so leaving with Exit requires Save.
        /// </summary>
        private void SetAppState(string AppState)
        {
            appState = AppState;
            switch (appState)
            {
                case "view":
                    btnSave.Enabled = false;
                    btnEdit.Enabled = true;
                    btnExit.Enabled = true;
                    txtCmpName.ReadOnly = true;
                    txtCompAddress.ReadOnly = true;
                    txtCompCity.ReadOnly = true;
                    txtCmpState.ReadOnly = true;
                    txtCmpCountry.ReadOnly = true;
                    txtCmpZip.ReadOnly = true;
                    txtPhone.ReadOnly = true;
                    txtEmail.ReadOnly = true;
                    txtLogoPath.ReadOnly = true;
                    break;
                case "edit":
                    btnSave.Enabled = true;
                    btnEdit.Enabled = false;
                    btnExit.Enabled = false;
                    txtCmpName.ReadOnly = false;
                    txtCompAddress.ReadOnly = false;
                    txtCompCity.ReadOnly = false;
                    txtCmpState.ReadOnly = false;
                    txtCmpCountry.ReadOnly = false;
                    txtCmpZip.ReadOnly = false;
                    txtPhone.ReadOnly = false;
                    txtEmail.ReadOnly = false;
                    break;
            }
        }

        /// <summary>
        /// Paints a light green to sky blue gradient at 70 degrees across the client area. If
        /// building the brush throws, for example on an empty rectangle, the form invalidates
        /// itself so it paints again later.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            try
            {
                Rectangle rect = this.ClientRectangle;
                using (System.Drawing.Drawing2D.LinearGradientBrush brsh =
                    new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.LightGreen, Color.LightSkyBlue, 70f))
                    e.Graphics.FillRectangle(brsh, rect);
            }
            catch (System.Exception)
            {
                Invalidate();
            }
        }

        private void frmCompany_Resize(object sender, EventArgs e)
        { Validate(); }

        /// <summary>
        /// Unlocks the fields and puts the cursor in the company name box.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            SetAppState("edit");
            txtCmpName.Focus();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens Infrastructure.chm from the Help folder under the startup path.
            Help.ShowHelp(this, Application.StartupPath + "\\Help\\" + "Infrastructure.chm");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the phone box uses the mask (999) 000-0000 and the logo dialog lists
        /// only .jpg files. Load, FormClosing, Resize and the five button handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompany));
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.txtLogoPath = new TextBox();
            this.txtCmpName = new TextBox();
            this.txtCompAddress = new TextBox();
            this.txtCompCity = new TextBox();
            this.txtCmpState = new TextBox();
            this.txtCmpCountry = new TextBox();
            this.txtCmpZip = new TextBox();
            this.picLogo = new PictureBox();
            this.groupBox1 = new GroupBox();
            this.btnHelp = new Button();
            this.btnLogo = new Button();
            this.btnExit = new Button();
            this.btnEdit = new Button();
            this.btnSave = new Button();
            this.label8 = new Label();
            this.dlgOpenLogo = new OpenFileDialog();
            this.groupBox2 = new GroupBox();
            this.txtPhone = new MaskedTextBox();
            this.txtEmail = new TextBox();
            this.label10 = new Label();
            this.label9 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(9, 226);
            this.label1.Name = "label1";
            this.label1.Size = new Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Logo Pagh:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(6, 39);
            this.label2.Name = "label2";
            this.label2.Size = new Size(85, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Company Name:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(9, 98);
            this.label3.Name = "label3";
            this.label3.Size = new Size(48, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Address:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(9, 124);
            this.label4.Name = "label4";
            this.label4.Size = new Size(27, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "City:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(224, 124);
            this.label5.Name = "label5";
            this.label5.Size = new Size(35, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "State:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Location = new Point(9, 151);
            this.label6.Name = "label6";
            this.label6.Size = new Size(46, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Country:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Location = new Point(224, 151);
            this.label7.Name = "label7";
            this.label7.Size = new Size(22, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Zip";
            // 
            // txtLogoPath
            // 
            this.txtLogoPath.BackColor = Color.FromArgb(192, 255, 255);
            this.txtLogoPath.Location = new Point(97, 223);
            this.txtLogoPath.Name = "txtLogoPath";
            this.txtLogoPath.Size = new Size(268, 20);
            this.txtLogoPath.TabIndex = 6;
            // 
            // txtCmpName
            // 
            this.txtCmpName.BackColor = Color.FromArgb(192, 255, 255);
            this.txtCmpName.Location = new Point(97, 69);
            this.txtCmpName.Name = "txtCmpName";
            this.txtCmpName.Size = new Size(208, 20);
            this.txtCmpName.TabIndex = 0;
            // 
            // txtCompAddress
            // 
            this.txtCompAddress.BackColor = Color.FromArgb(192, 255, 255);
            this.txtCompAddress.Location = new Point(97, 95);
            this.txtCompAddress.Name = "txtCompAddress";
            this.txtCompAddress.Size = new Size(208, 20);
            this.txtCompAddress.TabIndex = 1;
            // 
            // txtCompCity
            // 
            this.txtCompCity.BackColor = Color.FromArgb(192, 255, 255);
            this.txtCompCity.Location = new Point(97, 121);
            this.txtCompCity.Name = "txtCompCity";
            this.txtCompCity.Size = new Size(100, 20);
            this.txtCompCity.TabIndex = 2;
            // 
            // txtCmpState
            // 
            this.txtCmpState.BackColor = Color.FromArgb(192, 255, 255);
            this.txtCmpState.Location = new Point(265, 121);
            this.txtCmpState.MaxLength = 2;
            this.txtCmpState.Name = "txtCmpState";
            this.txtCmpState.Size = new Size(40, 20);
            this.txtCmpState.TabIndex = 3;
            // 
            // txtCmpCountry
            // 
            this.txtCmpCountry.BackColor = Color.FromArgb(192, 255, 255);
            this.txtCmpCountry.Location = new Point(97, 148);
            this.txtCmpCountry.Name = "txtCmpCountry";
            this.txtCmpCountry.Size = new Size(100, 20);
            this.txtCmpCountry.TabIndex = 4;
            // 
            // txtCmpZip
            // 
            this.txtCmpZip.BackColor = Color.FromArgb(192, 255, 255);
            this.txtCmpZip.Location = new Point(265, 148);
            this.txtCmpZip.Name = "txtCmpZip";
            this.txtCmpZip.Size = new Size(100, 20);
            this.txtCmpZip.TabIndex = 5;
            // 
            // picLogo
            // 
            this.picLogo.Location = new Point(324, 16);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new Size(118, 89);
            this.picLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.picLogo.TabIndex = 14;
            this.picLogo.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.LightSteelBlue;
            this.groupBox1.Controls.Add(this.btnHelp);
            this.groupBox1.Controls.Add(this.btnLogo);
            this.groupBox1.Controls.Add(this.btnExit);
            this.groupBox1.Controls.Add(this.btnEdit);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = Color.Blue;
            this.groupBox1.Location = new Point(2, 257);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(459, 60);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Controls";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new Point(340, 19);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(75, 28);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Text = "&Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // btnLogo
            // 
            this.btnLogo.Location = new Point(178, 19);
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.Size = new Size(75, 28);
            this.btnLogo.TabIndex = 3;
            this.btnLogo.Text = "&Logo";
            this.btnLogo.UseVisualStyleBackColor = true;
            this.btnLogo.Click += new EventHandler(this.btnLogo_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new Point(259, 19);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(75, 28);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "E&xit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new Point(97, 19);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(75, 28);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "E&dit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(13, 19);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 28);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(6, 16);
            this.label8.Name = "label8";
            this.label8.Size = new Size(41, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "label8";
            // 
            // dlgOpenLogo
            // 
            this.dlgOpenLogo.DefaultExt = "jpg";
            this.dlgOpenLogo.Filter = "Photos (*.jpg)|*.jpg";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = Color.LightSkyBlue;
            this.groupBox2.Controls.Add(this.txtPhone);
            this.groupBox2.Controls.Add(this.txtEmail);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.picLogo);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtCmpZip);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtCmpCountry);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtCmpState);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtCompCity);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtCompAddress);
            this.groupBox2.Controls.Add(this.txtLogoPath);
            this.groupBox2.Controls.Add(this.txtCmpName);
            this.groupBox2.Location = new Point(2, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(459, 249);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            // 
            // txtPhone
            // 
            this.txtPhone.BackColor = Color.FromArgb(192, 255, 255);
            this.txtPhone.Location = new Point(97, 174);
            this.txtPhone.Mask = "(999) 000-0000";
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new Size(268, 20);
            this.txtPhone.TabIndex = 21;
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = Color.FromArgb(192, 255, 255);
            this.txtEmail.Location = new Point(97, 200);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(268, 20);
            this.txtEmail.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(9, 203);
            this.label10.Name = "label10";
            this.label10.Size = new Size(35, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "Email:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(9, 181);
            this.label9.Name = "label9";
            this.label9.Size = new Size(41, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Phone:";
            // 
            // frmCompany
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(465, 319);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCompany";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Company Information";
            this.FormClosing += new FormClosingEventHandler(this.frmCompany_FormClosing);
            this.Load += new EventHandler(this.frmCompany_Load);
            this.Resize += new EventHandler(this.frmCompany_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
