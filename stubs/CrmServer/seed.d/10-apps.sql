-- Seed for app management (stands in for the CRM server's own data, like seed.sql):
-- a data table whose sync object names indices (indexfields), which the client builds after the
-- download and drops and builds again on "recreate indices".
--
-- indexfields: comma list of indices; '+' joins the columns of one index, ':x' gives a column
-- the collation x. Each index is named "<table>_idx_<its definition>" on the client.

CREATE TABLE contactnote_sync (
	idnoteid TEXT PRIMARY KEY,
	idcontactid TEXT,
	ssubject TEXT,
	dtdate DATETIME,
	dtchanged DATETIME
);

INSERT INTO srv_syncobjects (idSyncObjectID, idEntityTypeID, sTableName, sType, sSyncDirection, iPosno, mDefinitions, sChangeDateField, dtDataChanged, dtSchemaChanged) VALUES
	(100, 'contactnote', 'contactnote_sync', 'data', 'servertoclient', 100, 'indexfields=idcontactid+dtdate,ssubject:UNICODE_NOCASE', 'dtchanged', NULL, '2026-01-05 08:00:00.000');

INSERT INTO contactnote_sync (idnoteid, idcontactid, ssubject, dtdate, dtchanged) VALUES
	('N-0001', 'C-0001', 'First call', '2026-01-05 09:00:00.000', '2026-01-05 09:00:00.000'),
	('N-0002', 'C-0001', 'Offer sent', '2026-01-06 10:00:00.000', '2026-01-06 10:00:00.000'),
	('N-0003', 'C-0002', 'Visit planned', '2026-01-07 11:00:00.000', '2026-01-07 11:00:00.000');
