using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Data;
using System.Windows.Forms; 
using System.Data.OleDb;
using System.Drawing.Drawing2D;

namespace ITInfrastructure
{
    public class frmVendor : Form
    {
        frmMainForm originalForm;
        /// <summary>
        /// True only between New and Save or Cancel.
        /// </summary>
        bool newVendor = false;
    
        OleDbConnection vendorConnection;
        OleDbCommand vendorCommand;
        OleDbDataAdapter vendorAdapter;
        DataTable vendorTable;
        CurrencyManager vendorManager;

        /// <summary>
        /// All lookup commands run on vendorConnection. Each reader field holds the last reader
        /// opened by the matching AutoComplete method, left open after reading.
        /// </summary>
        OleDbCommand countryCommand;
        OleDbDataAdapter countryAdapter;
        DataTable countryTable;
        OleDbDataReader countryReader;
        CurrencyManager countryManager;
        

        OleDbCommand cityCommand;
        OleDbDataAdapter cityAdapter;
        DataTable cityTable;
        OleDbDataReader cityReader;
        CurrencyManager cityManager;

        OleDbCommand streetCommand;
        OleDbDataAdapter streetAdapter;
        DataTable streetTable;
        OleDbDataReader streetReader;

        OleDbCommand stateCommand;
        OleDbDataAdapter stateAdapter;
        DataTable stateTable;
        OleDbDataReader stateReader;
        CurrencyManager stateManager;

        OleDbCommand zipCommand;
        OleDbDataAdapter zipAdapter;
        DataTable zipTable;
        OleDbDataReader zipReader;
        CurrencyManager zipManager;

        string entryField;
        /// <summary>
        /// Holds the last mode passed to SetState; "View" is the only value with its own layout.
        /// </summary>
        string myState;
  
        #region Constructor 
        public frmVendor(frmMainForm incomingform)
        {
           
            InitializeComponent();
            originalForm = incomingform;  
        }
        #endregion

        #region Designer stuff

        //This method temporarily ajusts the gradient
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            //This uses the gradient brush
            try
            {
                // LinearGradientBrush throws on a zero-width or zero-height rectangle, as when the
                // form is minimized. The catch then queues a repaint instead of failing the paint.
                // 70.0F is the gradient angle in degrees.
                using (LinearGradientBrush bgBrush =
                       new LinearGradientBrush(
                       this.ClientRectangle,
                       Color.LightGreen,//backcolor
                       Color.LightSkyBlue,
                       70.0F))
                {
                    //Paints the new LinearGradientBrush
                    e.Graphics.FillRectangle(bgBrush, this.ClientRectangle);
                }
            }
            catch (Exception)
            {
                this.Invalidate();
            }
        } 
       #endregion

        #region Form Load, Resize, Closing

        /// <summary>
        /// Loads every table the form uses over one Jet connection. The Jet 4.0 provider exists
        /// only for 32-bit processes, so the program must run as x86. The database is looked up
        /// under Database beside the executable.
        /// </summary>
        private void frmVendor_Load(object sender, EventArgs e)
        {
            //Vendor stuff
            vendorConnection = new OleDbConnection(
            @"Provider=Microsoft.Jet.OLEDB.4.0; Data Source ="+Application.StartupPath+"\\Database\\ITConstructor.mdb");
            vendorCommand = new OleDbCommand(
            "SELECT * FROM tblVendors ORDER BY VendLName",vendorConnection);
            // The connection is opened once and kept open for the life of the form. ExecuteReader
            // in the AutoComplete methods needs an open connection, and Fill leaves an open
            // connection open.
            vendorConnection.Open();
            vendorAdapter = new OleDbDataAdapter();
            vendorAdapter.SelectCommand = vendorCommand;

            vendorTable = new DataTable();
            vendorAdapter.Fill(vendorTable);

            //This will assign each text box to associated column in the table
            txtID.DataBindings.Add("Text", vendorTable, "vendorID", false, DataSourceUpdateMode.Never);
            txtCompany.DataBindings.Add("Text", vendorTable, "VendCompany");
            txtLastName.DataBindings.Add("Text", vendorTable, "vendLName"); 
            txtFirstName.DataBindings.Add("Text", vendorTable, "vendFName"); 
            txtStreet.DataBindings.Add("Text", vendorTable, "vendStreet"); 
            txtAddress2.DataBindings.Add("Text", vendorTable, "VendAddress2"); 
            txtCountry.DataBindings.Add("Text", vendorTable, "vendCountry"); 
            txtCity.DataBindings.Add("Text", vendorTable, "vendCity"); 
            txtState.DataBindings.Add("Text", vendorTable, "vendState"); 
            txtZip.DataBindings.Add("Text", vendorTable, "vendZip");
            txtPhone.DataBindings.Add("Text", vendorTable, "VendPhone");
            txtEmail.DataBindings.Add("Text", vendorTable, "VendEMail");

            // The text boxes sit in groupBox3, which uses the form's BindingContext, so this is
            // the manager that drives them. The ID box is bound with DataSourceUpdateMode.Never,
            // so it never writes back to vendorID.
            vendorManager = (CurrencyManager)this.BindingContext[vendorTable];

            //auto suggest
            //grabs records from lists and populates the auto suggest box
            FillcboSearchBox();

            //country stuff
            countryCommand = new OleDbCommand(
                "SELECT * FROM tblCountry ORDER BY Country", vendorConnection);
            countryAdapter = new OleDbDataAdapter();
            countryAdapter.SelectCommand = countryCommand;
            countryTable = new DataTable();
            countryAdapter.Fill(countryTable);

            countryManager = (CurrencyManager)this.BindingContext[countryTable];
            // AutoCompleteCountry reads through countryCommand, so the command must exist first.
            // The reader it opens stays open until SaveToAutoSuggest closes it.
            AutoCompleteCountry();

            //city stuff
            cityCommand = new OleDbCommand(
                "SELECT * FROM tblCity ORDER by City", vendorConnection);
            cityAdapter = new OleDbDataAdapter();
            cityAdapter.SelectCommand = cityCommand;
            cityTable = new DataTable();
            cityAdapter.Fill(cityTable);

            cityManager = (CurrencyManager)this.BindingContext[cityTable];

            AutoCompleteCity();

            //State code
            stateCommand = new OleDbCommand(
                "SELECT * FROM tblState ORDER by State", vendorConnection);
            stateAdapter = new OleDbDataAdapter();
            stateAdapter.SelectCommand = stateCommand;
            stateTable = new DataTable();
            stateAdapter.Fill(stateTable);

            stateManager = (CurrencyManager)this.BindingContext[stateTable];

            AutoCompleteState();

            //Zip code
            zipCommand = new OleDbCommand(
               "SELECT * FROM tblZip ORDER by Zip", vendorConnection);
            zipAdapter = new OleDbDataAdapter();
            zipAdapter.SelectCommand = zipCommand;
            zipTable = new DataTable();
            zipAdapter.Fill(zipTable);

            zipManager = (CurrencyManager)this.BindingContext[zipTable];

            AutoCompleteZip();
            
            // SetState runs last, so every box starts read-only once the bindings have shown the
            // first record.
            SetState("View");
        }

        private void frmVendor_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            // The builder derives INSERT, UPDATE and DELETE from the SELECT on tblVendors and must
            // exist before Update runs. It needs a primary key or unique column in that result to
            // build UPDATE and DELETE.
            OleDbCommandBuilder vendorBuilder =
                    new OleDbCommandBuilder(vendorAdapter);
            // Every vendor row added, edited or deleted since Load is written in this one pass,
            // including rows removed by btnDelete_Click.
            vendorAdapter.Update(vendorTable);

            // The connection closes only after the vendor Update. Past this point no command,
            // adapter or reader on this form can reach the database.
            vendorConnection.Close();
            vendorCommand.Dispose(); vendorAdapter.Dispose(); vendorTable.Dispose();

            countryCommand.Dispose(); countryAdapter.Dispose(); countryTable.Dispose();

            cityCommand.Dispose(); cityAdapter.Dispose(); cityTable.Dispose();

            stateCommand.Dispose(); stateAdapter.Dispose(); stateTable.Dispose();

            zipCommand.Dispose(); zipAdapter.Dispose(); zipTable.Dispose();
               
            originalForm.Show();
        }

        private void frmVendor_Resize(object sender, EventArgs e)
        {
            //forces the the color screen to change
            this.Validate();
        } 
        #endregion

        #region This state machine will enable/disable  toolbar buttons and text box boxes

        /// <summary>
        /// Any value other than "View" takes the default branch, so "New" and "Edit" give the same
        /// layout. myState keeps the last value passed.
        /// </summary>
        private void SetState(string appState)
        {
            myState = appState; 
            //Find out what the current state/mode will be and set it accordingly
            switch (myState)
            {
                case "View"://Disable and enable the toolbar buttons             
                    //Record Navigation Buttons
                    btnFirstV.Enabled = true;
                    btnPreviousV.Enabled = true;
                    btnNextV.Enabled = true;
                    btnLastV.Enabled = true;
                    //CRUD Buttons
                    btnNewV.Enabled = true; 
                    btnEditV.Enabled = true; 
                    btnSaveV.Enabled = false;
                    btnDeleteV.Enabled = true; 
                    btnCancelV.Enabled = false;

                    //if In the same form, it will call the frmMainForm, just in case
                    btnExitV.Enabled = true;
                 
                    //set the readonly properties for the text boxes
                    txtID.ReadOnly = true;
                    txtLastName.ReadOnly = true;
                    txtFirstName.ReadOnly = true;              
                    txtCompany.ReadOnly = true; 
                    txtStreet.ReadOnly = true;
                    txtAddress2.ReadOnly = true; 
                    txtCity.ReadOnly = true;
                    txtState.ReadOnly = true;
                    txtZip.ReadOnly = true; 
                    txtCountry.ReadOnly = true;
                    txtPhone.ReadOnly = true;
                    txtEmail.ReadOnly = true; 
                    //auto suggest
                    cboVendSearch.Enabled = true; 
                    break;

                // Navigation, search and Exit are off here, so the position cannot change before
                // Save or Cancel ends the open row.
                default://Edit and New  mode
                    //Disable and enable the toolbar buttons
                    //Record Navigation Buttons
                    btnFirstV.Enabled = false;
                    btnPreviousV.Enabled = false;
                    btnNextV.Enabled = false;
                    btnLastV.Enabled = false;
                    //CRUD Buttons
                    btnNewV.Enabled = false;
                    btnEditV.Enabled = false;
                    btnSaveV.Enabled = true;
                    btnDeleteV.Enabled = false;
                    btnCancelV.Enabled = true;
                    //if In the same form, it will call the frmMainForm, just in case
                    btnExitV.Enabled = false;
                   
                    //set the readonly properties for the text boxes
                    txtID.ReadOnly = true;
                    txtLastName.ReadOnly = false;
                    txtFirstName.ReadOnly = false;                    
                    txtCompany.ReadOnly = false;
                    txtStreet.ReadOnly = false;
                    txtAddress2.ReadOnly = false;
                    txtCity.ReadOnly = false;
                    txtState.ReadOnly = false;
                    txtZip.ReadOnly = false;
                    txtCountry.ReadOnly = false;
                    txtPhone.ReadOnly = false;
                    txtEmail.ReadOnly = false;
                    //auto suggest
                    cboVendSearch.Enabled = false;         
                    break;
            }//end switch
        } //end SetState
        #endregion

        #region Methods

        private void cboVendSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Auto Suggest Box in theory ensures that records exist if so skip
            if (!newVendor)
            {
                string myvendorID;
                int idIndex;
                int idIndex2;
                string myGrabbedString = cboVendSearch.SelectedItem.ToString();
                //grabs the text from auto suggest box from value within parenthesis 
                //and does a find of associated id
                try
                {
                    idIndex = myGrabbedString.IndexOf("(");
                    idIndex2 = myGrabbedString.IndexOf(")");
                    if (idIndex != -1)
                    {
                        // Every listing starts with "(", so idIndex is 0 and idIndex2 - 1 is the
                        // ID's length. For "(12) ,Smith, John" the brackets sit at 0 and 3, and
                        // Substring(1, 2) gives "12".
                        myvendorID = myGrabbedString.Substring(idIndex + 1, idIndex2 - 1);
                        // Setting Sort on the DefaultView reorders the list vendorManager walks,
                        // because binding to a DataTable goes through its default view. After any
                        // search, Next, Previous and Last move in VendorID order, not by last
                        // name. Find also needs a sort key, or it throws.
                        vendorTable.DefaultView.Sort = "VendorID";
                        // Find returns the row's index in the sorted view, or -1 when nothing
                        // matches. The manager clamps a negative position to 0, so an unmatched ID
                        // lands on the first record and nothing is thrown.
                        vendorManager.Position = vendorTable.DefaultView.Find(myvendorID);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Could not find vendor", "Search Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }//if
        } //end cboSearch_SelectedIndex

        //fill search box with vendors
        private void FillcboSearchBox()
        {
            //clear comboBox and items from previous search
            cboVendSearch.Items.Clear();

            // FillcboSearchBox runs only from Load. The search list shows the records as loaded
            // and does not pick up later adds, edits or deletes.
            if (vendorTable.Rows.Count > 0)
            {
                for (int n = 0; n < vendorTable.Rows.Count; n++)
                {
                   cboVendSearch.Items.Add(VendorListings(vendorTable.Rows[n]["VendorID"].ToString(), vendorTable.Rows[n]["vendLName"].ToString(),vendorTable.Rows[n]["vendFName"].ToString()));
                }//end for
            }
        } //FillcboSearchBox

        private string VendorListings(string ID, string lastName, string firstName)
        {
            return "(" + ID + ") ," + lastName + ", " + firstName;
        } //VendorList
        #endregion

        #region Vendor Add/Edit/Delete Code


        /// <summary>
        /// Close raises FormClosing, which saves the vendor table and shows the main form before
        /// Close returns.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
            originalForm.Show();
        }

        /// <summary>
        /// EndCurrentEdit only commits the boxes into vendorTable. The rows reach the database when
        /// frmVendor_FormClosing runs the adapter Update, so changes are saved only when this form
        /// closes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
           //this will send it to the database to be saved
            vendorManager.EndCurrentEdit();
            SetState("View");
            //allow edits and deletes
            newVendor = false;
        }

        /// <summary>
        /// AddNew appends a pending row and moves to it. The row stays uncommitted until Save's
        /// EndCurrentEdit, or Cancel's CancelCurrentEdit drops it.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            //this will create a new Vendor in the table
            vendorManager.AddNew();
            SetState("New");
            newVendor = true;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            //goes to next record...if EOF then it beeps
             vendorManager.Position++;
            // Position is clamped at the last index, so clicks past the end stay on the last
            // record and beep each time.
            if (vendorManager.Position == vendorTable.Rows.Count - 1)
            {
                Console.Beep();
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            //goes to previous record...if BOF then it beeps
             vendorManager.Position--;
            // Position is clamped at 0, so clicks before the start stay on the first record and
            // beep each time.
            if (vendorManager.Position == 0)
            {
                Console.Beep();
            }
        }
        #endregion
      
        #region Auto Complete Code

        // AutoComplete Country Method
        private void AutoCompleteCountry()
        {
            
            //Sets the autocomplete mode for the desired textbox 
            txtCountry.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            //Keeps the record set the same as the list the user is searching.
            //This way the customer information for the entire record set is updated 
            txtCountry.AutoCompleteSource = AutoCompleteSource.CustomSource;
            //Instantiate the AutoComplete custom source
            AutoCompleteStringCollection countryCollection =
            new AutoCompleteStringCollection();
            //perform the autocomplete search

            try
            {
                //Runs the country reader
                countryReader = countryCommand.ExecuteReader();
                // GetString(1) reads the second column that SELECT * returns, so the lookup
                // table's column order matters. A null or non-text value there throws. The catch
                // reports it, and the box keeps its earlier suggestion source.
                while (countryReader.Read())
                {
                    // autocompletes list with Country Records
                    string country = countryReader.GetString(1);
                    countryCollection.Add(country);
                }//end while statement
                //Assigns collection to the text box.
                txtCountry.AutoCompleteCustomSource = countryCollection;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error " + ex);
            }  
        } //end AutoCompleteCountry
      

        //AutoCompleteCity Method  
        private void AutoCompleteCity()
        {
            //Sets the autocomplete mode for the desired textbox 
            txtCity.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            //Keeps the record set the same as the list the user is searching.
            //This way the vendor information for the entire record set is updated 
            txtCity.AutoCompleteSource = AutoCompleteSource.CustomSource;
            //Instantiate the AutoComplete custom source
            AutoCompleteStringCollection cityCollection =
            new AutoCompleteStringCollection();
            //perform the autocomplete search

            try
            {
                //Runs the city reader
                cityReader = cityCommand.ExecuteReader();
                // Reads column 1 the same way AutoCompleteCountry does; a null city ends the loop
                // in the catch.
                while (cityReader.Read())
                {
                    // autocompletes list with City Records
                    string city = cityReader.GetString(1);
                    cityCollection.Add(city);
                }//end while statement
                //Assigns collection to the text box.
                txtCity.AutoCompleteCustomSource = cityCollection;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error " + ex);
            }   
        } //end AutoCompleteCity
      
        //AutoCompleteStreet Method  
        private void AutoCompleteStreet()
        {
            //Sets the autocomplete mode for the desired textbox 
            txtCompany.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            //Keeps the record set the same as the list the user is searching.
            //This way the customer information for the entire record set is updated 
            txtCompany.AutoCompleteSource = AutoCompleteSource.CustomSource;
            //Instantiate the AutoComplete custom source
            AutoCompleteStringCollection streetCollection =
            new AutoCompleteStringCollection();
            //perform the autocomplete search

            try
            {
                //Runs the street reader
                streetReader = streetCommand.ExecuteReader();
                while (streetReader.Read())
                {
                    // autocompletes list with Street Records
                    string street = streetReader.GetString(1);
                    streetCollection.Add(street);
                }//end while statement
                //Assigns collection to the text box.
                txtCompany.AutoCompleteCustomSource = streetCollection;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error " + ex);
            }   
        } //end AutoCompleteStreet

        // AutoCompleteState Method     
        private void AutoCompleteState()
        {
           
            //Sets the autocomplete mode for the desired textbox 
            txtState.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            //Keeps the record set the same as the list the user is searching.
            //This way the Vendor information for the entire record set is updated 
            txtState.AutoCompleteSource = AutoCompleteSource.CustomSource;
            //Instantiate the AutoComplete custom source
            AutoCompleteStringCollection stateCollection =
            new AutoCompleteStringCollection();
            //perform the autocomplete search

            try
            {
                //Runs the state reader
                stateReader = stateCommand.ExecuteReader();
                // Reads column 1 the same way AutoCompleteCountry does; a null state ends the loop
                // in the catch.
                while (stateReader.Read())
                {
                    // autocompletes list with State Records
                    string state = stateReader.GetString(1);
                    stateCollection.Add(state);
                }//end while statement
                //Assigns collection to the text box.
                txtState.AutoCompleteCustomSource = stateCollection;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error " + ex);
            }   
        } //end AutoCompleteState
        
      // AutoCompleteZip Method     
        private void AutoCompleteZip()
        {
           
            //Sets the autocomplete mode for the desired textbox 
            txtZip.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            //Keeps the record set the same as the list the user is searching.
            //This way the customer information for the entire record set is updated 
            txtZip.AutoCompleteSource = AutoCompleteSource.CustomSource;
            //Instantiate the AutoComplete custom source
            AutoCompleteStringCollection zipCollection =
            new AutoCompleteStringCollection();
            //perform the autocomplete search

            try
            {
                //Runs the zip reader
                zipReader = zipCommand.ExecuteReader();
                // Reads column 1 the same way AutoCompleteCountry does; a null zip ends the loop
                // in the catch.
                while (zipReader.Read())
                {
                    // autocompletes list with Zip Records
                    string zip = zipReader.GetString(1);
                    zipCollection.Add(zip);
                }//end while statement
                //Assigns collection to the text box.
                txtZip.AutoCompleteCustomSource = zipCollection;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error " + ex);
            }   
        } //end AutoCompleteZip
        #endregion

        #region City Edit Code

        //This portion of code determines of a record is empty. If so delete
        private void DeleteBlankCityRecords()
        {
            bool blankFound = false;
            int blankRecord = 0;
            //We will go through each record from the table and see if each City 
            //is empty.  If so, it will be added to the string grid to delete
            for (int n = 0; n < cityTable.Rows.Count; n++)
            {
                string blankCity = cityTable.Rows[n]["City"].ToString();
                if (blankCity == "" || blankCity == null)
                //if text box equals an empty string then
                {
                    blankRecord = n; //assign the position in string grid being blank
                    blankFound = true;
                }
            }//end for loop to check for blanks
            //if blank is found then delete new line off of string grid
            if (blankFound == true)
            {
                cityManager.RemoveAt(blankRecord);
            }
            cityManager.EndCurrentEdit();

            //update the database
            OleDbCommandBuilder cityBuilder =
            new OleDbCommandBuilder(cityAdapter);
            cityAdapter.Update(cityTable);
            Thread.Sleep(100);
            cityBuilder.Dispose();
        }  //end DeleteBlankRecords

        //This portion of the code checks to see if the city is there.  
        //If so, move on.  If not then it will save the record.
        private void txtCity_Leave(object sender, EventArgs e)
        {
            //close and dispose of the reader from autoSuggest box instance
            cityReader.Close();
            // The reader from AutoCompleteCity is closed before the table is scanned and possibly
            // written.
            cityReader.Dispose();
            //variable declaration
            bool cityExist = false;

            // The match is exact and case-sensitive, so "austin" and "Austin" are different cities
            // and the second is saved as a new row.
            for (int n = 0; n < cityTable.Rows.Count; n++)
            {
                //We will go through each record from the table and see if the
                //City being added is already in the list
                string checkCity = cityTable.Rows[n]["City"].ToString();
                if (checkCity == txtCity.Text)
                {
                    cityExist = true;
                }//end if checkCity
            } //end for statement

            // Focus then moves on whichever branch runs, overriding the tab order: City to State,
            // State to Zip, Zip to Country, Country to Phone.
            if (cityExist == true)
            {
                txtState.Focus();
            }
            else//if city does not exist
            {

                SaveToAutoSuggest("City");
                txtState.Focus();
            }//end if...else statement

        } //end Leave event
       
        private void txtFirstName_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Navigation Button Code  

        private void btnFirst_Click(object sender, EventArgs e)
        {
            // The manager clamps any negative position to 0, so this lands on the first record. On
            // an empty table the position stays -1.
            vendorManager.Position = -1;
        }//end moveFirst

        private void btnLast_Click(object sender, EventArgs e)
        {
            vendorManager.Position = vendorTable.Rows.Count - 1;
        }//end MoveLast

        #endregion

        #region State Edit Code

        //This portion of the code checks to see if the state is there.  
        //If so, move on.  If not then it will save the record.
        private void txtState_Leave(object sender, EventArgs e)
        {
            bool stateExist = false;

            // Same exact, case-sensitive match as the city check. txtState accepts at most two
            // characters.
            for (int n = 0; n < stateTable.Rows.Count; n++)
            {
                //We will go through each record from the table and see if the
                //State being added is already in the list
                string checkState = stateTable.Rows[n]["State"].ToString();
                if (checkState == txtState.Text)
                {
                    stateExist = true;
                }//end if checkState
            } //end for statement

            if (stateExist == true)
            {
                txtZip.Focus();
            }
            else//if State does not exist
            {
            
                SaveToAutoSuggest("State");
                txtZip.Focus();
            }//end if...else statement

        } //end Leave event

        #endregion

        #region Country Edit Code

        //This portion of the code checks to see if the country is there.  
        //If so, move on.  If not then it will save the record.
        private void txtCountry_Leave(object sender, EventArgs e)
        {

            bool countryExist = false;

            // Same exact, case-sensitive match as the city check.
            for (int n = 0; n < countryTable.Rows.Count; n++)
            {
                //We will go through each record from the table and see if the
                //Country being added is already in the list
                string checkCountry = countryTable.Rows[n]["Country"].ToString();
                if (checkCountry == txtCountry.Text)
                {
                    countryExist = true;
                }//end if checkCountry
            } //end for statement

            if (countryExist == true)
            {
                this.txtPhone.Focus();
            }
            else//if country does not exist
            {

                SaveToAutoSuggest("Country");
                this.txtPhone.Focus();
            }//end if...else statement

        } //end Leave Country event

        #endregion 

        #region Delete Code For Customer

        /// <summary>
        /// The Count check matters because RemoveAt at position -1 on an empty list throws.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            //this will remove current record from the data table
            //physically deletes it once we save back to the database
            if (vendorManager.Count > 0) vendorManager.RemoveAt(vendorManager.Position);
            SetState("View");
        }
        #endregion
     
        #region Doubleclick Code

        private void txtState_DoubleClick(object sender, EventArgs e)
        {
            //Instantiate new form instance
            frmState stateEdit = new frmState(this);
            // ShowDialog blocks this form until the dialog closes. The dialog receives this
            // instance.
            stateEdit.ShowDialog();
        }

        //This will update the city for new records.
        public void RefreshCity()
        {
            // RefreshCity, RefreshState and RefreshZip are public so code holding this form can
            // rebuild a lookup after its table changes.
            CityEditChanged();
        }

        //This will allow for an instant upadte to records 
            private void CityEditChanged()
            {
                //close the reader from autoSuggest box instance 
                //and dispose commands,table & connections
                cityCommand.Dispose(); cityAdapter.Dispose(); cityTable.Dispose();
                // cityReader is assigned only in AutoCompleteCity, so that must have run before
                // this.
                cityReader.Close();
                cityReader.Dispose(); 
                Thread.Sleep(100);
                //reinitialize other city connection objects 
                //so we can fill combobox again and allow overwriting 
                //to customer form
                cityCommand = new OleDbCommand(
                  "SELECT * FROM tblCity ORDER BY City", vendorConnection);
                cityAdapter = new OleDbDataAdapter();
                cityAdapter.SelectCommand = cityCommand;

                cityTable = new DataTable();
                cityAdapter.Fill(cityTable);

                //auto suggest
                AutoCompleteCity(); 
           }

            private void StateEditChanged()
            {
                //close temp stuff 
                stateCommand.Dispose(); stateAdapter.Dispose(); stateTable.Dispose();
                // stateReader is assigned only in AutoCompleteState, so that must have run before
                // this.
                stateReader.Close();
                stateReader.Dispose();
                Thread.Sleep(100);
                //reinitialize other city connection objects 
                //so we can fill combobox again and allow overwriting 
                //to customer form
                stateCommand = new OleDbCommand(
                          "SELECT * FROM tblState ORDER by State", vendorConnection);
                stateAdapter = new OleDbDataAdapter();
                stateAdapter.SelectCommand = stateCommand;
                stateTable = new DataTable();
                stateAdapter.Fill(stateTable);
                //auto suggest
                AutoCompleteState(); 
            }

         //This will update the State for new records.
            public void RefreshState()
            {
                StateEditChanged();
            }

            //This will update the Zip for new records.
            public void RefreshZip()
            {
                ZipEditChanged();
            }

            private void ZipEditChanged()
            {
                //close and dispose command,table & connections
                zipCommand.Dispose(); zipAdapter.Dispose(); zipTable.Dispose();
                // zipReader is assigned only in AutoCompleteZip, so that must have run before
                // this.
                zipReader.Close();
                zipReader.Dispose();
                Thread.Sleep(100);
                //reinitialize other city connection objects 
                //so we can fill combobox again and allow overwriting 
                //to customer form
                zipCommand = new OleDbCommand(
               "SELECT * FROM tblZip ORDER BY Zip", vendorConnection);
                zipAdapter = new OleDbDataAdapter();
                zipAdapter.SelectCommand = zipCommand;
                zipTable = new DataTable();
                zipAdapter.Fill(zipTable);
                //auto suggest
                AutoCompleteZip(); 
            }

            /// <summary>
            /// Unlike the city, state and zip versions, this does not close countryReader. The
            /// caller must close it first, as SaveToAutoSuggest does.
            /// </summary>
            private void CountryEditChanged()
            {
                 //close the reader from autoSuggest box instance 
                //and dispose commands,table & connections
                countryCommand.Dispose(); countryAdapter.Dispose(); countryTable.Dispose();
                Thread.Sleep(100);

                //reinitialize other country connection objects 
                //so we can fill combobox again and allow overwriting 
                //to customer form
                countryCommand = new OleDbCommand(
                    "SELECT * FROM tblCountry ORDER BY Country", vendorConnection);
                countryAdapter = new OleDbDataAdapter();
                countryAdapter.SelectCommand = countryCommand;

                countryTable = new DataTable();
                countryAdapter.Fill(countryTable);

                //auto suggest
                AutoCompleteCountry(); 
            }

            private void txtCity_DoubleClick(object sender, EventArgs e)
            {
                //Instantiate new form instance for country
                frmCountry CountryEdit = new frmCountry(this);
                CountryEdit.ShowDialog();
            }

            private void btnRefresh_Click(object sender, EventArgs e)
            {
                //Does a manual refresh of city textbox
                CityEditChanged();
            }

            private void txtZip_DoubleClick(object sender, EventArgs e)
            {
                //Instantiate new form instance for Zip
                frmZip zipEdit = new frmZip(this);
                zipEdit.ShowDialog();
            }
            //This portion of the code checks to see if the Zip is there.  
            //If so, move on.  If not then it will save the record.
            private void txtZip_Leave(object sender, EventArgs e)
            {

                bool zipExist = false;

                // Same exact, case-sensitive match as the city check.
                for (int n = 0; n < zipTable.Rows.Count; n++)
                {
                    //We will go through each record from the table and see if the
                    //Zip being added is already in the list
                    string checkZip = zipTable.Rows[n]["Zip"].ToString();
                    if (checkZip == txtZip.Text)
                    {
                        zipExist = true;
                    }//end if checkZip
                } //end for statement

                if (zipExist == true)//if exist then move on
                {
                    txtCountry.Focus();
                }
                else//if Zip does not exist
                {

                    SaveToAutoSuggest("Zip");
                    txtCountry.Focus();
                }//end if...else statement

            } //end Leave event
        #endregion

       #region Save Auto Suggest Info to the Database
            /// <summary>
            /// Adds the typed value as a new row in the matching lookup table, writes it to the
            /// database, then rebuilds that table and its suggestions. Empty text adds nothing, and
            /// an unknown entry_field matches no case. The new row sets only the named column, so
            /// any other column must be filled by the database or accept nulls, or Update throws.
            /// </summary>
            private void SaveToAutoSuggest(string entry_field)
            {
                string dataField;
                entryField = entry_field;

                switch(entryField)
                {
                      
                    case "Zip":
                         if (txtZip.Text!= "")
                         {
                             if (txtZip.Text != null)
                             {
                                // dataField keeps the typed value across the refresh, so the box
                                // ends up holding what was entered.
                                dataField = txtZip.Text;
                                // The reader left open by AutoCompleteZip is closed before the
                                // table is written and refilled.
                                zipReader.Close();

                                DataRow newZipRow = zipTable.NewRow();
                                newZipRow["Zip"] = txtZip.Text.ToString();
                                zipTable.Rows.Add(newZipRow);
                                Thread.Sleep(100);
                                zipManager.EndCurrentEdit();

                                // The builder derives an INSERT from the lookup's SELECT; only the
                                // added row is pending, so only it is sent.
                                OleDbCommandBuilder zipBuilder =
                                        new OleDbCommandBuilder(zipAdapter);
                                zipAdapter.Update(zipTable);
                                Thread.Sleep(100); zipBuilder.Dispose();

                                // ZipEditChanged replaces zipTable with a fresh fill, so the
                                // suggestion list now includes the new value.
                                ZipEditChanged();
                                txtZip.Text = dataField;                       
                             }//end if
                         }//end if
                        break;

                    case "Country":
                       if (txtCountry.Text != "")
                       {
                           if (txtCountry.Text != null)
                           {
                               dataField = txtCountry.Text;
                               // countryReader is closed here because CountryEditChanged does not
                               // close it.
                               countryReader.Close();
                              
                                DataRow newCountryRow = countryTable.NewRow();
                                newCountryRow["Country"] = txtCountry.Text.ToString();
                                countryTable.Rows.Add(newCountryRow);
                                Thread.Sleep(100);
                                countryManager.EndCurrentEdit();
                                OleDbCommandBuilder countryBuilder =
                                        new OleDbCommandBuilder(countryAdapter);
                                countryAdapter.Update(countryTable);
                                Thread.Sleep(100); countryBuilder.Dispose();
                                CountryEditChanged();
                                txtCountry.Text = dataField;                    
                           }//end if
                       }//end if
                    break;

                    case "State":
                        if (txtState.Text != "")
                        {
                            if (txtState.Text != null)
                            {
                                dataField = txtState.Text;
                                stateReader.Close();

                                DataRow newStateRow = stateTable.NewRow();
                                newStateRow["State"] = txtState.Text.ToString();
                                stateTable.Rows.Add(newStateRow);
                                Thread.Sleep(100);
                                stateManager.EndCurrentEdit();
                                OleDbCommandBuilder stateBuilder =
                                        new OleDbCommandBuilder(stateAdapter);
                                stateAdapter.Update(stateTable);
                                Thread.Sleep(100); stateBuilder.Dispose();
                                StateEditChanged();
                                txtState.Text = dataField;                       
                            }//end if
                        }//end if
                    break;
                    
                    case "City":
                        if (txtCity.Text != "")
                        {
                            if (txtCity.Text != null)
                            {

                                dataField = txtCity.Text;
                                // txtCity_Leave has already closed this reader; a second Close
                                // does nothing.
                                cityReader.Close();

                                DataRow newCityRow = cityTable.NewRow();
                                newCityRow["City"] = txtCity.Text.ToString();
                                cityTable.Rows.Add(newCityRow);
                                Thread.Sleep(100);
                                cityManager.EndCurrentEdit();
                                OleDbCommandBuilder cityBuilder =
                                        new OleDbCommandBuilder(cityAdapter);
                                cityAdapter.Update(cityTable);
                                Thread.Sleep(100); cityBuilder.Dispose();
                                CityEditChanged();
                                txtCity.Text = dataField;                 
                            }//end if
                        }//end if
                    break;
                }//end switch

                
            }//end SaveToAuto Suggest
#endregion

        #region Cancel Button For Checking Code
        /// <summary>
        /// CancelCurrentEdit drops a row added by New, or puts back the values the row had when
        /// Edit began.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //This will cancel any changes that were made
            
            vendorManager.CancelCurrentEdit();

            newVendor = false;
            SetState("View"); 
        } //end Cancel Button
        #endregion

        #region Edit Button For Checking Code
        /// <summary>
        /// CancelCurrentEdit in btnCancel_Click can only roll back an edit begun on the current
        /// row, so the edit is opened here. The Count check keeps Current from being read on an
        /// empty list, where it throws.
        /// </summary>
        private void btnEditV_Click(object sender, EventArgs e)
        {            
            //begin the edit that Cancel drops (Mono's bindings don't begin it)
            if (vendorManager.Count > 0) ((DataRowView)vendorManager.Current).BeginEdit();
            SetState("Edit");
        }

        #endregion

        //help
        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            // The .chm is looked up under Help beside the executable.
            Help.ShowHelp(this,Application.StartupPath + "\\Help\\Infrastructure.chm" );
        }

        #region Windows Form Designer generated code

        private ComboBox cboVendSearch;
        private TextBox txtCompany;
        private TextBox txtCountry;
        private TextBox txtCity;
        private TextBox txtState;
        private TextBox txtZip;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private TextBox txtFirstName;
        private TextBox txtLastName;
        private TextBox txtEmail;
        private Label label9;
        private Label label10;
        private TextBox txtID;
        private Label label11;
        private Label label12;
        private TextBox txtAddress2;
        private GroupBox groupBox2;
        private Button btnLastV;
        private Button btnFirstV;
        private Button btnEditV;
        private Button btnExitV;
        private Button btnNewV;
        private Button btnSaveV;
        private Button btnNextV;
        private Button btnPreviousV;
        private Button btnDeleteV;
        private Button btnCancelV;
        private TextBox txtStreet;
        private Label label13;
        private Label label14;
        private Button btnHelp;
        private MaskedTextBox txtPhone;
        private GroupBox groupBox3;

        private IContainer components = null;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmVendor));
            this.cboVendSearch = new ComboBox();
            this.txtCompany = new TextBox();
            this.txtCountry = new TextBox();
            this.txtCity = new TextBox();
            this.txtState = new TextBox();
            this.txtZip = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.txtFirstName = new TextBox();
            this.txtLastName = new TextBox();
            this.txtEmail = new TextBox();
            this.label9 = new Label();
            this.label10 = new Label();
            this.txtID = new TextBox();
            this.label11 = new Label();
            this.label12 = new Label();
            this.txtAddress2 = new TextBox();
            this.groupBox2 = new GroupBox();
            this.btnCancelV = new Button();
            this.btnDeleteV = new Button();
            this.btnLastV = new Button();
            this.btnFirstV = new Button();
            this.btnEditV = new Button();
            this.btnExitV = new Button();
            this.btnNewV = new Button();
            this.btnSaveV = new Button();
            this.btnNextV = new Button();
            this.btnPreviousV = new Button();
            this.txtStreet = new TextBox();
            this.label13 = new Label();
            this.label14 = new Label();
            this.btnHelp = new Button();
            this.txtPhone = new MaskedTextBox();
            this.groupBox3 = new GroupBox();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboVendSearch
            // 
            this.cboVendSearch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVendSearch.FormattingEnabled = true;
            this.cboVendSearch.Location = new Point(94, 39);
            this.cboVendSearch.Name = "cboVendSearch";
            this.cboVendSearch.Size = new Size(249, 21);
            this.cboVendSearch.TabIndex = 1;
            this.cboVendSearch.TabStop = false;
            this.cboVendSearch.SelectedIndexChanged += new EventHandler(this.cboVendSearch_SelectedIndexChanged);
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new Point(94, 66);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new Size(201, 20);
            this.txtCompany.TabIndex = 0;
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new Point(94, 225);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new Size(148, 20);
            this.txtCountry.TabIndex = 10;
            this.txtCountry.Leave += new EventHandler(this.txtCountry_Leave);
            // 
            // txtCity
            // 
            this.txtCity.Location = new Point(94, 173);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new Size(100, 20);
            this.txtCity.TabIndex = 6;
            this.txtCity.DoubleClick += new EventHandler(this.txtCity_DoubleClick);
            this.txtCity.Leave += new EventHandler(this.txtCity_Leave);
            // 
            // txtState
            // 
            this.txtState.Location = new Point(250, 173);
            this.txtState.MaxLength = 2;
            this.txtState.Name = "txtState";
            this.txtState.Size = new Size(45, 20);
            this.txtState.TabIndex = 8;
            this.txtState.DoubleClick += new EventHandler(this.txtState_DoubleClick);
            this.txtState.Leave += new EventHandler(this.txtState_Leave);
            // 
            // txtZip
            // 
            this.txtZip.Location = new Point(94, 199);
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new Size(100, 20);
            this.txtZip.TabIndex = 9;
            this.txtZip.DoubleClick += new EventHandler(this.txtZip_DoubleClick);
            this.txtZip.Leave += new EventHandler(this.txtZip_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(6, 42);
            this.label1.Name = "label1";
            this.label1.Size = new Size(78, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Search Vendor";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(6, 69);
            this.label2.Name = "label2";
            this.label2.Size = new Size(51, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Company";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(11, 228);
            this.label3.Name = "label3";
            this.label3.Size = new Size(43, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Country";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(9, 176);
            this.label4.Name = "label4";
            this.label4.Size = new Size(24, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "City";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(212, 176);
            this.label5.Name = "label5";
            this.label5.Size = new Size(32, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "State";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Location = new Point(11, 202);
            this.label6.Name = "label6";
            this.label6.Size = new Size(22, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Zip";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Location = new Point(256, 95);
            this.label7.Name = "label7";
            this.label7.Size = new Size(57, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "First Name";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Location = new Point(6, 92);
            this.label8.Name = "label8";
            this.label8.Size = new Size(58, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Last Name";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new Point(331, 92);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new Size(146, 20);
            this.txtFirstName.TabIndex = 3;
            this.txtFirstName.TextChanged += new EventHandler(this.txtFirstName_TextChanged);
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new Point(94, 92);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new Size(156, 20);
            this.txtLastName.TabIndex = 1;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new Point(94, 282);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(156, 20);
            this.txtEmail.TabIndex = 12;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Location = new Point(11, 258);
            this.label9.Name = "label9";
            this.label9.Size = new Size(41, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Phone:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Location = new Point(11, 285);
            this.label10.Name = "label10";
            this.label10.Size = new Size(39, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "E Mail:";
            // 
            // txtID
            // 
            this.txtID.Location = new Point(94, 13);
            this.txtID.Name = "txtID";
            this.txtID.Size = new Size(100, 20);
            this.txtID.TabIndex = 0;
            this.txtID.TabStop = false;
            this.txtID.TextAlign = HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.BackColor = Color.LightSteelBlue;
            this.label11.FlatStyle = FlatStyle.Popup;
            this.label11.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(12, 9);
            this.label11.Name = "label11";
            this.label11.Size = new Size(507, 36);
            this.label11.TabIndex = 26;
            this.label11.Text = "Vendor Data Information";
            this.label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Location = new Point(6, 147);
            this.label12.Name = "label12";
            this.label12.Size = new Size(54, 13);
            this.label12.TabIndex = 27;
            this.label12.Text = "Address 2";
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new Point(94, 144);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new Size(201, 20);
            this.txtAddress2.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = Color.LightSteelBlue;
            this.groupBox2.Controls.Add(this.btnCancelV);
            this.groupBox2.Controls.Add(this.btnDeleteV);
            this.groupBox2.Controls.Add(this.btnLastV);
            this.groupBox2.Controls.Add(this.btnFirstV);
            this.groupBox2.Controls.Add(this.btnEditV);
            this.groupBox2.Controls.Add(this.btnExitV);
            this.groupBox2.Controls.Add(this.btnNewV);
            this.groupBox2.Controls.Add(this.btnSaveV);
            this.groupBox2.Controls.Add(this.btnNextV);
            this.groupBox2.Controls.Add(this.btnPreviousV);
            this.groupBox2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = Color.Blue;
            this.groupBox2.Location = new Point(12, 368);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(507, 76);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Controls";
            // 
            // btnCancelV
            // 
            this.btnCancelV.Location = new Point(337, 43);
            this.btnCancelV.Name = "btnCancelV";
            this.btnCancelV.Size = new Size(75, 25);
            this.btnCancelV.TabIndex = 29;
            this.btnCancelV.TabStop = false;
            this.btnCancelV.Text = "&Cancel";
            this.btnCancelV.UseVisualStyleBackColor = true;
            this.btnCancelV.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnDeleteV
            // 
            this.btnDeleteV.Location = new Point(252, 43);
            this.btnDeleteV.Name = "btnDeleteV";
            this.btnDeleteV.Size = new Size(75, 25);
            this.btnDeleteV.TabIndex = 28;
            this.btnDeleteV.TabStop = false;
            this.btnDeleteV.Text = "&Delete";
            this.btnDeleteV.UseVisualStyleBackColor = true;
            this.btnDeleteV.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnLastV
            // 
            this.btnLastV.Location = new Point(337, 14);
            this.btnLastV.Name = "btnLastV";
            this.btnLastV.Size = new Size(75, 25);
            this.btnLastV.TabIndex = 27;
            this.btnLastV.TabStop = false;
            this.btnLastV.Text = ">|";
            this.btnLastV.UseVisualStyleBackColor = true;
            this.btnLastV.Click += new EventHandler(this.btnLast_Click);
            // 
            // btnFirstV
            // 
            this.btnFirstV.Location = new Point(94, 13);
            this.btnFirstV.Name = "btnFirstV";
            this.btnFirstV.Size = new Size(75, 25);
            this.btnFirstV.TabIndex = 26;
            this.btnFirstV.TabStop = false;
            this.btnFirstV.Text = "|<";
            this.btnFirstV.UseVisualStyleBackColor = true;
            this.btnFirstV.Click += new EventHandler(this.btnFirst_Click);
            // 
            // btnEditV
            // 
            this.btnEditV.Location = new Point(90, 42);
            this.btnEditV.Name = "btnEditV";
            this.btnEditV.Size = new Size(75, 25);
            this.btnEditV.TabIndex = 24;
            this.btnEditV.TabStop = false;
            this.btnEditV.Text = "&Edit";
            this.btnEditV.UseVisualStyleBackColor = true;
            this.btnEditV.Click += new EventHandler(this.btnEditV_Click);
            // 
            // btnExitV
            // 
            this.btnExitV.Location = new Point(418, 42);
            this.btnExitV.Name = "btnExitV";
            this.btnExitV.Size = new Size(75, 25);
            this.btnExitV.TabIndex = 12;
            this.btnExitV.TabStop = false;
            this.btnExitV.Text = "E&xit";
            this.btnExitV.UseVisualStyleBackColor = true;
            this.btnExitV.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnNewV
            // 
            this.btnNewV.Location = new Point(12, 42);
            this.btnNewV.Name = "btnNewV";
            this.btnNewV.Size = new Size(75, 25);
            this.btnNewV.TabIndex = 23;
            this.btnNewV.TabStop = false;
            this.btnNewV.Text = "&New";
            this.btnNewV.UseVisualStyleBackColor = true;
            this.btnNewV.Click += new EventHandler(this.btnNew_Click);
            // 
            // btnSaveV
            // 
            this.btnSaveV.Location = new Point(171, 42);
            this.btnSaveV.Name = "btnSaveV";
            this.btnSaveV.Size = new Size(75, 25);
            this.btnSaveV.TabIndex = 21;
            this.btnSaveV.TabStop = false;
            this.btnSaveV.Text = "&Save";
            this.btnSaveV.UseVisualStyleBackColor = true;
            this.btnSaveV.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnNextV
            // 
            this.btnNextV.Location = new Point(256, 14);
            this.btnNextV.Name = "btnNextV";
            this.btnNextV.Size = new Size(75, 25);
            this.btnNextV.TabIndex = 24;
            this.btnNextV.TabStop = false;
            this.btnNextV.Text = ">";
            this.btnNextV.UseVisualStyleBackColor = true;
            this.btnNextV.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnPreviousV
            // 
            this.btnPreviousV.Location = new Point(175, 13);
            this.btnPreviousV.Name = "btnPreviousV";
            this.btnPreviousV.Size = new Size(75, 25);
            this.btnPreviousV.TabIndex = 25;
            this.btnPreviousV.TabStop = false;
            this.btnPreviousV.Text = "<";
            this.btnPreviousV.UseVisualStyleBackColor = true;
            this.btnPreviousV.Click += new EventHandler(this.btnPrevious_Click);
            // 
            // txtStreet
            // 
            this.txtStreet.Location = new Point(94, 118);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Size = new Size(201, 20);
            this.txtStreet.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Location = new Point(9, 121);
            this.label13.Name = "label13";
            this.label13.Size = new Size(38, 13);
            this.label13.TabIndex = 31;
            this.label13.Text = "Street:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Location = new Point(6, 16);
            this.label14.Name = "label14";
            this.label14.Size = new Size(55, 13);
            this.label14.TabIndex = 32;
            this.label14.Text = "Vendor ID";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new Point(424, 16);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(75, 23);
            this.btnHelp.TabIndex = 33;
            this.btnHelp.TabStop = false;
            this.btnHelp.Text = "&Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new Point(94, 255);
            this.txtPhone.Mask = "(999) 000-0000";
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new Size(156, 20);
            this.txtPhone.TabIndex = 11;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = Color.LightSkyBlue;
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txtPhone);
            this.groupBox3.Controls.Add(this.cboVendSearch);
            this.groupBox3.Controls.Add(this.txtCompany);
            this.groupBox3.Controls.Add(this.txtCountry);
            this.groupBox3.Controls.Add(this.txtFirstName);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.txtCity);
            this.groupBox3.Controls.Add(this.txtStreet);
            this.groupBox3.Controls.Add(this.txtState);
            this.groupBox3.Controls.Add(this.txtZip);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txtAddress2);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.txtID);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txtEmail);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtLastName);
            this.groupBox3.Location = new Point(12, 48);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(507, 315);
            this.groupBox3.TabIndex = 34;
            this.groupBox3.TabStop = false;
            // 
            // frmVendor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(530, 462);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label11);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmVendor";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Vendor";
            this.FormClosing += new FormClosingEventHandler(this.frmVendor_FormClosing);
            this.Load += new EventHandler(this.frmVendor_Load);
            this.Resize += new EventHandler(this.frmVendor_Resize);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    } //end Form



}//end namespace
