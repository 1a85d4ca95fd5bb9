-- Tables of Database\ITConstructor.mdb, with the columns the program reads and writes.
CREATE TABLE tblCompanyinformation (CmpID INTEGER PRIMARY KEY AUTOINCREMENT, CmpName TEXT, CmpAddress TEXT,
    CmpCity TEXT, CmpState TEXT, CmpCountry TEXT, CmpZip TEXT, CmpPhone TEXT, CmpEmail TEXT, CmpLogo TEXT);
CREATE TABLE tblVendors (VendorID INTEGER PRIMARY KEY AUTOINCREMENT, VendCompany TEXT, VendLName TEXT, VendFName TEXT,
    VendStreet TEXT, VendAddress2 TEXT, VendCity TEXT, VendState TEXT, VendZip TEXT, VendCountry TEXT,
    VendPhone TEXT, VendEMail TEXT);
CREATE TABLE tblCountry (CountryID INTEGER PRIMARY KEY AUTOINCREMENT, Country TEXT);
CREATE TABLE tblCity (CityID INTEGER PRIMARY KEY AUTOINCREMENT, City TEXT);
CREATE TABLE tblState (StateID INTEGER PRIMARY KEY AUTOINCREMENT, State TEXT);
CREATE TABLE tblZip (ZipID INTEGER PRIMARY KEY AUTOINCREMENT, Zip TEXT);
CREATE TABLE tblItemLists (ItemsID INTEGER PRIMARY KEY AUTOINCREMENT, ItemInStock INTEGER);
CREATE TABLE tblPurchase (PurchaseID INTEGER PRIMARY KEY AUTOINCREMENT, IDVendor INTEGER, PurDate DATETIME,
    PurItemTax CURRENCY, PurItemDuty CURRENCY, PurTotalpaid CURRENCY, PurBalance CURRENCY);
CREATE TABLE tblPurchaseCart (PurchaseCartID INTEGER PRIMARY KEY AUTOINCREMENT, POID INTEGER, POItemID INTEGER,
    POItemAmount INTEGER, PODescription TEXT, POCost CURRENCY);
CREATE TABLE tblCustomers (CusID INTEGER PRIMARY KEY AUTOINCREMENT, CusLastName TEXT, CusInitial TEXT, CusFirstName TEXT);
CREATE TABLE tblInvoice (invoiceID INTEGER PRIMARY KEY AUTOINCREMENT, IDcustomer INTEGER, invDate DATETIME);
CREATE TABLE tblInvoiceCart (InvoiceCartID INTEGER PRIMARY KEY AUTOINCREMENT, IDinvoice INTEGER, invItemID INTEGER,
    invItemAmount INTEGER, invItemDescription TEXT, invItemCost CURRENCY, invTax CURRENCY, invDuty CURRENCY,
    invItemTotal CURRENCY);

-- the one company record that the Company window edits
INSERT INTO tblCompanyinformation (CmpID) VALUES (1);
