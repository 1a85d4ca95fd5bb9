/*
 * Checks the purchase-to-invoice report's CSV exports against a seeded database. The constructor
 * clears earlier exports, adds one vendor with two purchase orders and one customer with two
 * invoices, and opens the report from the main window through the reports window. Export clicks a
 * button, requires the success message and reads the file named from today's long date, so a test
 * run across midnight would look for the wrong name. Other tests cover the date filter, the folder
 * button and which window reappears on closing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ITInfrastructure.Tests
{
    public class ReportTests : WindowTest
    {
        readonly frmReport03 report;

        public ReportTests()
        {
            // The report writes under its Windows folder name C:\DataOutput, which here is a
            // name in the working folder.
            Directory.SetCurrentDirectory(Application.StartupPath);
            // Removes files from earlier tests, so each export gets the file name the tests
            // expect.
            foreach (string export in Directory.GetFiles(Application.StartupPath, @"C:\DataOutput\*"))
                File.Delete(export);
            // Order 1 has 2 Routers at 40 and 3 cables at 5; order 2, dated after order 1, has one
            // Switch at 10. Invoice 1 has two lines totalling 63 + 20; invoice 2 has none.
            Execute("INSERT INTO tblVendors (VendorID, VendCompany, VendLName, VendFName) VALUES (1, 'Acme Parts', 'Smith', 'Ann');" +
                    "INSERT INTO tblPurchase VALUES (1, 1, '2026-03-15 00:00:00', 1.5, 2.5, 100, 0), (2, 1, '2026-03-20 00:00:00', 0, 0, 11, 0);" +
                    "INSERT INTO tblPurchaseCart (POID, POItemID, POItemAmount, PODescription, POCost) VALUES (1, 1, 2, 'Router', 40), (1, 2, 3, 'Cable, 2m', 5), (2, 3, 1, 'Switch', 10);" +
                    "INSERT INTO tblCustomers VALUES (1, 'Doe', 'J', 'Jane');" +
                    "INSERT INTO tblInvoice VALUES (1, 1, '2026-04-01 00:00:00'), (2, 1, '2026-04-02 00:00:00');" +
                    "INSERT INTO tblInvoiceCart (IDinvoice, invItemID, invItemAmount, invItemDescription, invItemCost, invTax, invDuty, invItemTotal) VALUES (1, 1, 1, 'Router sold', 60, 3, 0, 63), (1, 3, 1, 'Switch sold', 20, 0, 0, 20);");
            Click(main, "btnReports");
            Click(Window<frmReports>(), "btnReport03");
            report = Window<frmReport03>();
        }

        // Exports from the report window open last.
        static string Export(string button, string fileName)
        {
            // Uses the report window opened last, so after a reopen it clicks the new window.
            Assert.StartsWith("Data exported successfully", Message(() => Click(Window<frmReport03>(), button)));
            return File.ReadAllText(@"C:\DataOutput\" + DateTime.Now.ToLongDateString() + fileName);
        }

        // Each order's total is its own lines' amounts and costs (order 2: 1 + 10); the
        // invoice total holds every line of the invoice (63 + 20), and an invoice with no
        // lines adds nothing.
        static void AssertTotals(string csv)
        {
            // Order 2 gives 1 + 10 = 11; order 1 gives 2 + 40 + 3 + 5 = 50, so the purchase total
            // is 50 + 11 = 61. The amounts use the current culture's currency format and are
            // quoted, because that format may hold commas.
            Assert.Contains(",,,,Total ,\"" + 11m.ToString("C") + "\",,Purchase Total ,\"" + 61m.ToString("C") + "\"", csv);
            Assert.Contains("Invoice Total = ,\"" + 83m.ToString("C") + "\"", csv);
        }

        [Fact]
        public void PurchaseToSalesListsEachVendorsPurchaseLinesAndEachCustomersInvoiceLines()
        {
            // A window's first export ends in 0; the date-range test reads the second export from
            // the same window as 1.
            string csv = Export("btnExcel", "Purchase to Invoice0.csv");

            Assert.Contains("Acme Parts", csv);
            Assert.Contains(",1,2,\"Router\",", csv);
            Assert.Contains(",1,3,\"Cable, 2m\",", csv);
            Assert.Contains(",1,1,\"Router sold\",", csv);
            AssertTotals(csv);

            // opened again the same day, the window writes a new file beside the first
            report.Close();
            Click(Window<frmReports>(), "btnReport03");
            // A new window's first export on the same day is read as "Purchase to Invoice0 1.csv".
            Export("btnExcel", "Purchase to Invoice0 1.csv");
        }

        [Fact]
        public void PurchaseToSalesByDateLeavesOutPurchasesAfterTheRange()
        {
            // The range ends before both purchases, yet the vendor's name still appears.
            Find<CheckBox>(report, "chkSortByDate").Checked = true;
            Find<DateTimePicker>(report, "dateTimeFrom").Value = new DateTime(2026, 1, 1);
            Find<DateTimePicker>(report, "dateTimeTo").Value = new DateTime(2026, 3, 1);
            string csv = Export("btnExcel", "Purchase to Invoice0.csv");

            Assert.Contains("Acme Parts", csv);
            // "Router" also covers the "Router sold" invoice line, so that line is left out as
            // well.
            Assert.DoesNotContain("Router", csv);

            // the chosen days are whole days: a purchase on the first and last day is in
            Find<DateTimePicker>(report, "dateTimeFrom").Value = new DateTime(2026, 3, 15, 12, 0, 0);
            Find<DateTimePicker>(report, "dateTimeTo").Value = new DateTime(2026, 3, 15, 12, 0, 0);
            Assert.Contains("Router", Export("btnExcel", "Purchase to Invoice1.csv"));
        }

        [Fact]
        public void ViewDataOpensTheExportFolderInExplorer()
        {
            // The script is put first on PATH, so the report's explorer.exe call runs it; Recorded
            // waits up to about ten seconds.
            string explorer = Recorder("explorer.exe");
            Click(report, "btnFolders");

            Assert.EndsWith("DataOutput", Recorded(explorer));
        }

        [Fact]
        public void ClosingTheReportShowsTheReportsWindowAndClosingThatShowsTheMainWindow()
        {
            // Each window, when closed, shows the one that opened it.
            report.Close();
            frmReports reports = Window<frmReports>();
            Assert.True(reports.Visible);
            Assert.False(main.Visible);

            reports.Close();
            Assert.True(main.Visible);
        }

        [Fact]
        public void BalanceSummaryHoldsTheHeadingAndEachVendorsTotal()
        {
            // The summary file uses the same totals as the purchase-to-invoice export.
            string csv = Export("btnBalanceSummary", "Balance Summary0.csv");

            Assert.Contains("Summary of Sales = Purchase Orders", csv);
            AssertTotals(csv);
        }
    }
}
