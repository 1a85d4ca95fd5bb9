/*
 * Drives the vendor window. Tests add, browse, search, delete and cancel vendors; the city box
 * adds unlisted cities, and the State list editor saves entries and refreshes the state box's
 * suggestions. OpenVendors opens the window from the main form. AddVendor adds a vendor through
 * New, the name boxes and Save. Leave moves the focus away the way a user does. Rows added in the
 * window reach tblVendors only after the window is exited, which is when the tests read the
 * database.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ITInfrastructure.Tests
{
    public class VendorTests : WindowTest
    {
        frmVendor OpenVendors()
        {
            Click(main, "btnVendors");
            return Window<frmVendor>();
        }

        /// <summary>
        /// Type writes each name into its bound column before Save.
        /// </summary>
        void AddVendor(frmVendor vendor, string last, string first)
        {
            Click(vendor, "btnNewV");
            Type(vendor, "txtLastName", last);
            Type(vendor, "txtFirstName", first);
            Click(vendor, "btnSaveV");
        }

        // Leaves the box the way a user does, by moving the focus on.
        static void Leave(frmVendor vendor, string box)
        {
            // Focusing the box and then txtEmail makes the box lose the focus, which runs the code
            // tied to leaving it.
            Find<TextBox>(vendor, box).Focus();
            Find<TextBox>(vendor, "txtEmail").Focus();
        }

        [Fact]
        public void AddedVendorsAreSavedOnClosingAndBrowseAndSearchMoveThroughThem()
        {
            frmVendor vendor = OpenVendors();
            AddVendor(vendor, "Smith", "Ann");
            AddVendor(vendor, "Jones", "Bob");
            Click(vendor, "btnExitV");
            // Both vendors are in the database once the window is exited, ordered by last name.
            Assert.Equal("Jones Bob,Smith Ann", Scalar("SELECT group_concat(Name) FROM (SELECT VendLName || ' ' || VendFName AS Name FROM tblVendors ORDER BY VendLName)"));
            Assert.True(main.Visible);

            vendor = OpenVendors();
            TextBox lastName = Find<TextBox>(vendor, "txtLastName");
            // Last, Previous, Next and First move through the vendors in last-name order: Jones,
            // then Smith.
            Click(vendor, "btnLastV");
            Assert.Equal("Smith", lastName.Text);
            Click(vendor, "btnPreviousV");
            Assert.Equal("Jones", lastName.Text);
            Click(vendor, "btnNextV");
            Click(vendor, "btnFirstV");
            Assert.Equal("Jones", lastName.Text);

            ComboBox search = Find<ComboBox>(vendor, "cboVendSearch");
            // Each entry is "(ID) ,Last, First", sorted by last name; Jones has ID 2 because he
            // was added second.
            Assert.Equal(new[] { "(2) ,Jones, Bob", "(1) ,Smith, Ann" }, search.Items.Cast<string>());
            // Choosing an entry moves the form to that vendor.
            search.SelectedIndex = 1;
            Assert.Equal("Smith", lastName.Text);
            Assert.Equal("Ann", Find<TextBox>(vendor, "txtFirstName").Text);

            // Browsing is View mode: a key pressed in a box changes nothing.
            TextBox street = Find<TextBox>(vendor, "txtStreet");
            // Press sends the key as a window message; in View mode the box ignores it.
            Press(street, 'X');
            Assert.Equal("", street.Text);
        }

        [Fact]
        public void DeleteRemovesTheVendorAndCancelKeepsTheRow()
        {
            Execute("INSERT INTO tblVendors (VendLName, VendFName) VALUES ('Adams', 'Al'), ('Brown', 'Bea')");
            frmVendor vendor = OpenVendors();
            // Delete removes the vendor shown on opening, Adams, which leaves Brown current.
            Click(vendor, "btnDeleteV");
            Click(vendor, "btnEditV");
            Type(vendor, "txtLastName", "Changed");
            // Cancel puts back the values Edit started from, so "Changed" is never saved.
            Click(vendor, "btnCancelV");
            Assert.Equal("Brown", Find<TextBox>(vendor, "txtLastName").Text);
            Click(vendor, "btnExitV");

            // The delete reaches the database once the window is exited.
            Assert.Equal("Brown Bea", Scalar("SELECT group_concat(Name) FROM (SELECT VendLName || ' ' || VendFName AS Name FROM tblVendors ORDER BY VendLName)"));
        }

        [Fact]
        public void DeleteWithNoVendorsLeavesTheWindowOpen()
        {
            frmVendor vendor = OpenVendors();
            // With no vendors, the window stays open.
            Click(vendor, "btnDeleteV");

            Assert.True(vendor.Visible);
        }

        [Fact]
        public void LeavingCityAddsOnlyACityNotYetListed()
        {
            Execute("INSERT INTO tblCity (City) VALUES ('Boston')");
            frmVendor vendor = OpenVendors();
            Click(vendor, "btnNewV");
            Type(vendor, "txtCity", "Springfield");
            // Springfield is added; Boston, already listed, is not added again.
            Leave(vendor, "txtCity");
            Type(vendor, "txtCity", "Boston");
            Leave(vendor, "txtCity");

            Assert.Equal("Boston,Springfield", Scalar("SELECT group_concat(City) FROM tblCity"));
            // Leaving the box also refreshes its suggestions.
            Assert.True(Find<TextBox>(vendor, "txtCity").AutoCompleteCustomSource.Contains("Springfield"));
        }

        [Fact]
        public void StateAddedInTheStateListIsSavedAndSuggestedAfterItCloses()
        {
            frmVendor vendor = OpenVendors();
            TextBox state = Find<TextBox>(vendor, "txtState");
            // OnDoubleClick is protected, so reflection stands in for the double-click; the
            // callback runs while the State list is shown.
            WithDialog("frmState", () => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(state, new object[] { EventArgs.Empty }),
                states =>
                {
                    var grid = Find<DataGridView>(states, "dgvList");
                    Click(states, "btnAdd");
                    // Add's BeginEdit created the editing box that receives the text.
                    grid.EditingControl.Text = "ME";
                    grid.EndEdit();
                    Click(states, "btnSave");
                    // the saved entry can be changed and saved again while the list is open
                    grid.CurrentCell = grid.Rows[0].Cells["State"];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "MA";
                    grid.EndEdit();
                    Click(states, "btnSave");
                    Click(states, "btnClose");
                });

            // A single MA shows the second save updated the row rather than adding one.
            Assert.Equal("MA", Scalar("SELECT group_concat(State) FROM tblState"));
            // Closing the list ran RefreshState, so the new entry is suggested.
            Assert.True(state.AutoCompleteCustomSource.Contains("MA"));
        }
    }
}
