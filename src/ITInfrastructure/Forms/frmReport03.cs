/*
 * Builds purchase-versus-sales balance output from an Access database: a printed landscape report
 * and two CSV exports, a detailed one and a summary. Each action first loads six whole tables into
 * DataTables through ConnectToDatabase. It then walks vendors to purchases to purchase cart rows,
 * and customers to invoices to invoice cart rows, by matching ID columns in nested loops. Running
 * totals live in shared fields across these passes and are cleared by ZeroOutVariables after each
 * run; the exports write through the outputfile field, which is opened before the export body runs
 * and closed by it. An optional inclusive date range from the checkbox and two pickers limits
 * which purchases and invoices count, and closing the form disposes the database objects and shows
 * the form that opened it.
 */
namespace ITInfrastructure 
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Printing;
    using System.Data.OleDb;
    using System.IO;
    using System.Diagnostics;


    public partial class frmReport03 : Form
    {
        #region Declarations
        /// <summary>
        /// Print cursor: px is the horizontal and py the vertical drawing position in page units,
        /// rewritten for each line BalanceReportPage draws.
        /// </summary>
        int px = 0;
        int py = 0;
        int pxx = 0;
        int pyy = 0;
        int recordsPerpage = 20;
        int countDtaRows = 0;
        /// <summary>
        /// Index of the next vendor row to print; BalanceReportPage starts each page from here and
        /// adds one per vendor drawn, so a multi-page print resumes where the last page stopped.
        /// btnBalReport_Click sets it back to 0 before printing.
        /// </summary>
        int countRecordsPrinted = 0;
        int printErrorCount = 0;
        /// <summary>
        /// Sum of every purchase subtotal in the current run; it is not cleared per vendor, so each
        /// Purchase Total line in the exports shows the running total so far. Only ZeroOutVariables
        /// clears it.
        /// </summary>
        decimal POGrandTotal = 0.0m;
        int pageNumber;
        double TotalPaid = 0;
        double purchaseBalance = 0;
        /// <summary>
        /// Form that opened this one; it is shown again when this form closes.
        /// </summary>
        frmReports originalForm = null;
        /// <summary>
        /// Writer shared by the export code: the click handler creates it on a new file, and the
        /// export body writes to it and closes it.
        /// </summary>
        StreamWriter outputfile;
        /// <summary>
        /// Folder for CSV output; CheckIfDirectoryExists sets it to this same path again and
        /// creates the folder if needed.
        /// </summary>
        string dataFolderPath = @"C:\DataOutput";
        /// <summary>
        /// Cart-row index used as the loop variable of every cart scan in this class, so after a
        /// scan finishes it equals the scanned table's row count.
        /// </summary>
        int z;
        /// <summary>
        /// Counters added to the export file names so repeated exports in one session ask for
        /// different names; firstFileNum serves the detailed export and secondFileNum the summary.
        /// </summary>
        int firstFileNum = 0;
        int secondFileNum = 0;
        /// <summary>
        /// Per-purchase accumulators: POmnt sums the cart rows' POItemAmount as integers and POCost
        /// sums their POCost; both are folded into POSubtotal and reset after each purchase.
        /// </summary>
        int POmnt;
        decimal POCost;
        decimal POSubtotal;

        /// <summary>
        /// Invoice accumulators: inSubtotal sums invItemTotal for one invoice and is then added to
        /// invGrandtotal, which keeps growing across all customers until ZeroOutVariables runs.
        /// </summary>
        int invMnt;
        decimal inCost;
        decimal inSubtotal;
        decimal invGrandtotal;

        /// <summary>
        /// One connection serves all six commands; each command, adapter and table set below holds
        /// one whole database table loaded by ConnectToDatabase.
        /// </summary>
        OleDbConnection myDataConnection;
        OleDbCommand customerCommand;
        OleDbDataAdapter customerAdapter;
        DataTable customerTable;
        CurrencyManager customerManager;

        OleDbCommand invoiceCommand;
        OleDbDataAdapter invoiceAdapter;
        DataTable invoiceTable;
        CurrencyManager invoiceManager;

        OleDbCommand invoiceCartCommand;
        OleDbDataAdapter invoiceCartAdapter;
        DataTable invoiceCartTable;
        CurrencyManager invoiceCartManager;

        OleDbCommand purchaseCartCommand;
        OleDbDataAdapter purchaseCartAdapter;
        DataTable purchaseCartTable;
        CurrencyManager purchaseCartManager;

        OleDbCommand purchaseCommand;
        OleDbDataAdapter purchaseAdapter;
        DataTable purchaseTable;
        CurrencyManager purchaseManager;

        OleDbCommand vendorCommand;
        OleDbDataAdapter vendorAdapter;
        DataTable vendorTable;
        CurrencyManager vendorManager;
        #endregion  
      
        #region Load
        /// <summary>
        /// Keeps the calling form so Report03_FormClosing can show it again.
        /// </summary>
        public frmReport03(frmReports incomingform)
        {
            InitializeComponent();
            originalForm = incomingform;
        }

        /// <summary>
        /// Starts with date filtering off: the range labels and pickers are hidden, and every
        /// export includes all dates until the box is checked.
        /// </summary>
        private void Report03_Load(object sender, EventArgs e)
        {
            lblFrom.Visible = false;
            lblTo.Visible = false;
            dateTimeFrom.Visible = false;
            dateTimeTo.Visible = false;
            chkSortByDate.Checked = false;
        } 
        #endregion

        #region Database Connectivity
        /// <summary>
        /// Loads six whole tables (customers, invoices, invoice cart, purchase cart, purchases,
        /// vendors) into new DataTables, replacing any loaded earlier. The connection is opened
        /// only around each Fill and closed right after, so none stays open between loads, and all
        /// later matching is done in memory. The database file is read from a Database folder
        /// beside the executable.
        /// </summary>
        private void ConnectToDatabase()
        {
            // Jet 4.0 OLE DB provider reading the .mdb file; the path is built from
            // Application.StartupPath, so it depends on where the program is installed, not on the
            // working directory.
            myDataConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source = " + Application.StartupPath + @"\Database\ITConstructor.mdb");
            customerCommand = new OleDbCommand("SELECT * FROM tblCustomers", myDataConnection);
            customerAdapter = new OleDbDataAdapter();
            customerTable = new DataTable();
            customerAdapter.SelectCommand = customerCommand;
            // Open and Close bracket each Fill; nothing here catches, so a failed Open or Fill
            // passes its exception on to the caller.
            myDataConnection.Open();
            customerAdapter.Fill(customerTable);
            myDataConnection.Close();

            invoiceCommand = new OleDbCommand("SELECT * FROM tblInvoice", myDataConnection);
            invoiceAdapter = new OleDbDataAdapter();
            invoiceTable = new DataTable();
            invoiceAdapter.SelectCommand = invoiceCommand;
            myDataConnection.Open();
            invoiceAdapter.Fill(invoiceTable);
            myDataConnection.Close();

            invoiceCartCommand = new OleDbCommand("SELECT * FROM tblInvoiceCart", myDataConnection);
            invoiceCartAdapter = new OleDbDataAdapter();
            invoiceCartTable = new DataTable();
            invoiceCartAdapter.SelectCommand = invoiceCartCommand;
            myDataConnection.Open();
            invoiceCartAdapter.Fill(invoiceCartTable);
            myDataConnection.Close();


            purchaseCartCommand = new OleDbCommand("SELECT * FROM tblPurchaseCart", myDataConnection);
            purchaseCartAdapter = new OleDbDataAdapter();
            purchaseCartTable = new DataTable();
            purchaseCartAdapter.SelectCommand = purchaseCartCommand;
            myDataConnection.Open();
            purchaseCartAdapter.Fill(purchaseCartTable);
            myDataConnection.Close();

            purchaseCommand = new OleDbCommand("SELECT * FROM tblPurchase", myDataConnection);
            purchaseAdapter = new OleDbDataAdapter();
            purchaseTable = new DataTable();
            purchaseAdapter.SelectCommand = purchaseCommand;
            myDataConnection.Open();
            purchaseAdapter.Fill(purchaseTable);
            myDataConnection.Close();

            vendorCommand = new OleDbCommand("SELECT * FROM tblVendors", myDataConnection);
            vendorAdapter = new OleDbDataAdapter();
            vendorTable = new DataTable();
            vendorAdapter.SelectCommand = vendorCommand;
            myDataConnection.Open();
            vendorAdapter.Fill(vendorTable);
            myDataConnection.Close();
        }


        /// <summary>
        /// Disposes the connection and every command, adapter and table that ConnectToDatabase
        /// created. Any exception is swallowed: if nothing was loaded yet, the fields are null, the
        /// first Dispose throws, and the rest are skipped without a message.
        /// </summary>
        private void DisconnectFromDatabase()
        {
            try
            {
                myDataConnection.Dispose();
                customerCommand.Dispose();
                customerAdapter.Dispose();
                customerTable.Dispose();
                invoiceCommand.Dispose();
                invoiceAdapter.Dispose();
                invoiceTable.Dispose();
                invoiceCartCommand.Dispose();
                invoiceCartAdapter.Dispose();
                invoiceCartTable.Dispose();
                purchaseCartCommand.Dispose();
                purchaseCartAdapter.Dispose();
                purchaseCartTable.Dispose();
                purchaseCommand.Dispose();
                purchaseAdapter.Dispose();
                purchaseTable.Dispose();
                vendorCommand.Dispose();
                vendorAdapter.Dispose();
                vendorTable.Dispose();
            }
            catch (Exception)
            {


            }
        }
        #endregion

        #region Form Closing
        //**************************************************************************************
		//
		// Method:		Report03_FormClosing()
		//
		// Description:	This method releases the database objects and shows the calling form
		//
		// Parameters:	sender - the item this method pertains to, 
		//              e - system event arguments.
		//
		// Returns:		NA.
		//
        //**************************************************************************************

        private void Report03_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Runs even when no report was made; DisconnectFromDatabase then stops quietly at
                // the first null field.
                DisconnectFromDatabase();
                
            }
            catch (Exception)
            {
                
                
            }
            finally
            {
                // In finally so the calling form reappears whatever happened while the database
                // objects were being released.
                originalForm.Show();
            }
        }
        #endregion

        #region Directory Exists
        /// <summary>
        /// Sets the output folder and creates it when it is missing. A failure is only shown in a
        /// message box, and the caller then goes on to open its file in that folder.
        /// </summary>
        private void CheckIfDirectoryExists()
        {
            dataFolderPath = @"C:\DataOutput";
            try
            {
                if (!Directory.Exists(dataFolderPath))
                {
                    Directory.CreateDirectory(dataFolderPath);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }

        }
        #endregion

        #region MakeUnique
        //*************************************************************************************
		//
		// Method:		MakeUnique
		//
		// Description:	This method returns a file path that does not exist yet by
		//              appending a number to the file name.
		//
		// Parameters:	path - the wanted file path
		//
		// Returns:		FileInfo for the unused path.
		//
        //**************************************************************************************
        public FileInfo MakeUnique(string path)
        {
            // Worked example: for C:\DataOutput\Report.csv, if that file exists it tries
            // C:\DataOutput\Report 1.csv, then Report 2.csv, and so on. Each candidate is rebuilt
            // from the original parts, so the numbers replace one another rather than pile up.
            string dir = Path.GetDirectoryName(path);
            string fileName = Path.GetFileNameWithoutExtension(path);
            string fileExt = Path.GetExtension(path);
            // There is no exit condition: the loop ends only when a free name is found. The
            // existence check and the later file creation by the caller are separate steps.
            for (int i = 1; ; ++i)
            {
                if (!File.Exists(path))

                    return new FileInfo(path);

                path = Path.Combine(dir, fileName + " " + i + fileExt);

            }
        } 
        #endregion

        #region BALANCE REPORT NOT IN USE
        //**************************************************************************************
		//
		// Method:		btnBalanceReport_Click
		//
		// Description:	This method loads the report data
		//
		// Parameters:	
		//
		// Returns:		NA.
		//
        //**************************************************************************************
        private void btnBalanceReport_Click(object sender, EventArgs e)
        {
            // Only loads the tables; nothing is drawn or written from this handler.
            ConnectToDatabase();
        }

        /// <summary>
        /// Builds a display string for each vendor from company, last name and first name, and
        /// wraps it in a ListViewItem.
        /// </summary>
        private void SendToListPO()
        {
            for (int i = 0; i < vendorTable.Rows.Count; i++)
            {
                string vendors = vendorTable.Rows[i]["VendCompany"].ToString() + " " + vendorTable.Rows[i]["VendLName"].ToString() + " " + vendorTable.Rows[i]["VendFName"].ToString();
                ListViewItem listPandS = new ListViewItem(vendors);
            }
        }
        #endregion

        #region Balance Report
        /// <summary>
        /// Prints the landscape Purchase vs Sales report. pageNumber and countRecordsPrinted are
        /// reset first because BalanceReportPage reads them to know where to resume, and the tables
        /// are reloaded so the print reflects the current database. If the dialog is cancelled
        /// nothing prints, but the document is still disposed and the totals cleared.
        /// </summary>
        private void btnBalReport_Click(object sender, EventArgs e)
        {
            ConnectToDatabase();
            pageNumber = 1;
            countRecordsPrinted = 0;
            PrintDocument pd1 = new PrintDocument();
            pd1.DocumentName = "Purchase to Sales Balance";
            pd1.DefaultPageSettings.Landscape = true;

            // PrintDocument calls BalanceReportPage once per page for as long as that handler sets
            // HasMorePages to true.
            pd1.PrintPage += new PrintPageEventHandler(BalanceReportPage);
            this.printDialog1.Document = pd1;
            DialogResult result = printDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                pd1.Print();
            }
            pd1.Dispose();
            // Clears the running totals that BalanceReportPage built up, so the next report or
            // export starts from zero.
            ZeroOutVariables();
        }



        /// <summary>
        /// Draws one page: a framed header, the title, then vendor blocks starting at the vendor
        /// index in countRecordsPrinted. Each vendor line is followed by its purchases, matched on
        /// IDVendor, each with its date, a column header row and one line per purchase cart row
        /// matched on POID, then the purchase subtotal in the Total column. The bottom-of-page
        /// check runs only before each vendor, so a vendor block, once begun, is drawn in full on
        /// the current page.
        /// </summary>
        private void BalanceReportPage(Object sender, PrintPageEventArgs e)
        {
            // Column x positions step from the left margin: with a left margin of 100 the columns
            // fall at Amount 100, Description 200, Tax 400, Duty 500, Paid 600, Balance 700 and
            // Total 800, with Description getting the wide 200 gap.
            int Amount = e.MarginBounds.Left;            
            int Description = Amount + 100;
            int Tax = Description + 200;
            int Duty = Tax + 100;
            int Paid = Duty + 100;
            int Balance = Paid + 100;
            int Total = Balance + 100;

            // Black frame 3 units thick across the margin width and 100 units tall at the top
            // margin; the pen is disposed once it is drawn.
            Pen pen = new Pen(Color.Black, 3);
            e.Graphics.DrawRectangle(pen, e.MarginBounds.Left, e.MarginBounds.Top, e.MarginBounds.Width, 100);
            pen.Dispose();

            Font printFont = new Font("Courier New", 14, FontStyle.Bold);
            // The title and the first row use fixed y values (130 and 250) instead of the margin,
            // so they sit at the same height on every page.
            e.Graphics.DrawString("Purchase vs Sales", printFont, Brushes.Black, e.MarginBounds.Left + 50, 130);

            px = e.MarginBounds.Left;
            py = 250;
            if (py >= 300 && z <= purchaseCartTable.Rows.Count)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
            
            // Leaving the loop by break keeps countRecordsPrinted at the first vendor not yet
            // drawn, and the next page call starts from there.
            for (int i = countRecordsPrinted; i < vendorTable.Rows.Count; i++)
            {
                if (py >= e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    break;
                }
                px = e.MarginBounds.Left; 
                long venID = Convert.ToInt64(vendorTable.Rows[i]["VendorID"]);
                string vendors = vendorTable.Rows[i]["VendCompany"].ToString() + " " + vendorTable.Rows[i]["VendLName"].ToString() + " " + vendorTable.Rows[i]["VendFName"].ToString();
                // Each printed line moves py down by the font height times 1.1, rounded by
                // Convert.ToInt32; a font height of 22 gives 24.2, which becomes a step of 24
                // units.
                py = py + Convert.ToInt32(printFont.Height * 1.1);
                e.Graphics.DrawString(vendors, printFont, Brushes.Black, px, py);
               
                for (int j = 0; j < purchaseTable.Rows.Count; j++)
                {
                    // Scans every purchase row for every vendor, so the work grows with vendors
                    // times purchases times cart rows.
                    if (venID == Convert.ToInt64(purchaseTable.Rows[j]["IDVendor"]))
                    {
                        px = e.MarginBounds.Left + 15;
                        py = py + Convert.ToInt32(printFont.Height * 1.1);  
                        e.Graphics.DrawString(purchaseTable.Rows[j]["PurDate"].ToString(), printFont, Brushes.Black, px, py);

                        long PurchaseID = Convert.ToInt64(purchaseTable.Rows[j]["PurchaseID"]);

                        py = py + Convert.ToInt32(printFont.Height * 1.1);
                        e.Graphics.DrawString("Amount", printFont, Brushes.Black, Amount, py);
           
                        e.Graphics.DrawString("Description", printFont, Brushes.Black, Description, py);
                        
                        e.Graphics.DrawString("Tax", printFont, Brushes.Black, Tax, py);
                       
                        e.Graphics.DrawString("Duty", printFont, Brushes.Black, Duty, py);
                        
                        e.Graphics.DrawString("Paid", printFont, Brushes.Black, Paid, py);
                        
                        e.Graphics.DrawString("Balance", printFont, Brushes.Black, Balance, py);
                        
                        py = py + Convert.ToInt32(printFont.Height * 1.1);

                        // Tax, Duty, Paid and Balance come from the purchase row, so the same four
                        // values repeat on every cart line of that purchase.
                        for (z = 0; z < purchaseCartTable.Rows.Count; z++)
                        {                            
                            if (Convert.ToInt64(purchaseCartTable.Rows[z]["POID"]) == PurchaseID)
                            {                                
                                e.Graphics.DrawString(purchaseCartTable.Rows[z]["POItemAmount"].ToString(), printFont, Brushes.Black, Amount, py);

                                e.Graphics.DrawString(purchaseCartTable.Rows[z]["PODescription"].ToString(), printFont, Brushes.Black, Description, py);

                                e.Graphics.DrawString(purchaseTable.Rows[j]["PurItemTax"].ToString(), printFont, Brushes.Black, Tax, py);

                                e.Graphics.DrawString(purchaseTable.Rows[j]["PurItemDuty"].ToString(), printFont, Brushes.Black, Duty, py);

                                e.Graphics.DrawString(purchaseTable.Rows[j]["PurTotalpaid"].ToString(), printFont, Brushes.Black, Paid, py);

                                e.Graphics.DrawString(purchaseTable.Rows[j]["PurBalance"].ToString(), printFont, Brushes.Black, Balance, py);
                                py = py + Convert.ToInt32(printFont.Height * 1.1);
                                POmnt += Convert.ToInt32(purchaseCartTable.Rows[z]["POItemAmount"]);
                                POCost += Convert.ToDecimal(purchaseCartTable.Rows[z]["POCost"]);
                            }
                        }                      
                        py = py + Convert.ToInt32(printFont.Height * 1.1);
                        // The subtotal is the integer sum of item amounts plus the sum of item
                        // costs: cart rows with amounts 2 and 3 and costs 10.50 and 4.00 give 5 +
                        // 14.50 = 19.50. It is then added to the grand total, and the per-purchase
                        // accumulators are cleared.
                        POSubtotal += Convert.ToDecimal(POmnt) + POCost;
                        e.Graphics.DrawString(POSubtotal.ToString("C"), printFont, Brushes.Black, Total, py);
                        POGrandTotal += POSubtotal;
                        POSubtotal = 0.0m;
                        POmnt = 0;
                        POCost = 0.0m;
                    }
                }
                // After each vendor, the running grand total is drawn at the bottom margin.
                e.Graphics.DrawString(POGrandTotal.ToString("C"), printFont, Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Bottom);
                py = py + 10;
                countRecordsPrinted++;
            }

            // pageNumber counts pages within one print and goes back to 1 after the last page.
            if (e.HasMorePages == true)
            {
                pageNumber++;
            }
            else
            {                
                pageNumber = 1;
            }
            printFont.Dispose();
        } 
        #endregion

        #region Send to Excel
        //**************************************************************************************
		//
		// Method:		btnExcel_Click()
		//
		// Description:	This method sends the data to excel
		//
		// Parameters:	NA
		//
		// Returns:		NA.
		//
        //**************************************************************************************        
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Creates the folder, opens a new uniquely named CSV, reloads the tables and writes
            // the detailed export. The name joins the current long date, a label and firstFileNum,
            // and MakeUnique adds a further number if that file already exists from an earlier
            // session. firstFileNum advances only when SendToExcel returns without throwing.
            CheckIfDirectoryExists();
            outputfile= new StreamWriter(MakeUnique(dataFolderPath +@"\"+ DateTime.Now.ToLongDateString() + "Purchase to Invoice" + firstFileNum + ".csv").FullName);
            ConnectToDatabase();
            SendToExcel();
            firstFileNum++;
        }

        /// <summary>
        /// Writes the detailed CSV: first every vendor with its purchases and item rows, then every
        /// customer with its invoices and item rows, each customer followed by the running invoice
        /// total and the invoice-minus-purchase balance. It reloads the tables itself, then closes
        /// outputfile, releases the database objects and clears the totals, so outputfile must
        /// already be open when it is called.
        /// </summary>
        private void SendToExcel()
        {           
            ConnectToDatabase();
            outputfile.Write(outputfile.NewLine);
            for (int i = 0; i < vendorTable.Rows.Count; i++)
            {
                long venID = Convert.ToInt64(vendorTable.Rows[i]["VendorID"]);

                string vendors = vendorTable.Rows[i]["VendCompany"].ToString();
                string VendorA = vendorTable.Rows[i]["VendLName"].ToString() + " " + vendorTable.Rows[i]["VendFName"].ToString();
                outputfile.Write(vendors);
                outputfile.Write(outputfile.NewLine);
                outputfile.Write(VendorA);
                outputfile.Write(outputfile.NewLine);
                outputfile.Write(outputfile.NewLine);
                for (int j = 0; j < purchaseTable.Rows.Count; j++)
                {
                    // With the box checked, a purchase counts only if its PurDate, parsed from its
                    // text form, falls between the two pickers' dates inclusive, with the time of
                    // day dropped on both sides. A PurDate that DateTime.Parse cannot read throws
                    // out of the export.
                    if (chkSortByDate.Checked)
                    {
                        if (DateTime.Parse(purchaseTable.Rows[j]["PurDate"].ToString()).Date >= dateTimeFrom.Value.Date && DateTime.Parse(purchaseTable.Rows[j]["PurDate"].ToString()).Date <= dateTimeTo.Value.Date)
                        {
                            if (venID == Convert.ToInt64(purchaseTable.Rows[j]["IDVendor"]))
                            {
                                // Only the filtered branch writes the purchase date above the
                                // header; the unfiltered branch starts directly with the header
                                // row.
                                outputfile.Write(purchaseTable.Rows[j]["PurDate"].ToString());
                                outputfile.Write(outputfile.NewLine);

                                long PurchaseID = Convert.ToInt64(purchaseTable.Rows[j]["PurchaseID"]);

                                // The leading comma leaves the first CSV column empty, indenting
                                // the item rows under the vendor and date lines.
                                string purchase = ",PO#,Amount,Description,Tax,Duty,Paid,Balance";
                                outputfile.Write(purchase);
                                outputfile.Write(outputfile.NewLine);

                                for (z = 0; z < purchaseCartTable.Rows.Count; z++)
                                {
                                    if (Convert.ToInt64(purchaseCartTable.Rows[z]["POID"]) == PurchaseID)
                                    {
                                        outputfile.Write("," + purchaseCartTable.Rows[z]["POID"].ToString() + ",");
                                        outputfile.Write(purchaseCartTable.Rows[z]["POItemAmount"].ToString() + ",");
                                        // The description is quoted with inner quotes doubled, the
                                        // usual CSV escaping, so commas and quotes inside it stay
                                        // in one field; the purchase money fields after it are
                                        // quoted as well.
                                        outputfile.Write("\"" + purchaseCartTable.Rows[z]["PODescription"].ToString().Replace("\"", "\"\"") + "\"" + ",");
                                        outputfile.Write("\"" + purchaseTable.Rows[j]["PurItemTax"].ToString() + "\"" + ",");
                                        outputfile.Write("\"" + purchaseTable.Rows[j]["PurItemDuty"].ToString() + "\"" + ",");
                                        outputfile.Write("\"" + purchaseTable.Rows[j]["PurTotalpaid"].ToString() + "\"" + ",");
                                        outputfile.Write("\"" + purchaseTable.Rows[j]["PurBalance"].ToString() + "\"" + ",");
                                        POmnt += Convert.ToInt32(purchaseCartTable.Rows[z]["POItemAmount"]);
                                        POCost += Convert.ToDecimal(purchaseCartTable.Rows[z]["POCost"]);
                                        outputfile.Write(outputfile.NewLine);
                                    }
                                }
                                outputfile.Write(outputfile.NewLine);

                                POSubtotal += Convert.ToDecimal(POmnt) + POCost;
                                POGrandTotal += POSubtotal;
                                // Total is this purchase's subtotal and Purchase Total is the
                                // grand total so far across all vendors; both use the current
                                // culture's currency format.
                                outputfile.Write(",,,,Total ," + "\"" + POSubtotal.ToString("C") + "\"" + ",,Purchase Total ," + "\"" + POGrandTotal.ToString("C") + "\"" + "");
                                outputfile.Write(outputfile.NewLine);
                                outputfile.Write(outputfile.NewLine);
                                outputfile.Write(outputfile.NewLine);
                                POSubtotal = 0.0m;
                                POmnt = 0;
                                POCost = 0.0m;
                            }
                        }
                    }
                    else
                    {
                        if (venID == Convert.ToInt64(purchaseTable.Rows[j]["IDVendor"]))
                        {
                            long PurchaseID = Convert.ToInt64(purchaseTable.Rows[j]["PurchaseID"]);

                            string purchase = ",PO#,Amount,Description,Tax,Duty,Paid,Balance";
                            outputfile.Write(purchase);
                            outputfile.Write(outputfile.NewLine);

                            for (z = 0; z < purchaseCartTable.Rows.Count; z++)
                            {
                                if (Convert.ToInt64(purchaseCartTable.Rows[z]["POID"]) == PurchaseID)
                                {
                                    outputfile.Write("," + purchaseCartTable.Rows[z]["POID"].ToString() + ",");
                                    outputfile.Write(purchaseCartTable.Rows[z]["POItemAmount"].ToString() + ",");
                                    outputfile.Write("\"" + purchaseCartTable.Rows[z]["PODescription"].ToString().Replace("\"", "\"\"") + "\"" + ",");
                                    outputfile.Write("\"" + purchaseTable.Rows[j]["PurItemTax"].ToString() + "\"" + ",");
                                    outputfile.Write("\"" + purchaseTable.Rows[j]["PurItemDuty"].ToString() + "\"" + ",");
                                    outputfile.Write("\"" + purchaseTable.Rows[j]["PurTotalpaid"].ToString() + "\"" + ",");
                                    outputfile.Write("\"" + purchaseTable.Rows[j]["PurBalance"].ToString() + "\"" + ",");
                                    POmnt += Convert.ToInt32(purchaseCartTable.Rows[z]["POItemAmount"]);
                                    POCost += Convert.ToDecimal(purchaseCartTable.Rows[z]["POCost"]);
                                    outputfile.Write(outputfile.NewLine);
                                }
                            }
                            outputfile.Write(outputfile.NewLine);

                            POSubtotal += Convert.ToDecimal(POmnt) + POCost;
                            POGrandTotal += POSubtotal;
                            outputfile.Write(",,,,Total ," + "\"" + POSubtotal.ToString("C") + "\"" + ",,Purchase Total ," + "\"" + POGrandTotal.ToString("C") + "\"" + "");
                            outputfile.Write(outputfile.NewLine);
                            outputfile.Write(outputfile.NewLine);
                            outputfile.Write(outputfile.NewLine);
                            POSubtotal = 0.0m;
                            POmnt = 0;
                            POCost = 0.0m;

                        }
                    }
                }
            }
            py = py + 10;
            countRecordsPrinted++;

            // The customer section follows the same pattern against the invoice tables, matching
            // invoices on IDcustomer and invoice cart rows on IDinvoice.
            for (int k = 0; k < customerTable.Rows.Count; k++)
            {
                long cusID = Convert.ToInt64(customerTable.Rows[k]["CusID"]);

                string customer = customerTable.Rows[k]["CusLastName"].ToString() + " " + customerTable.Rows[k]["CusInitial"].ToString() + " " + customerTable.Rows[k]["CusFirstName"].ToString();
                outputfile.Write(customer);
                outputfile.Write(outputfile.NewLine);
                outputfile.Write(outputfile.NewLine);
                outputfile.Write(outputfile.NewLine);

                for (int L = 0; L < invoiceTable.Rows.Count; L++)
                {
                    if (chkSortByDate.Checked)
                    {
                        // Same inclusive, date-only range test as for purchases, applied to
                        // invDate.
                        if (DateTime.Parse(invoiceTable.Rows[L]["invDate"].ToString()).Date >= dateTimeFrom.Value.Date && DateTime.Parse(invoiceTable.Rows[L]["invDate"].ToString()).Date <= dateTimeTo.Value.Date)
                        {
                            if (cusID == Convert.ToInt64(invoiceTable.Rows[L]["IDcustomer"]))
                            {
                                long invoiceID = Convert.ToInt64(invoiceTable.Rows[L]["invoiceID"]);
                                string idate = invoiceTable.Rows[L]["invDate"].ToString();
                                // WriteLine followed by a NewLine write leaves one blank line
                                // after the date.
                                outputfile.WriteLine(idate);
                                outputfile.Write(outputfile.NewLine);

                                string invoice = ",Invoice #,Amount,Description,Cost,Tax,Duty,Total";
                                outputfile.Write(invoice);
                                outputfile.Write(outputfile.NewLine);

                                for (z = 0; z < invoiceCartTable.Rows.Count; z++)
                                {
                                    if (invoiceID == Convert.ToInt64(invoiceCartTable.Rows[z]["IDinvoice"]))
                                    {
                                        outputfile.Write("," + invoiceCartTable.Rows[z]["IDinvoice"].ToString() + "" + ",");
                                        outputfile.Write(invoiceCartTable.Rows[z]["invItemAmount"].ToString() + ",");
                                        outputfile.Write("\"" + invoiceCartTable.Rows[z]["invItemDescription"].ToString().Replace("\"", "\"\"") + "\"" + ",");
                                        outputfile.Write("\"" + invoiceCartTable.Rows[z]["invItemCost"].ToString() + "\"" + ",");
                                        outputfile.Write("\"" + invoiceCartTable.Rows[z]["invTax"].ToString() + "\"" + ",");
                                        outputfile.Write("\"" + invoiceCartTable.Rows[z]["invDuty"].ToString() + "\"" + ",");
                                        outputfile.Write("\"" + invoiceCartTable.Rows[z]["invItemTotal"].ToString() + "\"" + ",");
                                        // Invoice subtotals add the invItemTotal column as given;
                                        // unlike purchases, no amount-plus-cost arithmetic is done
                                        // here.
                                        inSubtotal += Convert.ToDecimal(invoiceCartTable.Rows[z]["invItemTotal"]);
                                        outputfile.Write(outputfile.NewLine);
                                    }
                                }
                                outputfile.Write(outputfile.NewLine);
                                invGrandtotal += inSubtotal;
                                inSubtotal = 0.0m;
                                outputfile.Write(outputfile.NewLine);
                            }
                        }
                    }
                    else
                    {
                        if (cusID == Convert.ToInt64(invoiceTable.Rows[L]["IDcustomer"]))
                        {
                            long invoiceID = Convert.ToInt64(invoiceTable.Rows[L]["invoiceID"]);
                            string idate = invoiceTable.Rows[L]["invDate"].ToString();
                            outputfile.WriteLine(idate);
                            outputfile.Write(outputfile.NewLine);

                            string invoice = ",Invoice #,Amount,Description,Cost,Tax,Duty,Total";
                            outputfile.Write(invoice);
                            outputfile.Write(outputfile.NewLine);

                            for (z = 0; z < invoiceCartTable.Rows.Count; z++)
                            {
                                if (invoiceID == Convert.ToInt64(invoiceCartTable.Rows[z]["IDinvoice"]))
                                {
                                    outputfile.Write("," + invoiceCartTable.Rows[z]["IDinvoice"].ToString() + "" + ",");
                                    outputfile.Write(invoiceCartTable.Rows[z]["invItemAmount"].ToString() + ",");
                                    outputfile.Write("\"" + invoiceCartTable.Rows[z]["invItemDescription"].ToString().Replace("\"", "\"\"") + "\"" + ",");
                                    outputfile.Write("\"" + invoiceCartTable.Rows[z]["invItemCost"].ToString() + "\"" + ",");
                                    outputfile.Write("\"" + invoiceCartTable.Rows[z]["invTax"].ToString() + "\"" + ",");
                                    outputfile.Write("\"" + invoiceCartTable.Rows[z]["invDuty"].ToString() + "\"" + ",");
                                    outputfile.Write("\"" + invoiceCartTable.Rows[z]["invItemTotal"].ToString() + "\"" + ",");
                                    inSubtotal += Convert.ToDecimal(invoiceCartTable.Rows[z]["invItemTotal"]);
                                    outputfile.Write(outputfile.NewLine);
                                }
                            }
                            outputfile.Write(outputfile.NewLine);
                            invGrandtotal += inSubtotal;
                            inSubtotal = 0.0m;
                            outputfile.Write(outputfile.NewLine);
                        }
                    }
                }
                // Written once per customer, but invGrandtotal is not cleared between customers,
                // so each line shows the total so far. Example: invoices of 100 for the first
                // customer and 50 for the second, with a purchase grand total of 80, give 100 and
                // 20 on the first customer's lines and 150 and 70 on the second's.
                outputfile.Write(",,,,,,,Invoice Total = "+ "," + "\"" + invGrandtotal.ToString("C") + "\"" );
                outputfile.Write(outputfile.NewLine);
                // The balance is invoices minus purchases, so it is positive when sales so far
                // exceed purchases.
                decimal posaleTot = invGrandtotal - POGrandTotal;
                outputfile.Write(",,,,,,,PO - Sales Balance = " + "," + "\"" + posaleTot.ToString("C") + "\"");
                outputfile.Write(outputfile.NewLine);
            }
            // Closing flushes the buffered text to disk; the file is not complete until this runs.
            outputfile.Close();
            DisconnectFromDatabase();
            ZeroOutVariables();
            MessageBox.Show("Data exported successfully to " + dataFolderPath);
        }

        /// <summary>
        /// Resets every running total shared by the print and export paths; each of them calls this
        /// at its end so the next run starts at zero.
        /// </summary>
        private void ZeroOutVariables()
        {
            POmnt = 0;
            POCost = 0.0m;
            POSubtotal = 0.0m;
            POGrandTotal = 0.0m;
            inSubtotal = 0.0m;
            invGrandtotal = 0.0m;
        }
        #endregion

     
        /// <summary>
        /// Shows the date range controls only while filtering is on; the exports check Checked
        /// before reading the pickers, so hidden picker values are ignored.
        /// </summary>
        private void chkSortByDate_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkSortByDate.Checked)
            {
                lblFrom.Visible = true;
                lblTo.Visible = true;
                dateTimeFrom.Visible = true;
                dateTimeTo.Visible = true;
            }
            else
            {
                lblFrom.Visible = false;
                lblTo.Visible = false;
                dateTimeFrom.Visible = false;
                dateTimeTo.Visible = false;
            }
        }

        /// <summary>
        /// Writes the summary CSV. It uses the same vendor-purchase-cart and customer-invoice-cart
        /// walk as SendToExcel, with the same date filter, but writes only the per-purchase Total
        /// and Purchase Total lines and the per-customer Invoice Total and balance lines; item rows
        /// are summed without being written. It opens, fills and closes its own file and clears the
        /// totals at the end.
        /// </summary>
        private void btnBalanceSummary_Click(object sender, EventArgs e)
        {
            CheckIfDirectoryExists();
            // secondFileNum advances right after the file is opened, before any data is written.
            outputfile = new StreamWriter(MakeUnique(dataFolderPath +@"\"+ DateTime.Now.ToLongDateString() + "Balance Summary" + secondFileNum + ".csv").FullName);
            secondFileNum++;
            ConnectToDatabase();
            outputfile.Write(outputfile.NewLine);
            // The title is written without a line break, so the first vendor's company name
            // follows it on the same line.
            outputfile.Write("Summary of Sales = Purchase Orders");
            for (int i = 0; i < vendorTable.Rows.Count; i++)
            {
                long venID = Convert.ToInt64(vendorTable.Rows[i]["VendorID"]);

                string vendors = vendorTable.Rows[i]["VendCompany"].ToString();
                string VendorA = vendorTable.Rows[i]["VendLName"].ToString() + " " + vendorTable.Rows[i]["VendFName"].ToString();
                outputfile.Write(vendors);
                outputfile.Write(outputfile.NewLine);
                outputfile.Write(VendorA);
                outputfile.Write(outputfile.NewLine);
                for (int j = 0; j < purchaseTable.Rows.Count; j++)
                {
                    if (chkSortByDate.Checked)
                    {
                        if (DateTime.Parse(purchaseTable.Rows[j]["PurDate"].ToString()).Date >= dateTimeFrom.Value.Date && DateTime.Parse(purchaseTable.Rows[j]["PurDate"].ToString()).Date <= dateTimeTo.Value.Date)
                        {
                            if (venID == Convert.ToInt64(purchaseTable.Rows[j]["IDVendor"]))
                            {
                                outputfile.Write(purchaseTable.Rows[j]["PurDate"].ToString());
                                outputfile.Write(outputfile.NewLine);

                                long PurchaseID = Convert.ToInt64(purchaseTable.Rows[j]["PurchaseID"]);

                                for (z = 0; z < purchaseCartTable.Rows.Count; z++)
                                {
                                    if (Convert.ToInt64(purchaseCartTable.Rows[z]["POID"]) == PurchaseID)
                                    {
                                        POmnt += Convert.ToInt32(purchaseCartTable.Rows[z]["POItemAmount"]);
                                        POCost += Convert.ToDecimal(purchaseCartTable.Rows[z]["POCost"]);
                                    }
                                }
                                POSubtotal += Convert.ToDecimal(POmnt) + POCost;
                                POGrandTotal += POSubtotal;
                                outputfile.Write(",,,,Total ," + "\"" + POSubtotal.ToString("C") + "\"" + ",,Purchase Total ," + "\"" + POGrandTotal.ToString("C") + "\"" + "");
                                outputfile.Write(outputfile.NewLine);
                                POSubtotal = 0.0m;
                                POmnt = 0;
                                POCost = 0.0m;
                            }
                        }
                    }
                    else
                    {
                        if (venID == Convert.ToInt64(purchaseTable.Rows[j]["IDVendor"]))
                        {
                            long PurchaseID = Convert.ToInt64(purchaseTable.Rows[j]["PurchaseID"]);
                            // In the unfiltered branch a blank line is written before each
                            // purchase and one more for each matching cart row, so the number of
                            // blank lines above a Total line grows with the item count.
                            outputfile.Write(outputfile.NewLine);
                            for (z = 0; z < purchaseCartTable.Rows.Count; z++)
                            {
                                if (Convert.ToInt64(purchaseCartTable.Rows[z]["POID"]) == PurchaseID)
                                {
                                    POmnt += Convert.ToInt32(purchaseCartTable.Rows[z]["POItemAmount"]);
                                    POCost += Convert.ToDecimal(purchaseCartTable.Rows[z]["POCost"]);
                                    outputfile.Write(outputfile.NewLine);
                                }
                            }
                            POSubtotal += Convert.ToDecimal(POmnt) + POCost;
                            POGrandTotal += POSubtotal;
                            outputfile.Write(",,,,Total ," + "\"" + POSubtotal.ToString("C") + "\"" + ",,Purchase Total ," + "\"" + POGrandTotal.ToString("C") + "\"" + "");
                            outputfile.Write(outputfile.NewLine);
                            POSubtotal = 0.0m;
                            POmnt = 0;
                            POCost = 0.0m;
                        }
                    }
                }
            }
            py = py + 10;
            countRecordsPrinted++;

            for (int k = 0; k < customerTable.Rows.Count; k++)
            {
                long cusID = Convert.ToInt64(customerTable.Rows[k]["CusID"]);

                string customer = customerTable.Rows[k]["CusLastName"].ToString() + " " + customerTable.Rows[k]["CusInitial"].ToString() + " " + customerTable.Rows[k]["CusFirstName"].ToString();
                outputfile.Write(customer);
                outputfile.Write(outputfile.NewLine);
                

                for (int L = 0; L < invoiceTable.Rows.Count; L++)
                {
                    if (chkSortByDate.Checked)
                    {
                        if (DateTime.Parse(invoiceTable.Rows[L]["invDate"].ToString()).Date >= dateTimeFrom.Value.Date && DateTime.Parse(invoiceTable.Rows[L]["invDate"].ToString()).Date <= dateTimeTo.Value.Date)
                        {
                            if (cusID == Convert.ToInt64(invoiceTable.Rows[L]["IDcustomer"]))
                            {
                                long invoiceID = Convert.ToInt64(invoiceTable.Rows[L]["invoiceID"]);
                                string idate = invoiceTable.Rows[L]["invDate"].ToString();
                                outputfile.WriteLine(idate);
                                outputfile.Write(outputfile.NewLine);

                                for (z = 0; z < invoiceCartTable.Rows.Count; z++)
                                {
                                    if (invoiceID == Convert.ToInt64(invoiceCartTable.Rows[z]["IDinvoice"]))
                                    {
                                        inSubtotal += Convert.ToDecimal(invoiceCartTable.Rows[z]["invItemTotal"]);
                                    }
                                }
                                invGrandtotal += inSubtotal;
                                inSubtotal = 0.0m;
                            }
                        }
                    }
                    else
                    {
                        if (cusID == Convert.ToInt64(invoiceTable.Rows[L]["IDcustomer"]))
                        {
                            long invoiceID = Convert.ToInt64(invoiceTable.Rows[L]["invoiceID"]);
                            string idate = invoiceTable.Rows[L]["invDate"].ToString();
                            outputfile.WriteLine(idate);
                            outputfile.Write(outputfile.NewLine);
                            outputfile.Write(outputfile.NewLine);

                            for (z = 0; z < invoiceCartTable.Rows.Count; z++)
                            {
                                if (invoiceID == Convert.ToInt64(invoiceCartTable.Rows[z]["IDinvoice"]))
                                {
                                    inSubtotal += Convert.ToDecimal(invoiceCartTable.Rows[z]["invItemTotal"]);
                                }
                            }
                            invGrandtotal += inSubtotal;
                            inSubtotal = 0.0m;
                        }
                    }
                }
                outputfile.Write(outputfile.NewLine);
                // Same running invoice total and invoice-minus-purchase balance as the detailed
                // export, written once per customer.
                outputfile.Write(",,,,,,,Invoice Total = "+",\"" + invGrandtotal.ToString("C") + "\"");
                outputfile.Write(outputfile.NewLine);
                decimal posaleTot = invGrandtotal - POGrandTotal;
                outputfile.Write(",,,,,,,PO - Sales Balance  = " + ",\"" + posaleTot.ToString("C") + "\"");
                outputfile.Write(outputfile.NewLine);
            }
            outputfile.Close();
             DisconnectFromDatabase();
            ZeroOutVariables();
            MessageBox.Show("Data exported successfully to " + dataFolderPath);
        }

        /// <summary>
        /// Opens a CSV with the given name directly in the output folder, with no uniqueness check,
        /// so an existing file of that name is overwritten, then runs SendToExcel; any exception is
        /// shown in a message box.
        /// </summary>
        private void CreateFileForOutput(string fileName)
        {
            try
            {
                outputfile = new StreamWriter(dataFolderPath + @"\" + fileName + ".csv");
                SendToExcel();
            }
            catch (Exception er)
            {
                MessageBox.Show("Error \n" + er.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which releases the database objects and shows the
            // calling form.
            this.Close();
        }

        private void btnFolders_Click(object sender, EventArgs e)
        {
            // Opens Windows Explorer at the output folder.
            Process.Start("explorer.exe", dataFolderPath);
        }



    }
}
