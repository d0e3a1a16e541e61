-- Seed of navigation and lists (stands in for the CRM server's configuration of its task
-- views): a task table shown as list, table, grouped table, cards, hierarchy, tile list and
-- calendar; a long item list read in pages; a list over a server query; super search lists; the
-- main view's tiles, the global menu and a view of a type the client does not map.
-- Runs after seed.sql; main-menu entries take iPosno 300-399, statements 3001-3099.

------------------------------------------------------------------------------------------------
-- Data tables
------------------------------------------------------------------------------------------------

CREATE TABLE ltask_sync (
	idtaskid TEXT PRIMARY KEY,
	stitle TEXT,
	scategory TEXT,
	sstatus TEXT,
	dtdue DATETIME,
	idcontactid TEXT,
	idparentid TEXT,
	scolor TEXT,
	dtchanged DATETIME
);

CREATE TABLE litem_sync (
	iditemid INTEGER PRIMARY KEY,
	sname TEXT,
	sgroup TEXT,
	dtchanged DATETIME
);

INSERT INTO srv_privileges (idUserID, sEntity, sRights) VALUES
	('EMP-0001', 'ltask', 'NEW,UPDATE,DELETE');

INSERT INTO srv_syncobjects (idSyncObjectID, idEntityTypeID, sTableName, sType, sSyncDirection, iPosno, mDefinitions, sChangeDateField, dtDataChanged, dtSchemaChanged) VALUES
	(30, 'ltask', 'ltask_sync', 'data', 'twoway', 30, '', 'dtchanged', NULL, '2026-01-05 08:00:00.000'),
	(31, 'litem', 'litem_sync', 'data', 'servertoclient', 31, '', 'dtchanged', NULL, '2026-01-05 08:00:00.000');

-- Due dates relative to the server's start, so that the calendar's relative groups hold rows:
-- 20 days ago (last month), today at midnight (today), in 5 days (next week), in 30 days (later).
INSERT INTO ltask_sync (idtaskid, stitle, scategory, sstatus, dtdue, idcontactid, idparentid, scolor, dtchanged) VALUES
	('T-01', 'Quarterly review', 'Sales', 'open', strftime('%Y-%m-%d 12:00:00.000', 'now', '+5 days'), 'C-0001', NULL, '#FF0000', '2026-01-05 08:00:00.000'),
	('T-02', 'Prepare slides', 'Sales', 'open', strftime('%Y-%m-%d 12:00:00.000', 'now', '+30 days'), 'C-0001', 'T-01', NULL, '2026-01-05 08:00:00.000'),
	('T-03', 'Book a room', 'Sales', 'done', strftime('%Y-%m-%d 12:00:00.000', 'now', '-20 days'), 'C-0002', 'T-01', NULL, '2026-01-05 08:00:00.000'),
	('T-04', 'Fix the printer', 'Tech', 'done', strftime('%Y-%m-%d 12:00:00.000', 'now', '-20 days'), 'C-0003', NULL, '#00AA00', '2026-01-05 08:00:00.000'),
	('T-05', 'Order toner', 'Tech', 'open', strftime('%Y-%m-%d 12:00:00.000', 'now', '+5 days'), 'C-0004', 'T-04', NULL, '2026-01-05 08:00:00.000'),
	('T-06', 'Answer letters', 'Office', 'waiting', strftime('%Y-%m-%d 00:00:00.000', 'now', 'localtime'), NULL, NULL, NULL, '2026-01-05 08:00:00.000');

-- 250 items: more than one page (100 rows) of a virtual list.
INSERT INTO litem_sync (iditemid, sname, sgroup, dtchanged)
	WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 250)
	SELECT i, 'Item ' || substr('00' || i, -3), CASE i % 3 WHEN 0 THEN 'Alpha' WHEN 1 THEN 'Beta' ELSE 'Gamma' END, '2026-01-05 08:00:00.000' FROM n;

------------------------------------------------------------------------------------------------
-- Configuration
------------------------------------------------------------------------------------------------

INSERT INTO mobileViews (idViewID, idParentViewID, idEntityTypeID, idConnectionID, sKeyField, mSQL, sTableName, sCaption, sDescription, mSearch, mDefinition, mSuperSearch, sViewerType, iPosno) VALUES
	-- list in sections, searched, filtered by status (the category filter has no values statement:
	-- choosing it shows the client's configuration error); a task opens its detail, a long press its shortcut
	('l_tasks', 'main', 'ltask', 'local', 'idtaskid', 'SELECT * FROM ltask_sync ORDER BY scategory, stitle', 'ltask_sync', 'Tasks', 'All tasks', NULL, 'detailview=l_task;sectionfield=scategory;SEARCHFIELDS=stitle,scategory;filterfields=sstatus,scategory;filtercaptions=Status,Category', NULL, 'LIST', 300),
	('l_task', 'l_tasks', 'ltask', 'local', 'idtaskid', 'SELECT * FROM ltask_sync WHERE idtaskid = @idtaskid', 'ltask_sync', 'Task', 'One task', NULL, 'captionfield=stitle', NULL, 'DETAIL', 301),
	('l_task_contactpick', 'l_task', 'contact', 'local', 'idcontactid', 'SELECT * FROM contact_sync ORDER BY slastname, sfirstname', 'contact_sync', 'Choose the contact', 'Contacts to link', NULL, '', NULL, 'LISTEDIT', 302),
	('l_task_shortcut', 'l_tasks', 'ltask', 'local', 'idtaskid', 'SELECT t.idtaskid, t.stitle, c.sphone FROM ltask_sync t LEFT JOIN contact_sync c ON c.idcontactid = t.idcontactid WHERE t.idtaskid = @idtaskid', 'ltask_sync', 'Task actions', 'Shortcuts of a task', NULL, 'captionfield=stitle', NULL, 'SHORTCUT', 303),
	-- 250 items read page by page; an item opens a view of a type the client does not map
	('l_items', 'main', 'litem', 'local', 'iditemid', 'SELECT * FROM litem_sync ORDER BY iditemid', 'litem_sync', 'Items', 'A long list', NULL, 'detailview=l_pivot;isquicklink=false', NULL, 'ADVANCEDLIST', 304),
	('l_pivot', 'l_items', 'litem', 'local', 'iditemid', 'SELECT * FROM litem_sync WHERE iditemid = @iditemid', 'litem_sync', 'Item pivot', 'Not shown by this client', NULL, '', NULL, 'PivotList', 305),
	-- the tasks as table (sortable, coloured rows), grouped table, cards, hierarchy, tiles, calendar
	('l_tasktable', 'main', 'ltask', 'local', 'idtaskid', 'SELECT * FROM ltask_sync ORDER BY scategory, stitle', 'ltask_sync', 'Task table', 'Tasks in columns', NULL, 'detailview=l_task;sectionfield=scategory;rowcolorfield=scolor', NULL, 'Table', 306),
	('l_taskgroups', 'main', 'ltask', 'local', 'idtaskid', 'SELECT * FROM ltask_sync ORDER BY IFNULL(idparentid, idtaskid), idparentid IS NOT NULL, stitle', 'ltask_sync', 'Task groups', 'Tasks under their parent', NULL, 'detailview=l_task;group_idfield=idtaskid;group_parentfield=idparentid;colsperpage=3', NULL, 'GroupedTable', 307),
	('l_taskcards', 'main', 'ltask', 'local', 'idtaskid', 'SELECT * FROM ltask_sync ORDER BY stitle', 'ltask_sync', 'Task cards', 'Tasks as cards', NULL, 'detailview=l_task', NULL, 'Cards', 308),
	('l_tasktree', 'main', 'ltask', 'local', 'idtaskid', 'SELECT * FROM ltask_sync WHERE idparentid IS NULL ORDER BY stitle', 'ltask_sync', 'Task tree', 'Top tasks', NULL, 'detailview=l_tasktree_sub', NULL, 'Hierarchy', 309),
	('l_tasktree_sub', 'l_tasktree', 'ltask', 'local', 'idtaskid', 'SELECT * FROM ltask_sync WHERE idparentid = @idtaskid ORDER BY stitle', 'ltask_sync', 'Sub tasks', 'Tasks under a task', NULL, 'detailview=l_task', NULL, 'Hierarchy', 310),
	('l_tasktiles', 'main', 'ltask', 'local', 'idtaskid', 'SELECT * FROM ltask_sync WHERE idparentid IS NULL ORDER BY stitle', 'ltask_sync', 'Task tiles', 'Top tasks as tiles', NULL, 'itemview=l_tasktile', NULL, 'TileList', 311),
	('l_tasktile', 'l_tasktiles', 'ltask', 'local', 'idtaskid', 'SELECT * FROM ltask_sync WHERE idtaskid = @idtaskid', 'ltask_sync', 'Task tile', 'One task as a tile', NULL, 'detailview=l_task', NULL, 'Tile', 312),
	('l_taskcal', 'main', 'ltask', 'local', 'idtaskid', 'SELECT * FROM ltask_sync WHERE dtdue IS NOT NULL', 'ltask_sync', 'Task calendar', 'Tasks by due date', NULL, 'detailview=l_task;datefield=dtdue', NULL, 'CALENDAR', 313),
	-- a list the server's query fills (mainService.get_query_data)
	('l_remote', 'main', 'contact', 'remote', 'idcontactid', 'contacts_by_city;city=@city', NULL, 'Contacts on the server', 'Server query', NULL, 'detailview=l_remote_contact', NULL, 'LIST', 314),
	-- its detail names a connection that is not configured (the client's configuration error)
	('l_remote_contact', 'l_remote', 'contact', 'archive', 'idcontactid', 'contacts_by_city;city=@scity', NULL, 'Archived contact', 'Unknown connection', NULL, '', NULL, 'DETAIL', 319),
	-- super search: contacts and tasks, each hit opens its detail
	('l_ss_contacts', NULL, 'contact', 'local', 'idcontactid', 'SELECT * FROM contact_sync ORDER BY slastname, sfirstname', 'contact_sync', 'Contacts', 'Contacts found', NULL, 'SEARCHFIELDS=slastname,sfirstname,scompany', NULL, 'SuperSearchList', 315),
	('l_ss_contact', 'l_ss_contacts', 'contact', 'local', 'idcontactid', 'SELECT * FROM contact_sync WHERE idcontactid = @idcontactid', 'contact_sync', 'Contact', 'One contact', NULL, 'captionfield=slastname', NULL, 'DETAIL', 316),
	('l_ss_tasks', NULL, 'ltask', 'local', 'idtaskid', 'SELECT * FROM ltask_sync ORDER BY stitle', 'ltask_sync', 'Tasks', 'Tasks found', NULL, 'SEARCHFIELDS=stitle', NULL, 'SuperSearchList', 317),
	('l_ss_task', 'l_ss_tasks', 'ltask', 'local', 'idtaskid', 'SELECT * FROM ltask_sync WHERE idtaskid = @idtaskid', 'ltask_sync', 'Task', 'One task', NULL, 'captionfield=stitle', NULL, 'DETAIL', 318);

INSERT INTO mobileFieldMappings (idFieldMappingID, sFieldName, idViewID, sCaption, sEditMask, sViewMask, iGroup, iPosno, iRow, iColumn, sDefaultValue, mRequirements, bReadOnly, mDefinitions, sDataType) VALUES
	-- main menu; the task list's tile counts the open tasks (statement 3001)
	('main_l_tasks', 'l_tasks', 'main', 'Tasks', NULL, NULL, 0, 300, 0, 0, NULL, NULL, 1, 'detailview=l_tasks;tile_color=#3366CC;tile_size=Small;tile_text2_statement=3001;tile_text3=by category', 'SubView'),
	('main_l_items', 'l_items', 'main', 'Items', NULL, NULL, 0, 301, 0, 0, NULL, NULL, 1, 'detailview=l_items', 'SubView'),
	('main_l_tasktable', 'l_tasktable', 'main', 'Task table', NULL, NULL, 0, 302, 0, 0, NULL, NULL, 1, 'detailview=l_tasktable;isquicklink=false', 'SubView'),
	('main_l_taskgroups', 'l_taskgroups', 'main', 'Task groups', NULL, NULL, 0, 303, 0, 0, NULL, NULL, 1, 'detailview=l_taskgroups;isquicklink=false', 'SubView'),
	('main_l_taskcards', 'l_taskcards', 'main', 'Task cards', NULL, NULL, 0, 304, 0, 0, NULL, NULL, 1, 'detailview=l_taskcards;isquicklink=false', 'SubView'),
	('main_l_tasktree', 'l_tasktree', 'main', 'Task tree', NULL, NULL, 0, 305, 0, 0, NULL, NULL, 1, 'detailview=l_tasktree;isquicklink=false', 'SubView'),
	('main_l_tasktiles', 'l_tasktiles', 'main', 'Task tiles', NULL, NULL, 0, 306, 0, 0, NULL, NULL, 1, 'detailview=l_tasktiles;isquicklink=false', 'SubView'),
	('main_l_taskcal', 'l_taskcal', 'main', 'Task calendar', NULL, NULL, 0, 307, 0, 0, NULL, NULL, 1, 'detailview=l_taskcal;tile_text2=due dates', 'SubView'),
	('main_l_remote', 'l_remote', 'main', 'Contacts on the server', NULL, NULL, 0, 308, 0, 0, NULL, NULL, 1, 'detailview=l_remote;isquicklink=false', 'SubView'),
	-- task list: title, subtitle
	('l_tasks_title', 'stitle', 'l_tasks', 'Title', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_tasks_category', 'scategory', 'l_tasks', 'Category', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	-- task detail with the contact (ID field, picked in l_task_contactpick)
	('l_task_title', 'stitle', 'l_task', 'Title', NULL, NULL, 1, 1, 0, 0, NULL, NULL, 0, '', 'TEXT'),
	('l_task_status', 'sstatus', 'l_task', 'Status', NULL, NULL, 1, 2, 0, 0, NULL, NULL, 0, '', 'TEXT'),
	('l_task_due', 'dtdue', 'l_task', 'Due', NULL, NULL, 1, 3, 0, 0, NULL, NULL, 0, '', 'DATETIME'),
	('l_task_contact', 'idcontactid', 'l_task', 'Contact', NULL, NULL, 2, 4, 0, 0, NULL, NULL, 0, 'table=contact_sync;keyfields=idcontactid;fields=slastname,sfirstname', 'ID'),
	('l_task_contactpick_lastname', 'slastname', 'l_task_contactpick', 'Last name', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_task_contactpick_firstname', 'sfirstname', 'l_task_contactpick', 'First name', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	-- shortcut: call the task's contact
	('l_task_shortcut_phone', 'sphone', 'l_task_shortcut', 'Call the contact', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, 'ACTION=Call', 'PHONE'),
	-- items
	('l_items_name', 'sname', 'l_items', 'Name', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_items_group', 'sgroup', 'l_items', 'Group', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_pivot_name', 'sname', 'l_pivot', 'Name', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	-- table columns
	('l_tasktable_title', 'stitle', 'l_tasktable', 'Title', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, 'width=2', 'TEXT'),
	('l_tasktable_category', 'scategory', 'l_tasktable', 'Category', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_tasktable_status', 'sstatus', 'l_tasktable', 'Status', NULL, NULL, 0, 3, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	-- the contact as an ID column: a linked contact opens, an empty cell opens the selection list
	('l_tasktable_contact', 'idcontactid', 'l_tasktable', 'Contact', NULL, NULL, 0, 4, 0, 0, NULL, NULL, 0, 'table=contact_sync;keyfields=idcontactid;fields=slastname,sfirstname;detailview=contact;editview=l_task_contactpick', 'ID'),
	('l_taskgroups_title', 'stitle', 'l_taskgroups', 'Title', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_taskgroups_status', 'sstatus', 'l_taskgroups', 'Status', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	-- cards: title, line 1, line 2
	('l_taskcards_title', 'stitle', 'l_taskcards', 'Title', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_taskcards_category', 'scategory', 'l_taskcards', 'Category', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_taskcards_status', 'sstatus', 'l_taskcards', 'Status', NULL, NULL, 0, 3, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_tasktree_title', 'stitle', 'l_tasktree', 'Title', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_tasktree_status', 'sstatus', 'l_tasktree', 'Status', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_tasktree_sub_title', 'stitle', 'l_tasktree_sub', 'Title', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_tasktree_sub_status', 'sstatus', 'l_tasktree_sub', 'Status', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_tasktile_title', 'stitle', 'l_tasktile', 'Title', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_tasktile_status', 'sstatus', 'l_tasktile', 'Status', NULL, NULL, 0, 2, 1, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_taskcal_title', 'stitle', 'l_taskcal', 'Title', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_taskcal_category', 'scategory', 'l_taskcal', 'Category', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_taskcal_due', 'dtdue', 'l_taskcal', 'Due', NULL, NULL, 0, 3, 0, 0, NULL, NULL, 1, '', 'DATETIME'),
	('l_remote_lastname', 'slastname', 'l_remote', 'Last name', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_remote_city', 'scity', 'l_remote', 'City', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_ss_contacts_lastname', 'slastname', 'l_ss_contacts', 'Last name', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_ss_contacts_firstname', 'sfirstname', 'l_ss_contacts', 'First name', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_ss_contact_lastname', 'slastname', 'l_ss_contact', 'Last name', NULL, NULL, 1, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_ss_contact_company', 'scompany', 'l_ss_contact', 'Company', NULL, NULL, 1, 2, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_ss_tasks_title', 'stitle', 'l_ss_tasks', 'Title', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_ss_task_title', 'stitle', 'l_ss_task', 'Title', NULL, NULL, 1, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('l_ss_task_status', 'sstatus', 'l_ss_task', 'Status', NULL, NULL, 1, 2, 0, 0, NULL, NULL, 1, '', 'TEXT');

INSERT INTO mobileStatements (idStatementID, idEntityTypeID, idViewID, iPosno, sEvent, sTableName, sKeyField, mStatement, mFieldValues, mDefinitions, sStatementType) VALUES
	-- text 2 of the task list's tile
	(3001, NULL, NULL, 1, 'tiletext', NULL, NULL, 'SELECT COUNT(*) || '' open'' FROM ltask_sync WHERE sstatus = ''open''', NULL, NULL, 'Query'),
	-- the global menu: task list and task calendar
	(3002, NULL, NULL, 1, 'onglobalmenuentries', NULL, NULL, 'SELECT * FROM mobileViews WHERE idViewID IN (''l_tasks'', ''l_taskcal'') ORDER BY iPosno', NULL, NULL, 'Query'),
	-- the values of the task list's status filter
	(3003, NULL, 'l_tasks', 1, 'getfiltervalues', NULL, 'sstatus', 'SELECT DISTINCT sstatus AS value, sstatus AS caption FROM ltask_sync WHERE sstatus IS NOT NULL ORDER BY sstatus', NULL, NULL, 'Query'),
	-- the contact chosen in the task table: a table view's rows are virtual and keep no changes
	-- for SaveTable, so its afterupdate statement stores the row's contact
	(3004, NULL, 'l_tasktable', 1, 'afterupdate', NULL, NULL, 'UPDATE ltask_sync SET idcontactid = @idcontactid WHERE idtaskid = @idtaskid', NULL, NULL, 'Query');
