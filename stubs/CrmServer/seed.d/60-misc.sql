-- Seed for favourites, recents, shortcuts, documents, fileshare and scripting (stands in
-- for the part of the CRM server's configuration and data that these read). Runs after
-- seed.sql; main-menu entries use iPosno 600-699.

------------------------------------------------------------------------------------------------
-- Data table: documents (file name, screen name, size, where the content comes from, the content
-- itself for documents kept in the row, a photo with its path and the key of a lazily loaded text)
------------------------------------------------------------------------------------------------

CREATE TABLE misc_documents (
	iddocumentid TEXT PRIMARY KEY,
	sname TEXT,
	stitle TEXT,
	isize INTEGER,
	ssettings TEXT,
	bdata BLOB,
	sphotopath TEXT,
	bphoto BLOB,
	snotekey TEXT,
	dtchanged DATETIME
);

INSERT INTO srv_syncobjects (idSyncObjectID, idEntityTypeID, sTableName, sType, sSyncDirection, iPosno, mDefinitions, sChangeDateField, dtDataChanged, dtSchemaChanged) VALUES
	(60, 'document', 'misc_documents', 'data', 'twoway', 60, '', 'dtchanged', NULL, '2026-01-05 08:00:00.000');

INSERT INTO srv_privileges (idUserID, sEntity, sRights) VALUES
	('EMP-0001', 'document', 'NEW,UPDATE,DELETE');

-- A document kept in the row (blob), one read from a URL of the stand-in server (GET /files/…;
-- @server is the server's own address), one downloaded from the server in pieces, and one whose
-- URL the server does not serve.
INSERT INTO misc_documents (iddocumentid, sname, stitle, isize, ssettings, bdata, sphotopath, snotekey, dtchanged) VALUES
	('D-0001', 'notes.txt', 'Meeting notes', 31, NULL, CAST('Meeting notes kept in the row.' || char(10) AS BLOB), NULL, 'readme.txt', '2026-01-05 08:00:00.000'),
	('D-0002', 'price-list.txt', 'Price list', 35, 'url=' || @server || '/files/price-list.txt', NULL, NULL, 'readme.txt', '2026-01-05 08:00:00.000'),
	('D-0003', 'handbook.txt', 'Contact handbook', 42000, 'service=handbook.txt', NULL, NULL, 'missing.txt', '2026-01-05 08:00:00.000'),
	-- The server no longer has this file (GET answers 404).
	('D-0004', 'catalogue-2019.txt', 'Old catalogue', 120, 'url=' || @server || '/files/catalogue-2019.txt', NULL, NULL, NULL, '2026-01-05 08:00:00.000');

INSERT INTO srv_files (sFileName, bData) VALUES
	('price-list.txt', CAST('Price list: 1 widget costs 10 EUR.' || char(10) AS BLOB));

------------------------------------------------------------------------------------------------
-- Views
------------------------------------------------------------------------------------------------

INSERT INTO mobileViews (idViewID, idParentViewID, idEntityTypeID, idConnectionID, sKeyField, mSQL, sTableName, sCaption, sDescription, mSearch, mDefinition, mSuperSearch, sViewerType, iPosno) VALUES
	('misc_favorites', 'main', 'app', 'local', NULL, NULL, NULL, 'Favourites', 'Saved records', NULL, '', NULL, 'Favorites', 600),
	('misc_recents', 'main', 'app', 'local', NULL, NULL, NULL, 'Recents', 'Recently opened records', NULL, '', NULL, 'Recents', 601),
	('misc_docs', 'main', 'document', 'local', 'iddocumentid', 'SELECT * FROM misc_documents ORDER BY stitle', 'misc_documents', 'Documents', 'Document list', NULL,
		'FILENAMEFIELD=sname;FILESCREENNAMEFIELD=stitle;FILESIZEFIELD=isize;FILESETTINGSFIELD=ssettings;DATAFIELD=bdata;exportabledoctypes=txt', NULL, 'DOCLIST', 602),
	('misc_notes', 'main', 'document', 'local', 'iddocumentid', 'SELECT * FROM misc_documents ORDER BY stitle', 'misc_documents', 'Document records', 'Documents as records', NULL,
		'detailview=misc_note', NULL, 'LIST', 603),
	('misc_note', 'misc_notes', 'document', 'local', 'iddocumentid', 'SELECT * FROM misc_documents WHERE iddocumentid = @iddocumentid', 'misc_documents', 'Document', 'One document', NULL,
		'captionfield=stitle;recentsenabled=true', NULL, 'DETAIL', 604),
	('misc_shortcut', 'misc_notes', 'document', 'local', 'iddocumentid', 'SELECT * FROM misc_documents WHERE iddocumentid = @iddocumentid', 'misc_documents', 'Quick actions', 'Long press on a document', NULL,
		'', NULL, 'SHORTCUT', 605),
	('misc_fileshare', 'main', 'app', 'local', NULL, 'SELECT '''' AS srootfolder, ''stand-in-app'' AS sappkey, NULL AS url', NULL, 'Fileshare', 'Dropbox files', NULL,
		'rootfolderfield=srootfolder;appkeyfield=sappkey', NULL, 'FILESHARE', 606),
	('misc_scripted', 'main', 'contact', 'local', 'idcontactid', 'SELECT * FROM contact_sync ORDER BY slastname, sfirstname', 'contact_sync', 'Scripted contacts', 'Contacts with statements', NULL,
		'detailview=contact', NULL, 'LIST', 607);

INSERT INTO mobileFieldMappings (idFieldMappingID, sFieldName, idViewID, sCaption, sEditMask, sViewMask, iGroup, iPosno, iRow, iColumn, sDefaultValue, mRequirements, bReadOnly, mDefinitions, sDataType) VALUES
	('main_misc_favorites', 'misc_favorites', 'main', 'Favourites', NULL, NULL, 0, 600, 0, 0, NULL, NULL, 1, 'detailview=misc_favorites', 'SubView'),
	('main_misc_recents', 'misc_recents', 'main', 'Recents', NULL, NULL, 0, 601, 0, 0, NULL, NULL, 1, 'detailview=misc_recents', 'SubView'),
	('main_misc_docs', 'misc_docs', 'main', 'Documents', NULL, NULL, 0, 602, 0, 0, NULL, NULL, 1, 'detailview=misc_docs', 'SubView'),
	('main_misc_notes', 'misc_notes', 'main', 'Document records', NULL, NULL, 0, 603, 0, 0, NULL, NULL, 1, 'detailview=misc_notes', 'SubView'),
	('main_misc_fileshare', 'misc_fileshare', 'main', 'Fileshare', NULL, NULL, 0, 606, 0, 0, NULL, NULL, 1, 'detailview=misc_fileshare', 'SubView'),
	('main_misc_scripted', 'misc_scripted', 'main', 'Scripted contacts', NULL, NULL, 0, 607, 0, 0, NULL, NULL, 1, 'detailview=misc_scripted', 'SubView'),
	('misc_docs_title', 'stitle', 'misc_docs', 'Title', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('misc_notes_title', 'stitle', 'misc_notes', 'Title', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('misc_notes_name', 'sname', 'misc_notes', 'File', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('misc_note_title', 'stitle', 'misc_note', 'Title', NULL, NULL, 1, 1, 0, 0, NULL, NULL, 0, '', 'TEXT'),
	('misc_note_name', 'sname', 'misc_note', 'File', NULL, NULL, 1, 2, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('misc_note_text', 'snotekey', 'misc_note', 'Text', NULL, NULL, 1, 3, 0, 0, NULL, NULL, 1, 'KEY=snotekey', 'LAZYTEXT'),
	('misc_note_photopath', 'sphotopath', 'misc_note', 'Photo file', NULL, NULL, 1, 4, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('misc_note_favorite', 'favorite', 'misc_note', 'Add to favourites', NULL, NULL, 2, 5, 0, 0, NULL, NULL, 1, '', 'BUTTONADDFAVORITE'),
	('misc_note_photo', 'photo', 'misc_note', 'Take photo', NULL, NULL, 2, 6, 0, 0, NULL, NULL, 1, 'PHOTOFIELD=bphoto;FILEPATH=sphotopath;IMAGETYPE=jpeg', 'TakePhoto'),
	('misc_note_rename', 'rename', 'misc_note', 'Mark as read (SQL)', NULL, NULL, 2, 7, 0, 0, NULL, NULL, 1, 'EVENT=onmarkread', 'BUTTONSTATEMENT'),
	('misc_note_check', 'check', 'misc_note', 'Check (script)', NULL, NULL, 2, 8, 0, 0, NULL, NULL, 1, 'EVENT=oncheck', 'BUTTONSTATEMENT'),
	('misc_note_broken', 'broken', 'misc_note', 'Broken script', NULL, NULL, 2, 9, 0, 0, NULL, NULL, 1, 'EVENT=onbroken', 'BUTTONSTATEMENT'),
	('misc_shortcut_open', 'misc_note', 'misc_shortcut', 'Open document', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, 'detailview=misc_note', 'SubView'),
	-- A favourite button works only on a detail view: here it reports the configuration error.
	('misc_shortcut_favorite', 'favorite', 'misc_shortcut', 'Add to favourites', NULL, NULL, 0, 3, 0, 0, NULL, NULL, 1, '', 'BUTTONADDFAVORITE'),
	('misc_shortcut_markread', 'rename', 'misc_shortcut', 'Mark as read (SQL)', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, 'EVENT=onmarkread', 'BUTTONSTATEMENT'),
	('misc_scripted_lastname', 'slastname', 'misc_scripted', 'Last name', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('misc_scripted_firstname', 'sfirstname', 'misc_scripted', 'First name', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, '', 'TEXT');

------------------------------------------------------------------------------------------------
-- Statements: SQL and JavaScript (Jint) with the globals view and row
------------------------------------------------------------------------------------------------

INSERT INTO mobileStatements (idStatementID, idEntityTypeID, idViewID, iPosno, sEvent, sTableName, sKeyField, mStatement, mFieldValues, mDefinitions, sStatementType) VALUES
	-- After the initial sync: a first favourite that opens the price list record.
	(600, NULL, NULL, 1, 'oninitialsync', NULL, NULL,
		'INSERT INTO system_favorites (idEntityTypeID, idViewID, idTargetID, sName, iPosno) VALUES (''document'', ''misc_note'', ''key=D-0002&iddocumentid=D-0002'', ''Price list (initial)'', 0)', NULL, NULL, NULL),
	-- SQL statement button: the title of the record gets a mark; the view reloads.
	(601, 'document', 'misc_note', 1, 'onmarkread', NULL, 'rename',
		'UPDATE misc_documents SET stitle = stitle || '' (read)'' WHERE iddocumentid = @iddocumentid AND stitle NOT LIKE ''% (read)''', NULL, NULL, 'Sql'),
	(602, 'document', 'misc_shortcut', 1, 'onmarkread', NULL, 'rename',
		'UPDATE misc_documents SET stitle = stitle || '' (read)'' WHERE iddocumentid = @iddocumentid AND stitle NOT LIKE ''% (read)''', NULL, NULL, 'Sql'),
	-- JavaScript statement button: reads the row, a field and a query, reports, and reloads the view.
	(603, NULL, 'misc_note', 1, 'oncheck', NULL, 'check',
		'var docs = view.executeQuery(''SELECT COUNT(*) AS n FROM misc_documents WHERE sname LIKE ?'', ''%.txt''); view.alert(''Checked '' + row.sname + '' (field '' + view.findField(''stitle'').name + ''), text documents: '' + docs[0].n); view.reload();', NULL, NULL, 'JavaScript'),
	-- A script calling what the view does not have: the script's error is shown.
	(605, NULL, 'misc_note', 2, 'onbroken', NULL, 'broken', 'view.noSuchFunction();', NULL, NULL, 'JavaScript'),
	-- JavaScript on a row of the scripted list: reports the row and opens its detail.
	(604, NULL, 'misc_scripted', 1, 'onitemselected', NULL, NULL,
		'var found = view.executeQuery(''SELECT scity FROM contact_sync WHERE idcontactid = ?'', row.idcontactid); view.alert(''Script: '' + row.slastname + '' from '' + found[0].scity); view.showDetailView(row);', NULL, NULL, NULL);
