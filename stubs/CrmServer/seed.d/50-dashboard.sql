-- Seed of the stand-in CRM server for the dashboard views (stands in for the CRM server's own
-- configuration and data of these views): dashboard, multi view, tile view, tile list, charts of
-- every chart type, gauges, scheduler, map (addresses with and without coordinates, geocoded from
-- srv_geocodes), web views, switcher, switcher buttons and switcher list.
-- Main-menu entries use iPosno 500-599.

------------------------------------------------------------------------------------------------
-- Data tables
------------------------------------------------------------------------------------------------

-- Sales per region and month (charts, gauge, web view from a row, switcher buttons).
CREATE TABLE dash_sale_sync (
	iddashsaleid TEXT PRIMARY KEY,
	sregion TEXT,
	nmonth INTEGER,
	namount REAL,
	ndeals INTEGER,
	dtchanged DATETIME
);

-- Appointments of the scheduler; dates are relative to the day the server starts.
CREATE TABLE dash_appointment_sync (
	idappointmentid TEXT PRIMARY KEY,
	ssubject TEXT,
	dtstart DATETIME,
	dtend DATETIME,
	bdone BOOL,
	dtchanged DATETIME
);

-- Sites with an address; some carry their coordinates, the others are geocoded.
CREATE TABLE dash_location_sync (
	idlocationid TEXT PRIMARY KEY,
	sname TEXT,
	saddress TEXT,
	nlat REAL,
	nlon REAL,
	dtchanged DATETIME
);

INSERT INTO srv_syncobjects (idSyncObjectID, idEntityTypeID, sTableName, sType, sSyncDirection, iPosno, mDefinitions, sChangeDateField, dtDataChanged, dtSchemaChanged) VALUES
	(500, 'dashsale', 'dash_sale_sync', 'data', 'twoway', 500, '', 'dtchanged', NULL, '2026-01-05 08:00:00.000'),
	(501, 'appointment', 'dash_appointment_sync', 'data', 'twoway', 501, '', 'dtchanged', NULL, '2026-01-05 08:00:00.000'),
	(502, 'location', 'dash_location_sync', 'data', 'twoway', 502, '', 'dtchanged', NULL, '2026-01-05 08:00:00.000');

INSERT INTO srv_privileges (idUserID, sEntity, sRights) VALUES
	('EMP-0001', 'appointment', 'NEW,UPDATE');

INSERT INTO dash_sale_sync (iddashsaleid, sregion, nmonth, namount, ndeals, dtchanged) VALUES
	('S-01', 'North', 1, 30000, 12, '2026-01-05 08:00:00.000'),
	('S-02', 'North', 2, 25000, 10, '2026-01-05 08:00:00.000'),
	('S-03', 'North', 3, 20000, 8, '2026-01-05 08:00:00.000'),
	('S-04', 'South', 1, 20000, 6, '2026-01-05 08:00:00.000'),
	('S-05', 'South', 2, 15000, 5, '2026-01-05 08:00:00.000'),
	('S-06', 'South', 3, 10000, 4, '2026-01-05 08:00:00.000'),
	('S-07', 'East', 1, 12000, 5, '2026-01-05 08:00:00.000'),
	('S-08', 'East', 2, 9000, 3, '2026-01-05 08:00:00.000'),
	('S-09', 'East', 3, 6000, 2, '2026-01-05 08:00:00.000'),
	('S-10', 'West', 1, 8000, 4, '2026-01-05 08:00:00.000'),
	('S-11', 'West', 2, 5000, 2, '2026-01-05 08:00:00.000'),
	('S-12', 'West', 3, 2000, 1, '2026-01-05 08:00:00.000');

-- Today 09:00-10:00 and 14:00-15:30 (done), tomorrow 11:00-12:00, next month's 15th, and one
-- without an end (the scheduler skips it).
INSERT INTO dash_appointment_sync (idappointmentid, ssubject, dtstart, dtend, bdone, dtchanged) VALUES
	('A-01', 'Team meeting', strftime('%Y-%m-%d %H:%M:%f', 'now', 'start of day', '+9 hours'), strftime('%Y-%m-%d %H:%M:%f', 'now', 'start of day', '+10 hours'), 0, '2026-01-05 08:00:00.000'),
	('A-02', 'Call with Contoso', strftime('%Y-%m-%d %H:%M:%f', 'now', 'start of day', '+14 hours'), strftime('%Y-%m-%d %H:%M:%f', 'now', 'start of day', '+15 hours', '+30 minutes'), 1, '2026-01-05 08:00:00.000'),
	('A-03', 'Visit Fabrikam', strftime('%Y-%m-%d %H:%M:%f', 'now', 'start of day', '+1 day', '+11 hours'), strftime('%Y-%m-%d %H:%M:%f', 'now', 'start of day', '+1 day', '+12 hours'), 0, '2026-01-05 08:00:00.000'),
	('A-04', 'Trade fair', strftime('%Y-%m-%d %H:%M:%f', 'now', 'start of month', '+1 month', '+14 days', '+8 hours'), strftime('%Y-%m-%d %H:%M:%f', 'now', 'start of month', '+1 month', '+14 days', '+18 hours'), 0, '2026-01-05 08:00:00.000'),
	('A-05', 'Open end', strftime('%Y-%m-%d %H:%M:%f', 'now', 'start of day', '+16 hours'), NULL, 0, '2026-01-05 08:00:00.000');

INSERT INTO dash_location_sync (idlocationid, sname, saddress, nlat, nlon, dtchanged) VALUES
	('L-01', 'Head office', 'Unter den Linden 1, Berlin', 52.517, 13.3889, '2026-01-05 08:00:00.000'),
	('L-02', 'Harbour depot', 'Grosse Elbstrasse 10, Hamburg', NULL, NULL, '2026-01-05 08:00:00.000'),
	('L-03', 'Lost site', 'Nowhere Lane 99, Atlantis', NULL, NULL, '2026-01-05 08:00:00.000');

-- Places the geocoding stand-in knows (it answers GET .../search?q=ADDRESS&format=json).
INSERT INTO srv_geocodes (sAddress, sLat, sLon) VALUES
	('Grosse Elbstrasse 10, Hamburg', '53.5446', '9.939'),
	('Grosse Elbstrasse 10, Hamburg', '53.5447', '9.9392'),
	('Unter den Linden 1, Berlin', '52.517', '13.3889');

-- Text of the sales tile: the number of regions.
INSERT INTO mobileStatements (idStatementID, idEntityTypeID, idViewID, iPosno, sEvent, sTableName, sKeyField, mStatement, mFieldValues, mDefinitions, sStatementType) VALUES
	(500, 'dashsale', NULL, 1, 'tiletext', NULL, NULL, 'SELECT COUNT(DISTINCT sregion) || '' regions'' FROM dash_sale_sync', NULL, '', 'SQL'),
	-- the location table's map list: the sites a map can show, by name
	(501, NULL, 'dash_location_table', 1, 'mapliststatement', NULL, NULL, 'SELECT * FROM dash_location_sync WHERE idlocationid <> ''L-03'' ORDER BY sname', NULL, '', 'SQL');

------------------------------------------------------------------------------------------------
-- Views
------------------------------------------------------------------------------------------------

INSERT INTO mobileViews (idViewID, idParentViewID, idEntityTypeID, idConnectionID, sKeyField, mSQL, sTableName, sCaption, sDescription, mSearch, mDefinition, mSuperSearch, sViewerType, iPosno) VALUES
	-- Dashboard: the contact list in "left" opens its contacts in "right"; the gauge has a cell of its own.
	('dash_board', 'main', 'dashboard', 'local', NULL, NULL, NULL, 'Dashboard', 'Contacts and revenue', NULL, 'rowsperpage=2;toprowindex=1;margin=8;spacing=4', NULL, 'DASHBOARD', 500),
	('dash_contactlist', 'dash_board', 'contact', 'local', 'idcontactid', 'SELECT * FROM contact_sync ORDER BY slastname, sfirstname', 'contact_sync', 'Contact list', NULL, NULL, 'detailview=contact;targetcontainer=right', NULL, 'LIST', 501),
	-- Multi view: the bar chart and a gauge without ranges.
	('dash_multi', 'main', 'dashsale', 'local', NULL, NULL, NULL, 'Multi view', 'Chart and gauge', NULL, 'views=dash_chart_bar,dash_gauge_plain', NULL, 'MultiView', 502),
	-- Tiles: every chart type, the gauge and the web views.
	('dash_tiles', 'main', 'dashsale', 'local', NULL, NULL, NULL, 'Tiles', 'Charts, gauge and web', NULL, '', NULL, 'TileView', 503),
	('dash_tilelist', 'main', 'contact', 'local', 'idcontactid', 'SELECT * FROM contact_sync ORDER BY slastname, sfirstname', 'contact_sync', 'Tile list', 'Contacts as tiles', NULL, 'itemview=dash_contacttile;rowsperpage=2;columnsperpage=3', NULL, 'TileList', 504),
	('dash_contacttile', 'dash_tilelist', 'contact', 'local', 'idcontactid', 'SELECT *, CASE WHEN scity = ''Berlin'' THEN ''#FFCC00'' END AS stilecolor FROM contact_sync WHERE idcontactid = @idcontactid', 'contact_sync', 'Contact tile', NULL, NULL, 'BACKCOLOR=#EEEEEE;bordercolor=#333333;roundedcorners=true;backcolorfield=stilecolor;detailview=contact', NULL, 'Tile', 505),
	-- Charts (x = label, y = value, dimensionfield = bubble size); the bar chart's rows open a region.
	('dash_chart_pie', 'dash_tiles', 'dashsale', 'local', NULL, 'SELECT sregion, SUM(namount) AS namount, SUM(ndeals) AS ndeals FROM dash_sale_sync GROUP BY sregion ORDER BY sregion', 'dash_sale_sync', 'Revenue (pie)', NULL, NULL, 'type=Pie;x=sregion;y=namount;legend=true;labels=true', NULL, 'CHART', 510),
	('dash_chart_bar', 'dash_tiles', 'dashsale', 'local', NULL, 'SELECT sregion, SUM(namount) AS namount, SUM(ndeals) AS ndeals FROM dash_sale_sync GROUP BY sregion ORDER BY sregion', 'dash_sale_sync', 'Revenue (bar)', NULL, NULL, 'type=Bar;x=sregion;y=namount;color=#3366CC;color2=#DC3912;style3d=true;startanimation=true', NULL, 'CHART', 511),
	('dash_chart_pielist', 'dash_tiles', 'dashsale', 'local', NULL, 'SELECT sregion, SUM(namount) AS namount FROM dash_sale_sync GROUP BY sregion ORDER BY sregion', 'dash_sale_sync', 'Revenue (pie list)', NULL, NULL, 'type=PieList;x=sregion;y=namount', NULL, 'CHART', 512),
	('dash_chart_barlist', 'dash_tiles', 'dashsale', 'local', NULL, 'SELECT sregion, SUM(ndeals) AS ndeals FROM dash_sale_sync GROUP BY sregion ORDER BY sregion', 'dash_sale_sync', 'Deals (bar list)', NULL, NULL, 'type=BarList;x=sregion;y=ndeals', NULL, 'CHART', 513),
	('dash_chart_donut', 'dash_tiles', 'dashsale', 'local', NULL, 'SELECT sregion, SUM(ndeals) AS ndeals FROM dash_sale_sync GROUP BY sregion ORDER BY sregion', 'dash_sale_sync', 'Deals (donut)', NULL, NULL, 'type=Donut;x=sregion;y=ndeals;legend=true', NULL, 'CHART', 514),
	('dash_chart_donutlist', 'dash_tiles', 'dashsale', 'local', NULL, 'SELECT nmonth, SUM(namount) AS namount FROM dash_sale_sync GROUP BY nmonth ORDER BY nmonth', 'dash_sale_sync', 'Revenue per month (donut list)', NULL, NULL, 'type=DonutList;x=nmonth;y=namount', NULL, 'CHART', 515),
	('dash_chart_radial', 'dash_tiles', 'dashsale', 'local', NULL, 'SELECT nmonth, SUM(ndeals) AS ndeals FROM dash_sale_sync GROUP BY nmonth ORDER BY nmonth', 'dash_sale_sync', 'Deals per month (radial)', NULL, NULL, 'type=radial;x=nmonth;y=ndeals', NULL, 'CHART', 516),
	('dash_chart_funnel', 'dash_tiles', 'dashsale', 'local', NULL, 'SELECT sregion, SUM(namount) AS namount FROM dash_sale_sync GROUP BY sregion ORDER BY SUM(namount) DESC', 'dash_sale_sync', 'Revenue (funnel)', NULL, NULL, 'type=Funnel;x=sregion;y=namount;yaxistype=category', NULL, 'CHART', 517),
	('dash_chart_bubble', 'dash_tiles', 'dashsale', 'local', NULL, 'SELECT sregion, SUM(ndeals) AS ndeals, SUM(namount) AS namount, COUNT(*) AS nmonths FROM dash_sale_sync GROUP BY sregion ORDER BY sregion', 'dash_sale_sync', 'Deals and revenue (bubble)', NULL, NULL, 'type=Bubble;x=ndeals;y=namount;dimensionfield=nmonths', NULL, 'CHART', 518),
	('dash_chart_unknown', 'dash_tiles', 'dashsale', 'local', NULL, 'SELECT sregion, SUM(namount) AS namount FROM dash_sale_sync GROUP BY sregion ORDER BY sregion', 'dash_sale_sync', 'Revenue (unknown type)', NULL, NULL, 'type=Sunburst;x=sregion;y=namount', NULL, 'CHART', 519),
	('dash_region', 'dash_chart_bar', 'dashsale', 'local', 'sregion', 'SELECT sregion, SUM(namount) AS namount, SUM(ndeals) AS ndeals FROM dash_sale_sync WHERE sregion = @sregion GROUP BY sregion', 'dash_sale_sync', 'Region', NULL, NULL, 'captionfield=sregion', NULL, 'DETAIL', 520),
	-- Gauges: revenue against 200000 in three coloured ranges (the negative range is skipped), and
	-- deals against 100 without ranges.
	('dash_gauge', 'dash_tiles', 'dashsale', 'local', NULL, 'SELECT SUM(namount) AS nvalue, 0 AS nmin, 200000 AS nmax FROM dash_sale_sync', 'dash_sale_sync', 'Revenue gauge', NULL, NULL, 'RANGES=0-100000,100000-150000,150000-200000,-10-0;RANGESCOLOR=#DC3912,#FF9900,#109618,#000000', NULL, 'Gauge', 521),
	('dash_gauge_plain', 'dash_multi', 'dashsale', 'local', NULL, 'SELECT SUM(ndeals) AS nvalue, 0 AS nmin, 100 AS nmax FROM dash_sale_sync', 'dash_sale_sync', 'Deals gauge', NULL, NULL, '', NULL, 'Gauge', 522),
	-- Web views: the URL of the definition, and one that the first row replaces.
	('dash_web', 'dash_tiles', 'dashsale', 'local', NULL, NULL, NULL, 'Help page', NULL, NULL, 'url=https://www.example.com/crm/help', NULL, 'Web', 523),
	('dash_webrow', 'dash_tiles', 'dashsale', 'local', NULL, 'SELECT ''https://www.example.com/crm/regions/'' || sregion AS url FROM dash_sale_sync GROUP BY sregion ORDER BY SUM(namount) DESC', 'dash_sale_sync', 'Best region page', NULL, NULL, 'url=https://www.example.com/crm/help', NULL, 'Web', 524),
	-- Scheduler (day view first) and its appointment detail.
	('dash_scheduler', 'main', 'appointment', 'local', 'idappointmentid', 'SELECT * FROM dash_appointment_sync WHERE $$TIMESLICE', 'dash_appointment_sync', 'Scheduler', 'Appointments', NULL, 'datestartfield=dtstart;dateendfield=dtend;donefield=bdone;schedulerview=Day;allowchangeview=true', NULL, 'SCHEDULER', 505),
	('dash_appointment', 'dash_scheduler', 'appointment', 'local', 'idappointmentid', 'SELECT * FROM dash_appointment_sync WHERE idappointmentid = @idappointmentid', 'dash_appointment_sync', 'Appointment', NULL, NULL, 'captionfield=ssubject', NULL, 'DETAIL', 530),
	-- Locations: a list whose detail has the address field (map).
	('dash_locations', 'main', 'location', 'local', 'idlocationid', 'SELECT * FROM dash_location_sync ORDER BY idlocationid', 'dash_location_sync', 'Locations', 'Sites on the map', NULL, 'detailview=dash_location', NULL, 'LIST', 506),
	('dash_location', 'dash_locations', 'location', 'local', 'idlocationid', 'SELECT * FROM dash_location_sync WHERE idlocationid = @idlocationid', 'dash_location_sync', 'Location', NULL, NULL, 'captionfield=sname', NULL, 'DETAIL', 540),
	-- the locations as a table whose address field gives its map list
	('dash_location_table', 'main', 'location', 'local', 'idlocationid', 'SELECT * FROM dash_location_sync ORDER BY idlocationid', 'dash_location_sync', 'Location table', 'Sites in columns and on the map', NULL, 'detailview=dash_location', NULL, 'Table', 508),
	-- Switcher: two buttons and a switcher list; the chosen detail goes into "detail".
	('dash_switcher', 'main', 'dashsale', 'local', NULL, NULL, NULL, 'Switcher', 'Buttons with details', NULL, 'targetcontainer=detail;addtableheader=true', NULL, 'Switcher', 507),
	('dash_sw_contacts', 'dash_switcher', 'contact', 'local', NULL, 'SELECT COUNT(*) AS ncount FROM contact_sync', 'contact_sync', 'Contacts', NULL, NULL, 'detailview=contacts', NULL, 'SwitcherButton', 550),
	('dash_sw_sales', 'dash_switcher', 'dashsale', 'local', NULL, 'SELECT SUM(namount) AS namount FROM dash_sale_sync', 'dash_sale_sync', 'Sales', NULL, NULL, 'detailview=dash_chart_pie', NULL, 'SwitcherButton', 551),
	('dash_swlist', 'dash_switcher', 'contact', 'local', 'idcontactid', 'SELECT * FROM contact_sync ORDER BY slastname, sfirstname', 'contact_sync', 'Switcher list', NULL, NULL, 'detailview=contact;targetcontainer=detail', NULL, 'SwitcherList', 552);

INSERT INTO mobileFieldMappings (idFieldMappingID, sFieldName, idViewID, sCaption, sEditMask, sViewMask, iGroup, iPosno, iRow, iColumn, sDefaultValue, mRequirements, bReadOnly, mDefinitions, sDataType) VALUES
	-- Main menu
	('main_dash_board', 'dash_board', 'main', 'Dashboard', NULL, NULL, 0, 500, 0, 0, NULL, NULL, 1, 'detailview=dash_board', 'SubView'),
	('main_dash_multi', 'dash_multi', 'main', 'Multi view', NULL, NULL, 0, 501, 0, 0, NULL, NULL, 1, 'detailview=dash_multi', 'SubView'),
	('main_dash_tiles', 'dash_tiles', 'main', 'Tiles', NULL, NULL, 0, 502, 0, 0, NULL, NULL, 1, 'detailview=dash_tiles', 'SubView'),
	('main_dash_tilelist', 'dash_tilelist', 'main', 'Tile list', NULL, NULL, 0, 503, 0, 0, NULL, NULL, 1, 'detailview=dash_tilelist', 'SubView'),
	('main_dash_scheduler', 'dash_scheduler', 'main', 'Scheduler', NULL, NULL, 0, 504, 0, 0, NULL, NULL, 1, 'detailview=dash_scheduler', 'SubView'),
	('main_dash_locations', 'dash_locations', 'main', 'Locations', NULL, NULL, 0, 505, 0, 0, NULL, NULL, 1, 'detailview=dash_locations', 'SubView'),
	('main_dash_switcher', 'dash_switcher', 'main', 'Switcher', NULL, NULL, 0, 506, 0, 0, NULL, NULL, 1, 'detailview=dash_switcher', 'SubView'),
	('main_dash_location_table', 'dash_location_table', 'main', 'Location table', NULL, NULL, 0, 507, 0, 0, NULL, NULL, 1, 'detailview=dash_location_table', 'SubView'),
	-- Dashboard: containers "left" and "right" in row 1, the gauge over both columns of row 2.
	('dash_board_left', 'left', 'dash_board', 'Contacts', NULL, NULL, 0, 1, 1, 1, NULL, NULL, 1, '', 'DashboardContainer'),
	('dash_board_right', 'right', 'dash_board', 'Detail', NULL, NULL, 0, 2, 1, 2, NULL, NULL, 1, '', 'DashboardContainer'),
	('dash_board_list', 'contactlist', 'dash_board', 'Contact list', NULL, NULL, 0, 3, 0, 0, NULL, NULL, 1, 'detailview=dash_contactlist;dash_container=left', 'SubView'),
	('dash_board_gauge', 'gauge', 'dash_board', 'Revenue', NULL, NULL, 0, 4, 2, 1, NULL, NULL, 1, 'detailview=dash_gauge;dash_width=2', 'SubView'),
	('dash_contactlist_last', 'slastname', 'dash_contactlist', 'Last name', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('dash_contactlist_first', 'sfirstname', 'dash_contactlist', 'First name', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	-- Tiles
	('dash_tiles_pie', 'pie', 'dash_tiles', 'Pie', NULL, NULL, 1, 1, 0, 0, NULL, NULL, 1, 'detailview=dash_chart_pie;tile_color=#3366CC;tile_size=Small;tile_rows=2;tile_text2=Revenue per region;tile_text3_statement=500;tile_text3_color=#FFFFFF', 'SubView'),
	('dash_tiles_bar', 'bar', 'dash_tiles', 'Bar', NULL, NULL, 1, 2, 0, 0, NULL, NULL, 1, 'detailview=dash_chart_bar;tile_color=#DC3912', 'SubView'),
	('dash_tiles_pielist', 'pielist', 'dash_tiles', 'Pie list', NULL, NULL, 1, 3, 0, 0, NULL, NULL, 1, 'detailview=dash_chart_pielist', 'SubView'),
	('dash_tiles_barlist', 'barlist', 'dash_tiles', 'Bar list', NULL, NULL, 1, 4, 0, 0, NULL, NULL, 1, 'detailview=dash_chart_barlist', 'SubView'),
	('dash_tiles_donut', 'donut', 'dash_tiles', 'Donut', NULL, NULL, 1, 5, 0, 0, NULL, NULL, 1, 'detailview=dash_chart_donut', 'SubView'),
	('dash_tiles_donutlist', 'donutlist', 'dash_tiles', 'Donut list', NULL, NULL, 1, 6, 0, 0, NULL, NULL, 1, 'detailview=dash_chart_donutlist', 'SubView'),
	('dash_tiles_radial', 'radial', 'dash_tiles', 'Radial', NULL, NULL, 1, 7, 0, 0, NULL, NULL, 1, 'detailview=dash_chart_radial', 'SubView'),
	('dash_tiles_funnel', 'funnel', 'dash_tiles', 'Funnel', NULL, NULL, 1, 8, 0, 0, NULL, NULL, 1, 'detailview=dash_chart_funnel', 'SubView'),
	('dash_tiles_bubble', 'bubble', 'dash_tiles', 'Bubble', NULL, NULL, 1, 9, 0, 0, NULL, NULL, 1, 'detailview=dash_chart_bubble', 'SubView'),
	('dash_tiles_unknown', 'unknown', 'dash_tiles', 'Unknown type', NULL, NULL, 1, 10, 0, 0, NULL, NULL, 1, 'detailview=dash_chart_unknown', 'SubView'),
	('dash_tiles_gauge', 'gauge', 'dash_tiles', 'Gauge', NULL, NULL, 2, 11, 0, 0, NULL, NULL, 1, 'detailview=dash_gauge;tile_color=#109618;tile_text1=Revenue;tile_text2=against target', 'SubView'),
	('dash_tiles_web', 'web', 'dash_tiles', 'Help', NULL, NULL, 3, 12, 0, 0, NULL, NULL, 1, 'detailview=dash_web', 'SubView'),
	('dash_tiles_webrow', 'webrow', 'dash_tiles', 'Best region', NULL, NULL, 3, 13, 0, 0, NULL, NULL, 1, 'detailview=dash_webrow', 'SubView'),
	-- Contact tile: last name over two columns, first name and city below.
	('dash_contacttile_last', 'slastname', 'dash_contacttile', 'Last name', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, 'width=2;FONTSIZE=20;TEXTCOLOR=#000080', 'TEXT'),
	('dash_contacttile_first', 'sfirstname', 'dash_contacttile', 'First name', NULL, NULL, 0, 2, 1, 0, NULL, NULL, 1, '', 'TEXT'),
	('dash_contacttile_city', 'scity', 'dash_contacttile', 'City', NULL, NULL, 0, 3, 1, 1, NULL, NULL, 1, '', 'TEXT'),
	-- Region detail of the bar chart
	('dash_region_region', 'sregion', 'dash_region', 'Region', NULL, NULL, 1, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('dash_region_amount', 'namount', 'dash_region', 'Revenue', NULL, NULL, 1, 2, 0, 0, NULL, NULL, 1, '', 'Number'),
	('dash_region_deals', 'ndeals', 'dash_region', 'Deals', NULL, NULL, 1, 3, 0, 0, NULL, NULL, 1, '', 'Number'),
	-- Gauges: value, minimum, maximum
	('dash_gauge_value', 'nvalue', 'dash_gauge', 'Revenue', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'Number'),
	('dash_gauge_min', 'nmin', 'dash_gauge', 'Minimum', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, '', 'Number'),
	('dash_gauge_max', 'nmax', 'dash_gauge', 'Maximum', NULL, NULL, 0, 3, 0, 0, NULL, NULL, 1, '', 'Number'),
	('dash_gauge_plain_value', 'nvalue', 'dash_gauge_plain', 'Deals', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'Number'),
	('dash_gauge_plain_min', 'nmin', 'dash_gauge_plain', 'Minimum', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, '', 'Number'),
	('dash_gauge_plain_max', 'nmax', 'dash_gauge_plain', 'Maximum', NULL, NULL, 0, 3, 0, 0, NULL, NULL, 1, '', 'Number'),
	-- Scheduler: the title is the first text field
	('dash_scheduler_subject', 'ssubject', 'dash_scheduler', 'Subject', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('dash_appointment_subject', 'ssubject', 'dash_appointment', 'Subject', NULL, NULL, 1, 1, 0, 0, NULL, NULL, 0, '', 'TEXT'),
	('dash_appointment_start', 'dtstart', 'dash_appointment', 'Start', NULL, NULL, 1, 2, 0, 0, NULL, NULL, 0, '', 'DATETIME'),
	('dash_appointment_end', 'dtend', 'dash_appointment', 'End', NULL, NULL, 1, 3, 0, 0, NULL, NULL, 0, '', 'DATETIME'),
	-- Locations
	('dash_locations_name', 'sname', 'dash_locations', 'Name', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('dash_locations_address', 'saddress', 'dash_locations', 'Address', NULL, NULL, 0, 2, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('dash_location_name', 'sname', 'dash_location', 'Name', NULL, NULL, 1, 1, 0, 0, NULL, NULL, 0, '', 'TEXT'),
	('dash_location_address', 'saddress', 'dash_location', 'Address', NULL, NULL, 1, 2, 0, 0, NULL, NULL, 0, 'latfield=nlat;longfield=nlon', 'ADDRESS'),
	-- location table: the site as column; name (header) and key (content) in the map list
	('dash_location_table_site', 'sname', 'dash_location_table', 'Site', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT'),
	('dash_location_table_name', 'sname', 'dash_location_table', 'Name', NULL, NULL, 1, 2, 0, 0, NULL, NULL, 1, 'islistitem=true', 'TEXT'),
	('dash_location_table_key', 'idlocationid', 'dash_location_table', 'Key', NULL, NULL, 2, 3, 0, 0, NULL, NULL, 1, 'islistitem=true', 'TEXT'),
	('dash_location_table_address', 'saddress', 'dash_location_table', 'Address', NULL, NULL, 0, 4, 0, 0, NULL, NULL, 1, 'latfield=nlat;longfield=nlon', 'ADDRESS'),
	-- Switcher: the target container, the two buttons and the list in a cell of its own
	('dash_switcher_detail', 'detail', 'dash_switcher', 'Detail', NULL, NULL, 0, 1, 1, 2, NULL, NULL, 1, '', 'DashboardContainer'),
	('dash_switcher_list', 'swlist', 'dash_switcher', 'Switcher list', NULL, NULL, 0, 2, 1, 1, NULL, NULL, 1, 'detailview=dash_swlist', 'SubView'),
	('dash_switcher_contacts', 'swcontacts', 'dash_switcher', 'Contacts', NULL, NULL, 0, 3, 0, 0, NULL, NULL, 1, 'detailview=dash_sw_contacts', 'SubView'),
	('dash_switcher_sales', 'swsales', 'dash_switcher', 'Sales', NULL, NULL, 0, 4, 0, 0, NULL, NULL, 1, 'detailview=dash_sw_sales', 'SubView'),
	('dash_sw_contacts_count', 'ncount', 'dash_sw_contacts', 'Contacts', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'Number'),
	('dash_sw_sales_amount', 'namount', 'dash_sw_sales', 'Revenue', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'Number'),
	('dash_swlist_last', 'slastname', 'dash_swlist', 'Last name', NULL, NULL, 0, 1, 0, 0, NULL, NULL, 1, '', 'TEXT');
