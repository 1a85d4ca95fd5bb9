/*
 * Checks the main window's stock count. Item 1 starts at 0, is bought 10 + 5 over two orders and
 * sold 4, so it counts 11; item 2 keeps 7.
 */
using Xunit;

namespace ITInfrastructure.Tests
{
    public class StockCountTests : WindowTest
    {
        public StockCountTests()
        {
            Execute("INSERT INTO tblItemLists (ItemsID, ItemInStock) VALUES (1, 0), (2, 7);" +
                    "INSERT INTO tblPurchaseCart (POID, POItemID, POItemAmount) VALUES (1, 1, 10), (2, 1, 5), (2, 2, 3);" +
                    "INSERT INTO tblInvoiceCart (IDinvoice, invItemID, invItemAmount) VALUES (1, 1, 4);");
        }

        [Fact]
        public void StockCountShowsBoughtLessSoldAndWritesItToTheItem()
        {
            Find<System.Windows.Forms.TextBox>(main, "txtItemID").Text = "1";
            // Only item 1's row is rewritten; item 2's stock, although 3 were bought, stays 7.
            Assert.Equal("Items in stock: 11", Message(() => Click(main, "btnStockCount")));

            Assert.Equal("11", Scalar("SELECT ItemInStock FROM tblItemLists WHERE ItemsID = 1"));
            Assert.Equal("7", Scalar("SELECT ItemInStock FROM tblItemLists WHERE ItemsID = 2"));
        }

        [Fact]
        public void ItemIdThatIsNotAWholeNumberCountsNothing()
        {
            // txtItemID is not set, so the count is refused with a message and no row changes.
            Assert.Equal("The Item ID must be a whole number.", Message(() => Click(main, "btnStockCount")));

            Assert.Equal("0", Scalar("SELECT ItemInStock FROM tblItemLists WHERE ItemsID = 1"));
        }
    }
}
