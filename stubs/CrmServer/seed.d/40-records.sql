-- Seed of records (stands in for the CRM server's configuration of its deal views): a
-- deal table with detail, form and tile views, editing with every editor kind, statements in SQL
-- and JavaScript, a lookup, a selection list, rights, and the deal log the statements write to.
-- Runs after seed.sql; main-menu entries take iPosno 400-499.

------------------------------------------------------------------------------------------------
-- Data tables
------------------------------------------------------------------------------------------------

CREATE TABLE deal_sync (
	iddealid INTEGER PRIMARY KEY,
	ssubject TEXT,
	sstage TEXT,
	rquantity INTEGER,
	rprice REAL,
	rtotal REAL,
	dtdue DATETIME,
	bpriority BOOL,
	idcontactid TEXT,
	sphone TEXT,
	semail TEXT,
	swebsite TEXT,
	snotes TEXT,
	dtchanged DATETIME
);

-- What the deal statements did (written on the device with negative keys, like new records).
CREATE TABLE deal_log_sync (
	idlogid INTEGER PRIMARY KEY,
	iddealid INTEGER,
	sevent TEXT,
	dtchanged DATETIME
);

-- Procedures of a deal: one row per division, two procedures (caption and count) per row.
CREATE TABLE procedure_sync (
	idprocedureid INTEGER PRIMARY KEY,
	iddealid INTEGER,
	sdivision TEXT,
	sproc1 TEXT,
	rproc1 INTEGER,
	sproc2 TEXT,
	rproc2 INTEGER,
	dtchanged DATETIME
);

INSERT INTO srv_privileges (idUserID, sEntity, sRights) VALUES
	('EMP-0001', 'deal', 'NEW,UPDATE,DELETE');

INSERT INTO srv_syncobjects (idSyncObjectID, idEntityTypeID, sTableName, sType, sSyncDirection, iPosno, mDefinitions, sChangeDateField, dtDataChanged, dtSchemaChanged) VALUES
	(40, 'deal', 'deal_sync', 'data', 'twoway', 40, '', 'dtchanged', NULL, '2026-01-05 08:00:00.000'),
	(41, 'deallog', 'deal_log_sync', 'data', 'twoway', 41, '', 'dtchanged', NULL, '2026-01-05 08:00:00.000'),
	(42, 'procedure', 'procedure_sync', 'data', 'twoway', 42, '', 'dtchanged', NULL, '2026-01-05 08:00:00.000');

INSERT INTO procedure_sync (idprocedureid, iddealid, sdivision, sproc1, rproc1, sproc2, rproc2, dtchanged) VALUES
	(1, 2, 'Installation', 'Set up', 3, 'Training', 1, '2026-01-05 08:00:00.000'),
	(2, 2, 'Service', 'Inspection', 2, NULL, NULL, '2026-01-05 08:00:00.000');

INSERT INTO deal_sync (iddealid, ssubject, sstage, rquantity, rprice, rtotal, dtdue, bpriority, idcontactid, sphone, semail, swebsite, snotes, dtchanged) VALUES
	(1, 'Office chairs', 'open', 10, 120.0, 1200.0, '2026-02-10 09:00:00.000', 1, 'C-0001', '+49 30 5550101', 'buyer@northwind.example', 'https://northwind.example', 'Delivery in March', '2026-01-05 08:00:00.000'),
	(2, 'Laptops', 'open', 5, 900.0, 4500.0, '2026-02-20 10:00:00.000', 0, 'C-0002', '+49 40 5550102', 'it@contoso.example', 'https://contoso.example', NULL, '2026-01-05 08:00:00.000'),
	(3, 'Printer service', 'won', 1, 300.0, 300.0, '2026-01-15 14:00:00.000', 0, 'C-0003', '+49 89 5550103', 'office@fabrikam.example', NULL, 'Signed', '2026-01-05 08:00:00.000');

------------------------------------------------------------------------------------------------
-- Configuration
------------------------------------------------------------------------------------------------

INSERT INTO mobileLookups (idLookupID, idCodeID, sValue, iPosno) VALUES
	('dealstage', 'new', 'New', 1),
	('dealstage', 'open', 'Open', 2),
	('dealstage', 'won', 'Won', 3),
	('dealstage', 'lost', 'Lost', 4);

INSERT INTO mobileViews (idViewID, idParentViewID, idEntityTypeID, idConnectionID, sKeyField, mSQL, sTableName, sCaption, sDescription, mSearch, mDefinition, mSuperSearch, sViewerType, iPosno) VALUES
	-- list -> detail (edit in place, new rows, delete); its sub views: form, tiles, stages, the contact selection list
	('deals', 'main', 'deal', 'local', 'iddealid', 'SELECT * FROM deal_sync ORDER BY ssubject', 'deal_sync', 'Deals', 'All deals', NULL, 'detailview=deal', NULL, 'LIST', 400),
	('deal', 'deals', 'deal', 'local', 'iddealid', 'SELECT * FROM deal_sync WHERE iddealid = @iddealid', 'deal_sync', 'Deal', 'One deal', NULL, 'dynamiccaption=true', NULL, 'DETAIL', 401),
	('deal_form', 'deal', 'deal', 'local', 'iddealid', 'SELECT * FROM deal_sync WHERE iddealid = @iddealid', 'deal_sync', 'Deal form', 'One deal as a form', NULL, 'captionfield=ssubject', NULL, 'FORM', 402),
	('deal_tile', 'deal', 'deal', 'local', 'iddealid', 'SELECT * FROM deal_sync WHERE iddealid = @iddealid', 'deal_sync', 'Deal tile', 'One deal as tiles', NULL, 'captionfield=ssubject;BACKCOLOR=#FFEEDD;roundedcorners=true', NULL, 'Tile', 403),
	('deal_steps', 'deal', 'deal', 'local', 'iddealid', 'SELECT * FROM deal_sync WHERE iddealid = @iddealid', 'deal_sync', 'Deal stages', 'Sales stages of a deal', NULL, 'SELECTIONCOLOR=#00AA00', NULL, 'MULTISTEPFORM', 404),
	('deal_contactpick', 'deal', 'contact', 'local', 'idcontactid', 'SELECT * FROM contact_sync ORDER BY slastname, sfirstname', 'contact_sync', 'Choose a contact', 'Contacts to link', NULL, '', NULL, 'LISTEDIT', 405),
	-- the same deals under an entity without privileges
	('deals_archive', 'main', 'dealarchive', 'local', 'iddealid', 'SELECT * FROM deal_sync ORDER BY ssubject', 'deal_sync', 'Deal archive', 'Deals without rights', NULL, 'detailview=deal_archive', NULL, 'LIST', 406),
	('deal_archive', 'deals_archive', 'dealarchive', 'local', 'iddealid', 'SELECT * FROM deal_sync WHERE iddealid = @iddealid', 'deal_sync', 'Archived deal', 'One archived deal', NULL, 'captionfield=ssubject', NULL, 'DETAIL', 407),
	-- procedures of a deal (per division), and the create-customer view with its two new records
	('deal_procedures', 'deal', 'procedure', 'local', 'idprocedureid', 'SELECT * FROM procedure_sync WHERE iddealid = @iddealid ORDER BY sdivision', 'procedure_sync', 'Procedures', 'Procedures per division', NULL, 'divisionfield=sdivision', NULL, 'Procedures', 409),
	('new_customer', 'deal', 'contact', 'local', 'idcontactid', NULL, 'contact_sync', 'New customer', 'Contact and first deal', NULL, '', NULL, 'CreateCustomer', 410),
	('new_customer_contact', 'new_customer', 'contact', 'local', 'idcontactid', NULL, 'contact_sync', 'Customer', 'The new contact', NULL, '', NULL, 'DETAIL', 411),
	('new_customer_deal', 'new_customer', 'deal', 'local', 'iddealid', NULL, 'deal_sync', 'First deal', 'The new deal', NULL, '', NULL, 'DETAIL', 412),
	-- the deals as a table (from a deal), with the priority switched in the list
	('deals_table', 'deal', 'deal', 'local', 'iddealid', 'SELECT * FROM deal_sync ORDER BY ssubject', 'deal_sync', 'Deal table', 'Deals with their priority', NULL, 'detailview=deal', NULL, 'Table', 413),
	-- what the statements wrote
	('deal_log', 'main', 'deallog', 'local', 'idlogid', 'SELECT * FROM deal_log_sync ORDER BY idlogid DESC', 'deal_log_sync', 'Deal log', 'Written by the deal statements', NULL, '', NULL, 'LIST', 408);

INSERT INTO mobileFieldMappings (idFieldMappingID, sFieldName, idViewID, sCaption, sEditMask, sViewMask, iGroup, iPosno, iRow, iColumn, sDefaultValue, mRequirements, bReadOnly, mDefinitions, sDataType) VALUES
	('main_deals', 'deals', 'main', 'Deals', NULL, NULL, 0, 400, 0, 0, NULL, NULL, 1, 'detailview=deals', 'SubView'),
	('main_deals_archive', 'deals_archive', 'main', 'Deal archive', NULL, NULL, 0, 401, 0, 0, NULL, NULL, 1, 'detailview=deals_archive', 'SubView'),
	('main_deal_log', 'deal_log', 'main', 'Deal log', NULL, NULL, 0, 402, 0, 0, NULL, NULL, 1, 'detailview=deal_log', 'SubView'),
	-- quick looks: the subject shows the deal's form, the priority names a view that does not exist
	('deals_table_subject', 'ssubject', 'deals_table', 'Subject', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, 'quicklookview=deal_form', 'TEXT'),
	('deals_table_priority', 'bpriority', 'deals_table', 'Priority', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 0, 'quicklookview=deal_summary', 'YESNO'),
	-- deal list: title and subtitle
	('deals_subject', 'ssubject', 'deals', 'Subject', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('deals_stage', 'sstage', 'deals', 'Stage', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, 'lookupid=dealstage', 'LOOKUP'),
	-- deal detail: header (group 1), figures (group 2), contact (group 3), buttons and sub views
	('deal_subject', 'ssubject', 'deal', 'Subject', NULL, NULL, 1, 1, 0, 0, NULL, 'required', 0, '', 'TEXT'),
	('deal_stage', 'sstage', 'deal', 'Stage', NULL, NULL, 1, 2, 0, 0, NULL, NULL, 0, 'lookupid=dealstage', 'LOOKUP'),
	('deal_quantity', 'rquantity', 'deal', 'Quantity', NULL, NULL, 2, 3, 0, 0, NULL, NULL, 0, '', 'Number'),
	('deal_price', 'rprice', 'deal', 'Price', NULL, NULL, 2, 4, 0, 0, NULL, NULL, 0, '', 'Number'),
	('deal_total', 'rtotal', 'deal', 'Total', NULL, NULL, 2, 5, 0, 0, NULL, NULL, 1, '', 'Number'),
	('deal_due', 'dtdue', 'deal', 'Due', 'date', 'yyyy-MM-dd', 2, 6, 0, 0, NULL, NULL, 0, '', 'DATETIME'),
	('deal_priority', 'bpriority', 'deal', 'Priority', NULL, NULL, 2, 7, 0, 0, NULL, NULL, 0, '', 'YESNO'),
	('deal_contact', 'idcontactid', 'deal', 'Contact', NULL, NULL, 3, 8, 0, 0, NULL, NULL, 0, 'table=contact_sync;keyfields=idcontactid;fields=slastname,sfirstname;detailview=contact', 'ID'),
	('deal_phone', 'sphone', 'deal', 'Phone', NULL, NULL, 3, 9, 0, 0, NULL, NULL, 0, 'ACTION=Call', 'PHONE'),
	('deal_email', 'semail', 'deal', 'E-mail', NULL, NULL, 3, 10, 0, 0, NULL, NULL, 0, '', 'EMAIL'),
	('deal_website', 'swebsite', 'deal', 'Website', NULL, NULL, 3, 11, 0, 0, NULL, NULL, 0, '', 'WWW'),
	('deal_notes', 'snotes', 'deal', 'Notes', NULL, NULL, 3, 12, 0, 0, NULL, NULL, 0, '', 'TEXT'),
	('deal_markwon', 'btn_markwon', 'deal', 'Mark as won', NULL, NULL, 4, 13, 0, 0, NULL, NULL, 1, 'EVENT=markwon', 'BUTTONSTATEMENT'),
	('deal_create', 'btn_create', 'deal', 'New deal', NULL, NULL, 4, 14, 0, 0, NULL, NULL, 1, 'detailview=deal', 'BUTTONCREATE'),
	('deal_newcustomer', 'btn_newcustomer', 'deal', 'New customer', NULL, NULL, 4, 14, 0, 0, NULL, NULL, 1, 'detailview=new_customer', 'BUTTONCREATE'),
	('deal_formview', 'deal_form', 'deal', 'As form', NULL, NULL, 5, 15, 0, 0, NULL, NULL, 1, 'detailview=deal_form', 'SubView'),
	('deal_tileview', 'deal_tile', 'deal', 'As tiles', NULL, NULL, 5, 16, 0, 0, NULL, NULL, 1, 'detailview=deal_tile', 'SubView'),
	('deal_stepsview', 'deal_steps', 'deal', 'Stages', NULL, NULL, 5, 17, 0, 0, NULL, NULL, 1, 'detailview=deal_steps', 'SubView'),
	('deal_procedurelist', 'procedures', 'deal', 'Procedures', NULL, NULL, 5, 18, 0, 0, NULL, NULL, 1, 'statementid=4020;divisionfield=sdivision;detailview=deal_procedures', 'Procedures'),
	('deal_tableview', 'deals_table', 'deal', 'All deals as a table', NULL, NULL, 5, 19, 0, 0, NULL, NULL, 1, 'detailview=deals_table', 'SubView'),
	-- procedures: division in the header, two procedures per division
	('proc_division', 'sdivision', 'deal_procedures', 'Division', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, 'scope=ProcHeader', 'TEXT'),
	('proc_first', 'proc1', 'deal_procedures', 'First', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 0, 'scope=ProcItem;captionfield=sproc1;numberfield=rproc1', 'ProceduresItem'),
	('proc_second', 'proc2', 'deal_procedures', 'Second', NULL, NULL, 0, 3, 0, 0, NULL, NULL, 0, 'scope=ProcItem;captionfield=sproc2;numberfield=rproc2', 'ProceduresItem'),
	-- create customer: its two parts, and their fields
	('new_customer_part1', 'new_customer_contact', 'new_customer', 'Customer', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, 'detailview=new_customer_contact', 'SubView'),
	('new_customer_part2', 'new_customer_deal', 'new_customer', 'First deal', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, 'detailview=new_customer_deal', 'SubView'),
	('new_customer_last', 'slastname', 'new_customer_contact', 'Last name', NULL, NULL, 1, 1, 0, 0, NULL, NULL, 0, '', 'TEXT'),
	('new_customer_company', 'scompany', 'new_customer_contact', 'Company', NULL, NULL, 1, 2, 0, 0, NULL, NULL, 0, '', 'TEXT'),
	('new_customer_subject', 'ssubject', 'new_customer_deal', 'Subject', NULL, NULL, 1, 1, 0, 0, NULL, NULL, 0, '', 'TEXT'),
	('new_customer_price', 'rprice', 'new_customer_deal', 'Price', NULL, NULL, 1, 2, 0, 0, NULL, NULL, 0, '', 'Number'),
	-- form and tiles
	('deal_form_subject', 'ssubject', 'deal_form', 'Subject', NULL, NULL, 1, 1, 0, 0, NULL, NULL, 0, '', 'TEXT'),
	('deal_form_total', 'rtotal', 'deal_form', 'Total', NULL, NULL, 2, 2, 0, 0, NULL, NULL, 1, '', 'Number'),
	('deal_form_due', 'dtdue', 'deal_form', 'Due', NULL, 'yyyy-MM-dd', 2, 3, 0, 0, NULL, NULL, 0, '', 'DATETIME'),
	('deal_tile_subject', 'ssubject', 'deal_tile', 'Subject', NULL, NULL, 1, 1, 1, 1, NULL, NULL, 1, '', 'TEXT'),
	('deal_tile_total', 'rtotal', 'deal_tile', 'Total', NULL, NULL, 1, 2, 1, 2, NULL, NULL, 1, '', 'Number'),
	('deal_tile_stage', 'sstage', 'deal_tile', 'Stage', NULL, NULL, 1, 3, 2, 1, NULL, NULL, 1, 'lookupid=dealstage', 'LOOKUP'),
	-- selection list of the contact field
	('deal_contactpick_last', 'slastname', 'deal_contactpick', 'Last name', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('deal_contactpick_first', 'sfirstname', 'deal_contactpick', 'First name', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	-- archive (no privileges for its entity)
	('deals_archive_subject', 'ssubject', 'deals_archive', 'Subject', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('deal_archive_subject', 'ssubject', 'deal_archive', 'Subject', NULL, NULL, 1, 1, 0, 0, NULL, NULL, 0, '', 'TEXT'),
	('deal_archive_total', 'rtotal', 'deal_archive', 'Total', NULL, NULL, 2, 2, 0, 0, NULL, NULL, 0, '', 'Number'),
	-- log
	('deal_log_event', 'sevent', 'deal_log', 'Event', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT');

INSERT INTO mobileStatements (idStatementID, idEntityTypeID, idViewID, iPosno, sEvent, sTableName, sKeyField, mStatement, mFieldValues, mDefinitions, sStatementType) VALUES
	-- caption from the row's current values
	(4001, NULL, 'deal', 1, 'getcaption', NULL, NULL, 'SELECT ''Deal: '' || IFNULL(@ssubject, ''(new)'')', NULL, NULL, 'Query'),
	-- the total follows quantity and price
	(4002, NULL, 'deal', 1, 'onvaluechanged', NULL, NULL, 'if (changedField == ''rquantity'' || changedField == ''rprice'') { row[''rtotal''] = (row[''rquantity''] || 0) * (row[''rprice''] || 0); }', NULL, NULL, 'JavaScript'),
	-- validation: subject required, price not negative
	(4003, NULL, 'deal', 1, 'validate', NULL, NULL, 'if (ssubject == null || ssubject == '''') { error = ''The subject is required.''; } else if (rprice != null && rprice < 0) { error = ''The price must not be negative.''; }', NULL, NULL, 'JavaScript'),
	-- defaults of a new deal
	(4004, NULL, 'deal', 1, 'beforenew', NULL, NULL, 'SELECT ''new'' AS sstage, 1 AS rquantity, 0.0 AS rprice, 0.0 AS rtotal', NULL, NULL, 'Query'),
	-- a won deal can no longer be changed
	(4005, NULL, 'deal', 1, 'dynamic_rights', NULL, NULL, 'SELECT 1 AS right_add, CASE WHEN sstage = ''won'' THEN 0 ELSE 1 END AS right_update, 1 AS right_delete FROM deal_sync WHERE iddealid = @iddealid', NULL, NULL, 'Query'),
	-- delete: logged before and after
	(4006, NULL, 'deal', 1, 'beforedelete', NULL, NULL, 'INSERT INTO deal_log_sync (idlogid, iddealid, sevent) SELECT MIN(IFNULL(MIN(idlogid), 0), 0) - 1, @iddealid, ''beforedelete '' || (SELECT ssubject FROM deal_sync WHERE iddealid = @iddealid) FROM deal_log_sync', NULL, NULL, 'Query'),
	(4007, NULL, 'deal', 1, 'afterdelete', NULL, NULL, 'INSERT INTO deal_log_sync (idlogid, iddealid, sevent) SELECT MIN(IFNULL(MIN(idlogid), 0), 0) - 1, @iddealid, ''afterdelete '' || (SELECT COUNT(*) FROM deal_sync WHERE iddealid = @iddealid) FROM deal_log_sync', NULL, NULL, 'Query'),
	-- the statement button
	(4008, 'deal', 'deal', 1, 'markwon', NULL, 'btn_markwon', 'UPDATE deal_sync SET sstage = ''won'' WHERE iddealid = @iddealid', NULL, NULL, 'Query'),
	-- mail subject and body of the e-mail field
	(4009, NULL, 'deal', 1, 'mailsubject', NULL, 'semail', 'SELECT ''Offer: '' || @ssubject', NULL, NULL, 'Query'),
	(4010, NULL, 'deal', 1, 'mailbody', NULL, 'semail', 'SELECT ''Quantity '' || @rquantity || '', total '' || @rtotal', NULL, NULL, 'Query'),
	-- calendar: the due date as a one-hour event; its creation is logged
	(4011, NULL, 'deal', 1, 'calendar_sync', NULL, NULL, 'SELECT dtdue AS start, datetime(dtdue, ''+1 hour'') AS "end", ssubject AS subject, snotes AS notes, iddealid AS ID, NULL AS outlookID FROM deal_sync WHERE iddealid = @iddealid AND dtdue IS NOT NULL', NULL, NULL, 'Query'),
	-- procedures: the divisions shown in the deal, and the log of a procedures save
	(4020, NULL, 'deal', 1, 'proceduredivisions', NULL, 'procedures', 'SELECT sdivision FROM procedure_sync WHERE iddealid = @iddealid ORDER BY sdivision', NULL, NULL, 'Query'),
	(4021, NULL, 'deal_procedures', 1, 'afterupdate', NULL, NULL, 'INSERT INTO deal_log_sync (idlogid, iddealid, sevent) SELECT MIN(IFNULL(MIN(idlogid), 0), 0) - 1, @iddealid, ''procedures '' || (SELECT SUM(IFNULL(rproc1, 0) + IFNULL(rproc2, 0)) FROM procedure_sync WHERE iddealid = @iddealid) FROM deal_log_sync', NULL, NULL, 'Query'),
	-- create customer: at least the customer part, with a last name; the deal part starts open
	(4022, NULL, 'new_customer', 1, 'validate', NULL, NULL, 'if (!view.isEnabled(view.findView(''new_customer_contact''))) { error = ''The customer part is needed.''; }', NULL, NULL, 'JavaScript'),
	(4023, NULL, 'new_customer_contact', 1, 'validate', NULL, NULL, 'if (slastname == null || slastname == '''') { error = ''The last name is required.''; }', NULL, NULL, 'JavaScript'),
	(4024, NULL, 'new_customer_deal', 1, 'beforenew', NULL, NULL, 'SELECT ''open'' AS sstage, 1 AS rquantity', NULL, NULL, 'Query'),
	-- the priority switched in the deal table: a table view's rows are virtual and keep no
	-- changes for SaveTable, so its afterupdate statement stores the switched value of the row
	(4025, NULL, 'deals_table', 1, 'afterupdate', NULL, NULL, 'UPDATE deal_sync SET bpriority = @bpriority WHERE iddealid = @iddealid; INSERT INTO deal_log_sync (idlogid, iddealid, sevent) SELECT MIN(IFNULL(MIN(idlogid), 0), 0) - 1, @iddealid, ''priority '' || @ssubject || '' '' || (SELECT bpriority FROM deal_sync WHERE iddealid = @iddealid) FROM deal_log_sync', NULL, NULL, 'Query'),
	(4012, NULL, 'deal', 1, 'oncalendareventcreated', NULL, NULL, 'INSERT INTO deal_log_sync (idlogid, iddealid, sevent) SELECT MIN(IFNULL(MIN(idlogid), 0), 0) - 1, @iddealid, ''calendar '' || IFNULL(@__CalendarID, ''-'') FROM deal_log_sync', NULL, NULL, 'Query');
