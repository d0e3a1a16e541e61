-- Seed of synchronisation (stands in for the CRM server's own configuration and data):
-- the sync view in the main menu, a second data table with an integer key whose subject the
-- server requires, and a change date on the parameters, so that a changed parameter (the
-- reset-config flag) reaches the clients with an update sync.

-- The sync view (view type SYNC); a failed sync's log is mailed to the address of
-- SendSyncLogMailOnError.
INSERT INTO mobileViews (idViewID, idParentViewID, idEntityTypeID, idConnectionID, sKeyField, mSQL, sTableName, sCaption, sDescription, mSearch, mDefinition, mSuperSearch, sViewerType, iPosno) VALUES
	('sync', 'main', 'app', 'local', NULL, NULL, NULL, 'Synchronization', 'Synchronise with the server', NULL, 'SendSyncLogMailOnError=support@example.com', NULL, 'SYNC', 200);

INSERT INTO mobileFieldMappings (idFieldMappingID, sFieldName, idViewID, sCaption, sEditMask, sViewMask, iGroup, iPosno, iRow, iColumn, sDefaultValue, mRequirements, bReadOnly, mDefinitions, sDataType) VALUES
	('main_sync', 'sync', 'main', 'Synchronization', NULL, NULL, 0, 200, 0, 0, NULL, NULL, 1, 'detailview=sync', 'SubView');

-- Tasks of the contacts; the server refuses a task without a subject.
CREATE TABLE task_sync (
	idtaskid INTEGER PRIMARY KEY,
	idcontactid TEXT,
	ssubject TEXT NOT NULL,
	bdone BOOL,
	dtchanged DATETIME
);

INSERT INTO srv_syncobjects (idSyncObjectID, idEntityTypeID, sTableName, sType, sSyncDirection, iPosno, mDefinitions, sChangeDateField, dtDataChanged, dtSchemaChanged) VALUES
	(20, 'task', 'task_sync', 'data', 'twoway', 20, '', 'dtchanged', NULL, '2026-01-05 08:00:00.000');

INSERT INTO task_sync (idtaskid, idcontactid, ssubject, bdone, dtchanged) VALUES
	(1, 'C-0001', 'Call back about the offer', 0, '2026-01-05 08:00:00.000'),
	(2, 'C-0003', 'Send the brochure', 1, '2026-01-06 09:00:00.000');

-- The parameters keep a change date, so that the server's change downloads include them.
ALTER TABLE system_parameters ADD COLUMN dtchanged DATETIME;
UPDATE srv_syncobjects SET sChangeDateField = 'dtchanged' WHERE sTableName = 'system_parameters';
