/*
 * Recomputes the stock level of one item in an Access database. It adds up the quantities sold in
 * the invoice cart table and the quantities bought in the purchase cart table. It then writes
 * purchases minus sales into the matching item list row and returns that number as text. All the
 * work happens in one StockCounter call, which builds its own connection; the fields only keep
 * that call's totals and query objects.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
namespace ITInfrastructure
{
   class StockCountings
    {
        int invoiceAmount;
        int purchaseAmount;
        int itemAmount;
        string itemIdentification;

        OleDbConnection doItemsCountConnections;

        OleDbCommand invoiceCartCommand;
        OleDbDataAdapter invoiceCartAdapter;
        DataTable invoiceCartTable;
        CurrencyManager invoiceCartManager;

        OleDbCommand purchaseCartCommand;
        OleDbDataAdapter purchaseCartAdapter;
        DataTable purchaseCartTable;
        CurrencyManager purchaseCartManager;

        public string StockCounter(string ItemIdentification)
        {
            itemIdentification = ItemIdentification;
            // The totals are reset on each call because the fields outlive a call on the same
            // instance.
            invoiceAmount = 0;
            purchaseAmount = 0;
            // The database file sits under the application's startup folder; each adapter opens
            // and closes this connection itself during Fill and Update.
            this.doItemsCountConnections = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source = " + Application.StartupPath + "\\Database\\ITConstructor.mdb");

            //Get items sold
            this.invoiceCartCommand = new OleDbCommand("SELECT * FROM tblInvoiceCart WHERE tblInvoiceCart.invItemID = ? ORDER BY invItemID", doItemsCountConnections);
            // The positional parameter takes the ID as an int, so an ID that is not numeric throws
            // FormatException here, before any query runs.
            this.invoiceCartCommand.Parameters.AddWithValue("?", System.Convert.ToInt32(ItemIdentification));
            this.invoiceCartAdapter = new OleDbDataAdapter();
            this.invoiceCartTable = new DataTable();

            this.invoiceCartAdapter.SelectCommand = this.invoiceCartCommand;
            this.invoiceCartAdapter.Fill(this.invoiceCartTable);

            for (int i = 0; i < invoiceCartTable.Rows.Count; i++)
            {
                // This check repeats the WHERE filter, so every fetched row passes it.
                if (System.Convert.ToInt32(invoiceCartTable.Rows[i]["invItemID"]) == System.Convert.ToInt32(ItemIdentification))
                {
                    invoiceAmount = invoiceAmount + (System.Convert.ToInt32(invoiceCartTable.Rows[i]["invItemAmount"]));
                }
            }
            //-----------------------------------------------------------

            //get all items purchased
            this.purchaseCartCommand = new OleDbCommand("SELECT * FROM tblPurchaseCart WHERE tblPurchaseCart.POItemID = ? ORDER BY POItemID", doItemsCountConnections);
            this.purchaseCartCommand.Parameters.AddWithValue("?", System.Convert.ToInt32(ItemIdentification));
            this.purchaseCartAdapter = new OleDbDataAdapter();
            this.purchaseCartTable = new DataTable();

            this.purchaseCartAdapter.SelectCommand = this.purchaseCartCommand;
            this.purchaseCartAdapter.Fill(this.purchaseCartTable);



            for (int j = 0; j < purchaseCartTable.Rows.Count; j++)
            {
                if (System.Convert.ToInt32(purchaseCartTable.Rows[j]["POItemID"]) == System.Convert.ToInt32(ItemIdentification))
                {
                    // The purchased total is built the same way as the sold total above.
                    purchaseAmount = purchaseAmount + (System.Convert.ToInt32(purchaseCartTable.Rows[j]["POItemAmount"]));
                }
            }
            //--------stock count

            itemAmount = purchaseAmount - invoiceAmount;

            // Every item row is loaded, and the loop below picks out the one to change.
            OleDbCommand countStockCommand = new OleDbCommand("SELECT * FROM tblItemLists ", doItemsCountConnections);

            OleDbDataAdapter countStockDataAdapter = new OleDbDataAdapter();

            DataTable countStockTable = new DataTable();

            countStockDataAdapter.SelectCommand = countStockCommand;

            countStockDataAdapter.Fill(countStockTable);

            for (int i = 0; i < countStockTable.Rows.Count; i++)
            {
                if (System.Convert.ToInt32(countStockTable.Rows[i]["ItemsID"]) == System.Convert.ToInt32(ItemIdentification))
                {
                    countStockTable.Rows[i]["ItemInStock"] = itemAmount;
                }
            }

            // The command builder generates the UPDATE from this SELECT, which needs a primary key
            // on the table. Update writes back only the modified row. If no ItemsID matches,
            // nothing is written, but the computed count is still returned.
            OleDbCommandBuilder cbStock = new OleDbCommandBuilder(countStockDataAdapter);
            countStockDataAdapter.Update(countStockTable);

            return itemAmount.ToString();
        }
    }
}
