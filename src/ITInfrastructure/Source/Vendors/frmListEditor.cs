/*
 * A grid editor for one look-up table: loading reads the table's rows, ordered by the list field,
 * into a DataTable bound to the grid with the first column hidden. Add appends a row and opens its
 * list cell for typing. Save commits the typed value, deletes blank entries, writes the changes
 * through commands built from the select query, then reads the table back. Closing disposes the
 * data objects and runs the refresh callback, so the vendor form reloads its suggestions; rows not
 * saved are never written. The three subclasses differ only in table, field and callback.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace ITInfrastructure
{
    //Edits one of the vendor form's look-up lists; the vendor form's suggestions
    //for that list are refreshed when the editor closes.
    public class frmListEditor : Form
    {
        /// <summary>
        /// Joined straight into the SELECT and the blank-entry filter; the field also names the
        /// grid column that Add moves to.
        /// </summary>
        private readonly string listTableName;
        private readonly string listField;
        /// <summary>
        /// Run once, from FormClosing.
        /// </summary>
        private readonly Action refreshVendorForm;

        private OleDbConnection listConnection;
        private OleDbCommand listCommand;
        private OleDbDataAdapter listAdapter;
        private DataTable listTable;
        private DataGridView dgvList;
        private Button btnAdd;
        private Button btnSave;
        private Button btnClose;
        private readonly System.ComponentModel.IContainer components = null;

        public frmListEditor(string tableName, string field, Action refresh)
        {
            InitializeComponent();
            listTableName = tableName;
            listField = field;
            refreshVendorForm = refresh;
            // For example "State List" for frmState.
            Text = field + " List";
        }

        private void frmListEditor_Load(object sender, EventArgs e)
        {
            // The file lies under the program's folder; the connection is never opened here,
            // because the adapter's Fill and Update open and close it themselves.
            listConnection = new OleDbConnection(
                "Provider=Microsoft.Jet.OLEDB.4.0; Data Source =" + Application.StartupPath + "\\Database\\ITConstructor.mdb");
            listCommand = new OleDbCommand(
                "SELECT * FROM " + listTableName + " ORDER BY " + listField, listConnection);
            listAdapter = new OleDbDataAdapter();
            listAdapter.SelectCommand = listCommand;
            listTable = new DataTable();
            listAdapter.Fill(listTable);
            dgvList.DataSource = listTable;
            // Only the columns after the first are shown; the first is the one Save reads back
            // after adding.
            dgvList.Columns[0].Visible = false;
        }

        //Mono's grid fails on ending a row typed into its new-row line, so Add starts the entry
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The new row's columns all start null. Because AllowUserToAddRows is false, the grid
            // has no placeholder line, so its last row is this one.
            listTable.Rows.Add(listTable.NewRow());
            // The grid's generated columns take the DataTable's column names, so listField finds
            // the cell.
            dgvList.CurrentCell = dgvList.Rows[dgvList.Rows.Count - 1].Cells[listField];
            dgvList.BeginEdit(true);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvList.EndEdit();
            // Both steps are needed so a value still being typed is in the row before Select and
            // Update read the table.
            BindingContext[listTable].EndCurrentEdit();
            //blank entries are dropped: the vendor form's suggestion lists can't hold them
            foreach (DataRow blankRow in listTable.Select(listField + " IS NULL OR " + listField + " = ''"))
            {
                // A row added since the last save is removed outright; a row already stored is
                // marked, and Update then deletes it from the table.
                blankRow.Delete();
            }
            // The builder supplies the adapter's insert, update and delete commands only while it
            // exists, so it is made before Update and disposed after.
            OleDbCommandBuilder listBuilder = new OleDbCommandBuilder(listAdapter);
            listAdapter.Update(listTable);
            listBuilder.Dispose();
            //read back the IDs the database gave added entries, so they can be changed again
            listTable.Clear();
            listAdapter.Fill(listTable);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmListEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            listCommand.Dispose(); listAdapter.Dispose(); listTable.Dispose();
            listConnection.Dispose();
            // Runs after disposal, so the vendor form re-reads the table from the database, not
            // from this grid.
            refreshVendorForm();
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
            this.dgvList = new DataGridView();
            this.btnAdd = new Button();
            this.btnSave = new Button();
            this.btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.Location = new Point(12, 12);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new Size(260, 250);
            this.dgvList.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(35, 268);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 28);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(116, 268);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 28);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(197, 268);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 28);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmListEditor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.ClientSize = new Size(284, 306);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "frmListEditor";
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormClosing += new FormClosingEventHandler(this.frmListEditor_FormClosing);
            this.Load += new EventHandler(this.frmListEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }
    }

    //State list, opened by double-clicking the vendor form's State box
    public class frmState : frmListEditor
    {
        public frmState(frmVendor incomingForm)
            : base("tblState", "State", incomingForm.RefreshState) { }
    }

    //City list, opened by double-clicking the vendor form's City box
    public class frmCountry : frmListEditor
    {
        public frmCountry(frmVendor incomingForm)
            : base("tblCity", "City", incomingForm.RefreshCity) { }
    }

    //Zip list, opened by double-clicking the vendor form's Zip box
    public class frmZip : frmListEditor
    {
        public frmZip(frmVendor incomingForm)
            : base("tblZip", "Zip", incomingForm.RefreshZip) { }
    }
}
