using System;

namespace MobileClient.Core
{
	/// <summary>
	/// Configuration keys, device types and info-server addresses shared by the client.
	/// </summary>
	public static class Constants
	{

		/// <summary>
		/// Both group constants share the same value, so they are interchangeable as keys.
		/// </summary>
		[Obsolete("Use Definitions constants")]
		public const string GroupSeparator = "sectionfield";
		[Obsolete("Use Definitions constants")]
		public const string GroupByField = "sectionfield";

		/// <summary>
		/// Detail view type for definition
		/// </summary>
		[Obsolete("Use Definitions constants")]
		public const string ViewerTypeDetail = "detail";

		/// <summary>
		/// Shortcut view type for definition
		/// </summary>
		[Obsolete("Use Definitions constants")]
		public const string ViewerTypeShortcut = "shortcut";

		/// <summary>
		/// List view type for definition
		/// </summary>
		[Obsolete("Use Definitions constants")]
		public const string ViewerTypeList = "list";

		/// <summary>
		/// Database column containing icon of view
		/// </summary>
		[Obsolete("Use Definitions constants")]
		public const string IconDefinition = "icon";

		/// <summary>
		/// Definition attribute containing column names
		/// </summary>
		[Obsolete("Use Definitions constants")]
		public const string DefinitionColumnNames = "fields";

		/// <summary>
		/// Definition attribute containing value of the column that makes separator between sections
		/// </summary>
		[Obsolete("Use Definitions constants")]
		public const string DefinitionGroupByType = "groupbytype";

		/// <summary>
		/// Definition attribute containing detail view name
		/// </summary>
		[Obsolete("Use Definitions constants")]
		public const string DefinitionDetailView = "detailview";

		/// <summary>
		/// Definition attribute containing database table name
		/// </summary>
		[Obsolete("Use Definitions constants")]
		public const string DefinitionTableName = "table";

		/// <summary>
		/// Definition attribute containing name of key column(s)
		/// </summary>
		[Obsolete("Use Definitions constants")]
		public const string DefinitionKeyColumn = "keyfields";

		/// <summary>
		/// Definition attribute containing column name which links to another document
		/// </summary>
		[Obsolete("Use Definitions constants")]
		public const string DefinitionLookupId = "lookupid";

		/// <summary>
		/// Definition attribute containing column name which holds currency field
		/// </summary>
		[Obsolete("Use Definitions constants")]
		public const string DefinitionCurrencyCode = "currencycode";

		/// <summary>
		/// Definition attribute containing text to show in a view
		/// </summary>
		[Obsolete("Use Definitions constants")]
		public const string DefinitionSubViewDescription = "description";

		/// <summary>
		/// Definition attribute containing column captions
		/// </summary>
		[Obsolete("Use Definitions constants")]
		public const string DefinitionCaptions = "captions";

		/// <summary>
		/// Definition attribute containing view name links to
		/// </summary>
		[Obsolete("Use Definitions constants")]
		public const string DefinitionLinksTo = "linksto";

		/// <summary>
		/// Definition attribute containing mappings of values in local db to service parameters in query string 
		/// </summary>		
		[Obsolete("Use Definitions constants")]
		public const string DefinitionAdditionalEntities = "additionalentities";

		[Obsolete("Use Definitions constants")]
		public const string DefinitionGroup = "group";

		/// <summary>
		/// Definition attribute indicating that the entity is read-only
		/// </summary>		
		[Obsolete("Use Definitions constants")]
		public const string DefinitionReadOnly = "readonly";

		/// <summary>
		/// Definition attribute indicating searchable fields
		/// </summary>		
		[Obsolete("Use Definitions constants")]
		public const string DefinitionSearchFields = "SEARCHFIELDS";
		
		/// <summary>
		/// Possible value for Machine Type where 
		/// MachineType == "iphone" is also considered as a value for Windows Phone
		/// </summary>
		public const string MachineTypeIPhone = "iphone";
		/// <summary>
		/// Possible value for Machine Type
		/// </summary>
		public const string MachineTypeWindowsPhone = "iphone";

		/// <summary>
		/// Possible value for Machine Type
		/// </summary>
		public const string MachineTypeAndroid = "android";

		/// <summary>
		/// Finer device kinds that tell phone from tablet. These values are distinct from the older
		/// MachineType constants above, except IPhone, which equals MachineTypeIPhone.
		/// </summary>
		public static class MachineTypes
		{
			public const string IPhone = "iphone";
			public const string IPad = "ipad";

			public const string AndroidPhone = "androidphone";
			public const string AndroidTablet = "androidtablet";

			public const string WindowsPhone = "windowsphone";
			public const string Windows8 = "windows8";
		}

		[Obsolete]
		public const string DefinitionDisplayPattern = "format";


		/// <summary>
		/// Environment variable naming a server on this machine (e.g. http://127.0.0.1:8099/bin);
		/// when set, it takes the place of the info server, report server and demo app addresses.
		/// </summary>
		public const string LocalServerVariable = "MOBILECLIENT_SERVER";

		/// <summary>
		/// The server named by LocalServerVariable, or null when the variable is not set.
		/// </summary>
		public readonly static Uri LocalServerUrl = string.IsNullOrEmpty(Environment.GetEnvironmentVariable(LocalServerVariable)) ? null : new Uri(Environment.GetEnvironmentVariable(LocalServerVariable));

		/// <summary>
		/// URL to info server (display of information)
		/// </summary>
		public readonly static Uri[] InfoServerUrls = LocalServerUrl != null ? new Uri[] { LocalServerUrl } : new Uri[] 
		{ 
			new Uri("http://www.infoserver.example/InfoServer.ashx/bin"),
			new Uri("http://cloud.infoserver.example/InfoServer.ashx/bin")
		};

		/// <summary>
		/// URL to report server 
		/// </summary>
		public readonly static Uri ReportServerUrl = LocalServerUrl ?? new Uri("http://www.infoserver.example/InfoServer.ashx/bin");

		/// <summary>
		/// URL of the geocoding service AddressField queries (search?q=ADDRESS&amp;format=json).
		/// </summary>
		public readonly static Uri GeocodingUrl = LocalServerUrl != null ? new Uri(LocalServerUrl, "/search") : new Uri("https://nominatim.openstreetmap.org/search");
	}
}
