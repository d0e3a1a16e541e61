-- Seed of the stand-in CRM server's database (stands in for the CRM server's own database: its
-- users, the app configuration, the data tables and files). The server runs this script on
-- an empty SQLite database at every start.
--
-- Tables named srv_* belong to the server only. Every other table is delivered to the clients as
-- a sync object (srv_syncobjects); the client creates each from the served schema, so the column
-- types here use the client's type names: INTEGER, REAL, TEXT, DATETIME, BOOL, BLOB.
-- Dates are UTC text 'yyyy-MM-dd HH:mm:ss.fff'.

------------------------------------------------------------------------------------------------
-- Server tables
------------------------------------------------------------------------------------------------

-- Users that may log in (loginService.Login); the demo application of the client signs in as
-- "demo" with its password.
CREATE TABLE srv_users (
	idUserID TEXT PRIMARY KEY,
	sLogin TEXT NOT NULL UNIQUE COLLATE NOCASE,
	sPassword TEXT NOT NULL,
	sName TEXT,
	bActive INTEGER NOT NULL DEFAULT 1
);

-- Rights per user and entity, sent with the login as "entity=RIGHTS".
CREATE TABLE srv_privileges (
	idUserID TEXT NOT NULL,
	sEntity TEXT NOT NULL,
	sRights TEXT NOT NULL,
	PRIMARY KEY (idUserID, sEntity)
);

-- Devices reported by loginService.setMachineID.
CREATE TABLE srv_machines (
	idUserID TEXT NOT NULL,
	sMachineTypeID TEXT NOT NULL,
	sMachineIdentifierID TEXT NOT NULL,
	sParameters TEXT,
	dtRegistered DATETIME,
	PRIMARY KEY (idUserID, sMachineTypeID, sMachineIdentifierID)
);

-- The tables the clients download. sType 'system' = configuration (reloaded by a configuration
-- reset), sSyncDirection servertoclient | clienttoserver | twoway, sChangeDateField = the column
-- holding each row's change date (rows changed after a date are the changes since then; a row
-- inserted or updated without setting it gets the current time by trigger; empty = the table has
-- no changes to send), sMachineTypes = comma list of machine types (empty = all).
CREATE TABLE srv_syncobjects (
	idSyncObjectID INTEGER PRIMARY KEY,
	idEntityTypeID TEXT NOT NULL,
	sTableName TEXT NOT NULL UNIQUE,
	sType TEXT NOT NULL,
	sSyncDirection TEXT NOT NULL,
	iPosno INTEGER NOT NULL DEFAULT 0,
	mDefinitions TEXT,
	sChangeDateField TEXT,
	sMachineTypes TEXT,
	dtDataChanged DATETIME,
	dtSchemaChanged DATETIME
);

-- Keys deleted from synchronised tables, so that change downloads can tell the clients. Written
-- by the delete triggers the server puts on every synchronised table at start.
CREATE TABLE srv_deletions (
	idDeletionID INTEGER PRIMARY KEY AUTOINCREMENT,
	sTableName TEXT NOT NULL,
	sKeyValue TEXT NOT NULL,
	dtDeleted DATETIME NOT NULL
);

-- Messages for the clients (syncService.get_messages); idUserID empty = for every user.
-- sMessage 'loadsystem' / 'loadall' make a client download its configuration / everything again.
CREATE TABLE srv_messages (
	idMessageID INTEGER PRIMARY KEY,
	idUserID TEXT,
	idCreatorID TEXT,
	idTargetID TEXT,
	idEntityTypeID TEXT,
	iPriority INTEGER,
	dtChanged DATETIME NOT NULL,
	sType TEXT,
	sMessage TEXT,
	sCaption TEXT,
	sNotes TEXT,
	sDefinition TEXT,
	cuParameters TEXT
);

-- Queries a client runs on the server (mainService.get_query_data; views on a RemoteQuery
-- connection name them). Parameters are named @name.
CREATE TABLE srv_queries (
	idQueryID TEXT PRIMARY KEY COLLATE NOCASE,
	mSQL TEXT NOT NULL
);

-- Files a client downloads in pieces (mainService.download_sequence).
CREATE TABLE srv_files (
	sFileName TEXT PRIMARY KEY,
	bData BLOB NOT NULL
);

-- Places the geocoding stand-in answers (GET .../search?q=ADDRESS&format=json, the address the
-- client's AddressField asks), several for an address as a real service may; coordinates as text
-- with a '.' decimal point.
CREATE TABLE srv_geocodes (
	sAddress TEXT COLLATE NOCASE,
	sLat TEXT NOT NULL,
	sLon TEXT NOT NULL
);

------------------------------------------------------------------------------------------------
-- Configuration tables (sync objects of type 'system')
------------------------------------------------------------------------------------------------

CREATE TABLE mobileViews (
	idViewID TEXT PRIMARY KEY,
	idParentViewID TEXT,
	idEntityTypeID TEXT,
	idConnectionID TEXT,
	sKeyField TEXT,
	mSQL TEXT,
	sTableName TEXT,
	sCaption TEXT,
	sDescription TEXT,
	mSearch TEXT,
	mDefinition TEXT,
	mSuperSearch TEXT,
	sViewerType TEXT,
	iPosno INTEGER
);

CREATE TABLE mobileFieldMappings (
	idFieldMappingID TEXT PRIMARY KEY,
	sFieldName TEXT,
	idViewID TEXT,
	sCaption TEXT,
	sEditMask TEXT,
	sViewMask TEXT,
	iGroup INTEGER,
	iPosno INTEGER,
	iRow INTEGER,
	iColumn INTEGER,
	sDefaultValue TEXT,
	mRequirements TEXT,
	bReadOnly INTEGER,
	mDefinitions TEXT,
	sDataType TEXT
);

CREATE TABLE mobileConnections (
	idConnectionID TEXT PRIMARY KEY,
	sType TEXT
);

CREATE TABLE mobileStatements (
	idStatementID INTEGER PRIMARY KEY,
	idEntityTypeID TEXT,
	idViewID TEXT,
	iPosno INTEGER,
	sEvent TEXT,
	sTableName TEXT,
	sKeyField TEXT,
	mStatement TEXT,
	mFieldValues TEXT,
	mDefinitions TEXT,
	sStatementType TEXT
);

CREATE TABLE mobileResources (
	idResourceID INTEGER PRIMARY KEY,
	idViewID TEXT,
	iPosno INTEGER,
	sName TEXT,
	sType TEXT,
	sUrl TEXT,
	mDefinition TEXT
);

CREATE TABLE mobileLookups (
	idLookupID TEXT,
	idCodeID TEXT,
	sValue TEXT,
	iPosno INTEGER,
	PRIMARY KEY (idLookupID, idCodeID)
);

CREATE TABLE system_parameters (
	sName TEXT PRIMARY KEY,
	sValue TEXT
);

------------------------------------------------------------------------------------------------
-- User tables (kept on the device; served empty)
------------------------------------------------------------------------------------------------

CREATE TABLE system_recents (
	idEntityTypeID TEXT,
	idViewID TEXT,
	idTargetID TEXT,
	sName TEXT,
	dtCreated DATETIME
);

CREATE TABLE system_favorites (
	idEntityTypeID TEXT,
	idViewID TEXT,
	idTargetID TEXT,
	sName TEXT,
	iPosno INTEGER
);

------------------------------------------------------------------------------------------------
-- Data tables
------------------------------------------------------------------------------------------------

CREATE TABLE contact_sync (
	idcontactid TEXT PRIMARY KEY,
	slastname TEXT,
	sfirstname TEXT,
	scompany TEXT,
	sphone TEXT,
	semail TEXT,
	scity TEXT,
	dtchanged DATETIME
);

------------------------------------------------------------------------------------------------
-- Rows
------------------------------------------------------------------------------------------------

INSERT INTO srv_users (idUserID, sLogin, sPassword, sName) VALUES
	('EMP-0001', 'demo', '<demo-password>', 'Demo User');

INSERT INTO srv_privileges (idUserID, sEntity, sRights) VALUES
	('EMP-0001', 'contact', 'NEW,UPDATE,DELETE');

INSERT INTO srv_syncobjects (idSyncObjectID, idEntityTypeID, sTableName, sType, sSyncDirection, iPosno, mDefinitions, sChangeDateField, dtDataChanged, dtSchemaChanged) VALUES
	(1, 'mobileViews', 'mobileViews', 'system', 'servertoclient', 1, '', NULL, '2026-01-05 08:00:00.000', '2026-01-05 08:00:00.000'),
	(2, 'mobileFieldMappings', 'mobileFieldMappings', 'system', 'servertoclient', 2, '', NULL, '2026-01-05 08:00:00.000', '2026-01-05 08:00:00.000'),
	(3, 'mobileConnections', 'mobileConnections', 'system', 'servertoclient', 3, '', NULL, '2026-01-05 08:00:00.000', '2026-01-05 08:00:00.000'),
	(4, 'mobileStatements', 'mobileStatements', 'system', 'servertoclient', 4, '', NULL, '2026-01-05 08:00:00.000', '2026-01-05 08:00:00.000'),
	(5, 'mobileResources', 'mobileResources', 'system', 'servertoclient', 5, '', NULL, '2026-01-05 08:00:00.000', '2026-01-05 08:00:00.000'),
	(6, 'mobileLookups', 'mobileLookups', 'system', 'servertoclient', 6, '', NULL, '2026-01-05 08:00:00.000', '2026-01-05 08:00:00.000'),
	(7, 'system_parameters', 'system_parameters', 'system', 'servertoclient', 7, '', NULL, '2026-01-05 08:00:00.000', '2026-01-05 08:00:00.000'),
	(8, 'recents', 'system_recents', 'user', 'servertoclient', 8, '', NULL, '2026-01-05 08:00:00.000', '2026-01-05 08:00:00.000'),
	(9, 'favorites', 'system_favorites', 'user', 'servertoclient', 9, '', NULL, '2026-01-05 08:00:00.000', '2026-01-05 08:00:00.000'),
	-- The contacts come in pages of two rows (clientpagesize), so a download takes several pages.
	(10, 'contact', 'contact_sync', 'data', 'twoway', 10, 'clientpagesize=2', 'dtchanged', NULL, '2026-01-05 08:00:00.000');

INSERT INTO srv_messages (idMessageID, idUserID, idCreatorID, idEntityTypeID, iPriority, dtChanged, sType, sMessage, sCaption, sNotes) VALUES
	(1, NULL, 'EMP-0001', 'app', 0, '2026-01-05 08:00:00.000', 'info', 'Welcome to the demo server.', 'Welcome', 'Sent to every user.');

INSERT INTO srv_queries (idQueryID, mSQL) VALUES
	('contacts_by_city', 'SELECT idcontactid, slastname, sfirstname, scity FROM contact_sync WHERE @city IS NULL OR @city = '''' OR scity = @city ORDER BY slastname, sfirstname');

-- A short text file (one piece) and a longer one (several pieces of 16 KiB).
INSERT INTO srv_files (sFileName, bData) VALUES
	('readme.txt', CAST('Demo server documents.' || char(10) || 'Contacts are kept in contact_sync.' || char(10) AS BLOB));
INSERT INTO srv_files (sFileName, bData)
	WITH RECURSIVE lines(n, line) AS (
		SELECT 1, 'Line 0001 of the contact handbook.' || char(10)
		UNION ALL
		SELECT n + 1, 'Line ' || substr('000' || (n + 1), -4) || ' of the contact handbook.' || char(10) FROM lines WHERE n < 1200
	)
	SELECT 'handbook.txt', CAST(group_concat(line, '') AS BLOB) FROM (SELECT line FROM lines ORDER BY n);

-- Views: the main view's menu opens the contact list; a contact opens its detail view.
INSERT INTO mobileViews (idViewID, idParentViewID, idEntityTypeID, idConnectionID, sKeyField, mSQL, sTableName, sCaption, sDescription, mSearch, mDefinition, mSuperSearch, sViewerType, iPosno) VALUES
	('main', NULL, 'app', 'local', NULL, NULL, NULL, 'Main', 'Start menu', NULL, '', NULL, 'GROUPEDLIST', 0),
	('contacts', 'main', 'contact', 'local', 'idcontactid', 'SELECT * FROM contact_sync ORDER BY slastname, sfirstname', 'contact_sync', 'Contacts', 'All contacts', NULL, 'detailview=contact;SEARCHFIELDS=slastname,sfirstname,scompany', NULL, 'LIST', 1),
	('contact', 'contacts', 'contact', 'local', 'idcontactid', 'SELECT * FROM contact_sync WHERE idcontactid = @idcontactid', 'contact_sync', 'Contact', 'One contact', NULL, 'captionfield=slastname', NULL, 'DETAIL', 2);

INSERT INTO mobileFieldMappings (idFieldMappingID, sFieldName, idViewID, sCaption, sEditMask, sViewMask, iGroup, iPosno, iRow, iColumn, sDefaultValue, mRequirements, bReadOnly, mDefinitions, sDataType) VALUES
	('main_contacts', 'contacts', 'main', 'Contacts', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, 'detailview=contacts', 'SubView'),
	('contacts_lastname', 'slastname', 'contacts', 'Last name', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('contacts_firstname', 'sfirstname', 'contacts', 'First name', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('contacts_company', 'scompany', 'contacts', 'Company', NULL, NULL, 0, 3, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('contact_lastname', 'slastname', 'contact', 'Last name', NULL, NULL, 1, 1, 0, 0, NULL, NULL, 0, '', 'TEXT'),
	('contact_firstname', 'sfirstname', 'contact', 'First name', NULL, NULL, 1, 2, 0, 0, NULL, NULL, 0, '', 'TEXT'),
	('contact_company', 'scompany', 'contact', 'Company', NULL, NULL, 2, 3, 0, 0, NULL, NULL, 0, '', 'TEXT'),
	('contact_phone', 'sphone', 'contact', 'Phone', NULL, NULL, 2, 4, 0, 0, NULL, NULL, 0, '', 'PHONE'),
	('contact_email', 'semail', 'contact', 'E-mail', NULL, NULL, 2, 5, 0, 0, NULL, NULL, 0, '', 'EMAIL'),
	('contact_city', 'scity', 'contact', 'City', NULL, NULL, 2, 6, 0, 0, NULL, NULL, 0, '', 'TEXT'),
	('contact_changed', 'dtchanged', 'contact', 'Changed', NULL, NULL, 3, 7, 0, 0, NULL, NULL, 1, '', 'DATETIME');

INSERT INTO mobileConnections (idConnectionID, sType) VALUES
	('local', 'Local'),
	('remote', 'RemoteQuery');

INSERT INTO mobileResources (idResourceID, idViewID, iPosno, sName, sType, sUrl, mDefinition) VALUES
	(1, NULL, 1, 'welcome', 'text', 'Welcome', '');

INSERT INTO mobileLookups (idLookupID, idCodeID, sValue, iPosno) VALUES
	('salutation', 'mr', 'Mr', 1),
	('salutation', 'ms', 'Ms', 2);

INSERT INTO system_parameters (sName, sValue) VALUES
	('startview', 'main'),
	('resetconfig', '0');

INSERT INTO contact_sync (idcontactid, slastname, sfirstname, scompany, sphone, semail, scity, dtchanged) VALUES
	('C-0001', 'Adler', 'Anna', 'Northwind Traders', '+49 30 1234501', 'anna.adler@example.com', 'Berlin', '2026-01-05 08:00:00.000'),
	('C-0002', 'Brandt', 'Bernd', 'Contoso Ltd', '+49 40 1234502', 'bernd.brandt@example.com', 'Hamburg', '2026-01-05 08:05:00.000'),
	('C-0003', 'Conrad', 'Clara', 'Fabrikam Inc', '+49 89 1234503', 'clara.conrad@example.com', 'Munich', '2026-01-06 09:10:00.000'),
	('C-0004', 'Dietrich', 'David', 'Northwind Traders', '+49 221 1234504', 'david.dietrich@example.com', 'Cologne', '2026-01-06 09:20:00.000'),
	('C-0005', 'Engel', 'Eva', 'Contoso Ltd', '+49 69 1234505', 'eva.engel@example.com', 'Frankfurt', '2026-01-07 10:00:00.000');
