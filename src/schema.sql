-- The database the program opens (Data\VegFruitPOS.db). DatabaseProvider.CreateDatabase applies
-- this file when the tables are missing. Ids are given by the program (FindNextNo), and most
-- inserts are positional, so the column order of each table is the order the inserts use.
-- Dates are yyyy-MM-dd text.

CREATE TABLE appsetting (city TEXT, contact_name TEXT, country TEXT, currency TEXT, phone TEXT, postcode TEXT, state TEXT, store_name TEXT, street1 TEXT, street2 TEXT, suburb TEXT, id INTEGER PRIMARY KEY, termscondition TEXT, bottomtagline TEXT, thanksline TEXT, gst TEXT, printstyle TEXT);
INSERT INTO appsetting VALUES ('', '', '', '', '', '', '', '', '', '', '', 1, '', '', '', '', '1');

CREATE TABLE settings (rstyleid INTEGER, lstyleid INTEGER, receiptsize INTEGER, comport TEXT, baudrate INTEGER, parity TEXT, databits INTEGER, stopbits TEXT, handshake TEXT, consread INTEGER, digits INTEGER);
INSERT INTO settings VALUES (1, 1, 3, 'COM1', 9600, 'None', 8, 'One', 'None', 0, 0);

CREATE TABLE payment (paytype TEXT, apiurl TEXT, apikey TEXT, merchantid TEXT, posid TEXT, kioskapi TEXT, kioskkey TEXT, kioskuname TEXT, kioskposname TEXT);

CREATE TABLE TraySettingTbl (Id INTEGER PRIMARY KEY AUTOINCREMENT, Active TEXT, Cashier TEXT, Footermsg TEXT, Footerwebsite TEXT, Url TEXT, WelcomeTime TEXT, OneItem TEXT);

CREATE TABLE VPATbl (Id INTEGER PRIMARY KEY AUTOINCREMENT, Date date, Name TEXT UNIQUE, VPA TEXT, VPN TEXT, QrString TEXT, Active TEXT);

CREATE TABLE area (area_name TEXT, id INTEGER PRIMARY KEY);

CREATE TABLE pincode (pincode_name TEXT, id INTEGER PRIMARY KEY);

CREATE TABLE baseunit (base_unit TEXT, id INTEGER PRIMARY KEY);

CREATE TABLE category (category_name TEXT, id INTEGER PRIMARY KEY);

CREATE TABLE vendor (vend_namenew TEXT, vend_mobilenew TEXT, vend_addressnew TEXT, id INTEGER PRIMARY KEY);

CREATE TABLE customer (cust_namenew TEXT, cust_mobilenew TEXT, custaddressnew TEXT, citynew TEXT, statenew TEXT, pincodenew TEXT, locality TEXT, custstatus TEXT DEFAULT 'No', id INTEGER PRIMARY KEY);

CREATE TABLE product (base REAL, baseunittype INTEGER, categorytype INTEGER, prdimage TEXT, prdlongname TEXT, prdpriceedit TEXT, prdretailprice REAL, prdpurchaseprice REAL, prdshortname TEXT, prdtaxrate REAL, weightauto TEXT, id INTEGER PRIMARY KEY, seqid INTEGER, prdid INTEGER);

CREATE TABLE sale (discount_total REAL, grand_total REAL, payment_date TEXT, sub_total REAL, tax_total REAL, deliverycharge REAL, id INTEGER PRIMARY KEY, bill_id INTEGER, cust_mobile TEXT, custaddress TEXT, pincode TEXT, invoicename TEXT, salestatus TEXT, cust_name TEXT, ordertype TEXT, remarks TEXT);

CREATE TABLE saleproduct (category INTEGER, item_long_name TEXT, baseunitname TEXT, itemcode INTEGER, categoryname TEXT, item_name TEXT, item_price REAL, item_qty REAL, item_tax REAL, item_tax_ttl REAL, item_ttl_price REAL, item_mainprice REAL, sale INTEGER, id INTEGER, extrainfo TEXT);

CREATE TABLE purchase (vendor INTEGER, pgrand_total REAL, ppayment_date TEXT, id INTEGER PRIMARY KEY, pbill_id TEXT);

CREATE TABLE purchaseproduct (pcategory INTEGER, pvendor INTEGER, pitem_long_name TEXT, pitem_name TEXT, pitem_price REAL, pitem_qty REAL, pitem_ttl_price REAL, pitmid INTEGER, pbaseunt TEXT, purchase INTEGER, id INTEGER PRIMARY KEY);

CREATE TABLE openstock (osproduct REAL, osclosing_bal REAL, ospr_name TEXT, id INTEGER, ospr_id INTEGER);

CREATE TABLE ladger (ladger_date TEXT, ladger_type TEXT, ladgerpr_name TEXT, ladgerpr_id INTEGER, doc_no TEXT, srauto_no TEXT, qty_plus REAL, qty_minus REAL, prclose_bal REAL, propen_bal REAL, prbase_unit INTEGER, id INTEGER PRIMARY KEY);

CREATE TABLE cashladger (ladger_date TEXT, ladger_type TEXT, ladgercust_name TEXT, ladgercust_id INTEGER, srauto_no TEXT, qty_plus REAL, qty_minus REAL, prclose_bal REAL, propen_bal REAL, remarks TEXT, id INTEGER PRIMARY KEY);

CREATE TABLE custbalance (custopening_bal REAL, custclosing_bal REAL, cust_name TEXT, id INTEGER, custid INTEGER);

CREATE TABLE receipt (receipt_date TEXT, cust_name TEXT, ladgercust_id INTEGER, amount REAL, paymethod TEXT, accountname TEXT, accountno TEXT, referencetext TEXT, id INTEGER PRIMARY KEY);
