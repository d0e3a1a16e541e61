/*
 * Parses a semicolon-separated list of key=value settings into a case-insensitive dictionary and
 * exposes typed readers over it. The constructor fills the dictionary once. Each public Get method
 * reads the raw string through the indexer and hands it to a private converter. A missing key
 * yields null, or the given default in the Default variants, while text that is present but
 * unparsable raises ConfigurationException. FilterDefinitions builds a new instance holding only
 * keys with chosen prefixes, and ToString writes the entries back in the same key=value form the
 * constructor reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Controllers.Layout;
using MobileClient.Core.Exceptions;
using Talnolio.Common;

namespace MobileClient.Core
{
    public class Definitions
    {
        #region Constants
        /// <summary>
        /// Key names used to look up entries in the parsed definition string. Keys are compared
        /// ignoring case, so upper-case constants such as ThreePartCells or SearchFields match keys
        /// written in any casing.
        /// </summary>
        public const string DefaultText = "defaulttext";
        public const string GroupSeparator = "sectionfield";
        public const string GroupByField = "sectionfield";
        /// <summary>
        /// Column name that will be used to group list rows.
        /// </summary>
        public const string GroupByType2 = "sectiontype";
        public const string GroupByCollation = "sectioncollation";
        public const string IndexFields = "indexfields";
        public const string IconDefinition = "icon";
        public const string IconSelectedDefinition = "iconselected";
        public const string ThreePartCells = "THREEPARTCELLS";
        public const string EnableSelection = "enableselection";
        public const string ShowSearchField = "showsearchfield";
        public const string AllowDirectEditFromList = "allowdirecteditfromlist";
        public const string BreadcrumbCaptionField = "breadcrumbcaptionfield";
        public const string BreadcrumbDetailView = "breadcrumbdetailview";
        public const string ColumnNames = "fields";
        [Obsolete]
        public const string GroupByType = "groupbytype";
        public const string DynamicCaption = "dynamiccaption";
        public const string DynamicBookmarkCaption = "dynamicbookmarkcaption";
        public const string DynamicReadOnly = "dynamicreadonly";
        public const string DetailView = "detailview";
        public const string ItemView = "itemview";
        public const string EditView = "editview";
        public const string TableName = "table";
        public const string KeyColumn = "keyfields";
        public const string LookupId = "lookupid";
        public const string CurrencyCode = "currencycode";
        public const string CurrencySymbolField = "currencysymbolfield";
        public const string SubViewDescription = "description";
        public const string Captions = "captions";
        public const string LinksTo = "linksto";
        public const string AdditionalEntities = "additionalentities";
        public const string ReadOnly = "readonly";
        /// <summary>
        /// Text fields which will be searched in LIKE statements. Numeric fields containing integer values will be searched in MATCH statements.
        /// </summary>
        public const string SearchFields = "SEARCHFIELDS";
        public const string EditType = "edittype";
        public const string DateField = "datefield";
        public const string DateStartField = "datestartfield";
        public const string DateEndField = "dateendfield";
        [Obsolete("Use DateStartField")]
        public const string DateFrom = "DATEFROM";
        [Obsolete("Use DateEndField")]
        public const string DateTo = "DATETO";
        /// <summary>
        /// Old fixed date format definition (for example 'd-m-y' = '02-05-2012').
        /// </summary>
        public const string OldDateFormat = "dateformat";
        /// <summary>
        /// Ordering of '01' = Day, '02' = Month, '12' = Both, '21' = Both Preferred
        /// </summary>
        public const string NewDateFormat = "dateformatnew";
        public const string QuickLookView = "quicklookview";
        public const string Url = "url";
        public const string FontColor = "fontcolor";
        public const string BackgroundColor = "backgroundcolor";
        public const string SelectionColor = "SELECTIONCOLOR";
        /// <summary>
        /// Localized column to limit the maximum number of result items in a single query. If this is the first added column to a relation in TalnoLio Admin and it is of type locInt or locIntAsc, the value will be set to 25 automatically. Valid range is 1 to 100.
        /// </summary>
        [Obsolete("Use ClientPageSize")]
        public const string MaxCount = "maxcount";
        /// <summary>
        /// Localized column to limit the maximum number of result items in a single query. If this is the first added column to a relation in TalnoLio Admin and it is of type locInt or locIntAsc, the value will be set to 25 automatically. Valid range is 1 to 100.
        /// </summary>
        public const string ClientPageSize = "clientpagesize";

        public const string Group = "group";
        public const string Column = "column";
        public const string Row = "row";
        public const string Width = "width";
        public const string Height = "height";

        /// <summary>
        /// Allowed values are dynamic,local, and global. If set as local, the information is kept within the current navigation path.
        /// </summary>
        public const string Scope = "scope";

        public const string RowsPerPage = "rowsperpage";
        public const string RowsPerPagePortrait = "rowsperpage_portrait";
        public const string RowsPerPageLandscape = "rowsperpage_landscape";
        public const string ColumnsPerPage = "columnsperpage";
        public const string ColumnsPerPagePortrait = "columnsperpage_portrait";
        public const string ColumnsPerPageLandscape = "columnsperpage_landscape";

        public const string TopRowIndex = "toprowindex";
        public const string RowHeights = "rowheights";
        public const string ColumnWidths = "columnwidths";

        public const string ChartType = "type";
        public const string ChartLegend = "legend";
        public const string ChartLabels = "labels";
        /// <summary>
        /// The chart colour key is "color", with a second colour under "color2".
        /// </summary>
        public const string ChartColor1 = "color";
        public const string ChartColor2 = "color2";
        public const string ChartStyle3D = "style3d";

        public const string ChartStartAnimation = "startanimation";
        public const string TableTextAlignment = "textalignment";
        public const string TableRowColorField = "rowcolorfield";
        public const string TableTextBoldField = "textboldfield";
        public const string TableTextColorField = "textcolorfield";

        public const string ViewTypeOverride = "viewertype";

        /// <summary>
        /// Will be copied from the view to the panel.
        /// </summary>
        public const string FileSettingsField = "FILESETTINGSFIELD";

        public const string FileIdField = "FILEIDFIELD";
        public const string FileNameField = "FILENAMEFIELD";
        public const string FileScreenNameField = "FILESCREENNAMEFIELD";
        public const string FileSizeField = "FILESIZEFIELD";
        public const string FileDataField = "DATAFIELD";
        public const string FileUpdateField = "FILEUPDATEFIELD";

        /// <summary>
        /// Definition string prefix for tiles.
        /// </summary>
        public const string TilePrefix = "tile_";

        /// <summary>
        /// These keys all begin with TilePrefix, so FilterDefinitions(TilePrefix) collects them.
        /// </summary>
        public const string TileVisible = "tile_visible";
        public const string TileColor = "tile_color";
        public const string TileSize = "tile_size";
        public const string TileRows = "tile_rows";
        /// <summary>
        /// Format patterns rather than plain keys: string.Format(TileTextPattern, 2) gives
        /// "tile_text2" and string.Format(TileTextColorPattern, 2) gives "tile_text2_color".
        /// </summary>
        public const string TileTextPattern = "tile_text{0}";
        public const string TileTextStatementPattern = "tile_text{0}_statement";
        public const string TileTextColorPattern = "tile_text{0}_color";

        /// <summary>
        /// Definition string prefix for dashboard items.
        /// </summary>
        public const string DashPrefix = "dash_";

        /// <summary>
        /// DashContainer, DashWidth and DashHeight start with DashPrefix, but DashMargin and
        /// DashSpacing ("margin", "spacing") do not, so a filter on DashPrefix leaves those two
        /// out.
        /// </summary>
        public const string DashContainer = "dash_container";
        public const string DashWidth = "dash_width";
        public const string DashHeight = "dash_height";
        public const string DashMargin = "margin";
        public const string DashSpacing = "spacing";

        public const string CaptionField = "captionfield";
        public const string BorderType = "bordertype";

        public const string SendSyncLogMailOnError = "SendSyncLogMailOnError";

        public const string SeparatorTop = "separatortop";
        public const string SeparatorBottom = "separatorbottom";
        public const string SeparatorLeft = "separatorleft";
        public const string SeparatorRight = "separatorright";

        public const string MapTitleField = "maptitlefield";
        public const string MapSubTitleField = "mapsubtitlefield";

        /// <summary>
        /// Defines the dashboard pane id that should host the dashboard item.
        /// </summary>
        public const string TargetDashboardContainer = "targetcontainer";

        public const string AddTableHeader = "addtableheader";

        /// <summary>
        /// Defines the populatedivisionlistspath
        /// </summary>
        public const string DivisionField = "divisionfield";

        public const string FilterFields = "filterfields";
        public const string FilterCaptions = "filtercaptions";
        public const string FilterCollations = "filtercollations";
        public const string FilterIDSeparators = "filteridseparators";

        public const string HasDateFilter = "hasdatefilter";
        public const string Widths = "widths";
        public const string AllowMultipleIdEntries = "allowmultipleidentries";
        public const string AlwaysEditInTable = "alwayseditintable";
        public const string LookupSeparator = "lookupseparator";
        public const string IdSeparator = "idseparator";

        public const string Views = "views";
        public const string IsCollapsed = "iscollapsed";
        public const string ColsPerPage = "colsperpage";
        public const string FieldOrientation = "fieldorientation";
        public const string Multiline = "multiline";
        public const string AllowAction = "allowaction";

        public const string VelvodorItemStyle = "olyitemstyle";

        public const string RecentsEnabled = "recentsenabled";
        public const string RecentsView = "recentsview";
        /// <summary>
        /// Replace by DynamicLinkCaption
        /// </summary>
        [Obsolete("Use DynamicLinkCaption")]
        public const string DynamicRecentsCaption = "dynamicrecentscaption";
        public const string RowBackgroundColor = "rowbackgroundcolor";
        public const string HeaderBackgroundColor = "headerbackgroundcolor";

        public const string UsesLocation = "useslocation";

        /// <summary>
        /// Values for the GroupByType2 ("sectiontype") setting rather than key names.
        /// </summary>
        public const string GroupByTypeAlpha = "alpha";
        public const string GroupByTypeAlphaNum = "alphanum";
        public const string GroupByTypeNumeric = "numeric";

        /// <summary>
        /// Keys read from the file settings value, not from the view definition itself.
        /// </summary>
        public const string FileSettingsUrl = "url";
        public const string FileSettingsService = "service";
        #endregion
        /// <summary>
        /// Parsed settings keyed by name with StringComparer.OrdinalIgnoreCase, so "Table" and
        /// "table" address the same entry. This is filled only by the constructor, or by
        /// FilterDefinitions on a fresh instance.
        /// </summary>
        private Dictionary<string, string> data = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Returns the raw trimmed value for a key, or null when the key is absent. A null name is
        /// answered with null up front, because Dictionary.TryGetValue throws on a null key.
        /// </summary>
        public string this[string name]
        {
            get
            {
                if (name == null)
                    return null;

                string value;
                return this.data.TryGetValue(name, out value) ? value : null;
            }
        }

        [Obsolete("Remove?")]
        public bool IsEmpty
        {
            get { return this.data.Count == 0; }
        }

        /// <summary>
        /// A null string leaves the instance empty, which FilterDefinitions relies on to start from
        /// nothing. Parts that are empty between semicolons are skipped.
        /// </summary>
        public Definitions(string rawData)
        {
            if (rawData == null)
                return;

            var parts = rawData.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string part in parts)
            {
                // Empty pieces are dropped before the length test, so "a=" and "=b" give one piece
                // and are ignored, "a=b=c" gives three and is ignored, and "a==b" gives two and is
                // kept as a=b. For "table=Orders; fields = a,b" the result is table -> "Orders"
                // and fields -> "a,b".
                string[] keyValue = part.Split(new[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                if (keyValue.Length == 2)
                {
                    string key = keyValue[0].Trim();
                    string value = keyValue[1].Trim();

                    // Assigning through the indexer means a later duplicate key, in any casing,
                    // replaces an earlier one instead of throwing.
                    this.data[key] = value;
                }
            }
        }

        /// <summary>
        /// Splits on commas and trims each item. Empty items are kept, so "a, ,b" gives ["a", "",
        /// "b"] and callers see the empty middle entry.
        /// </summary>
        private string[] ToArray(string name, string value)
        {
            if (value == null)
                return null;

            return value.Split(',')
                .Select(item => item.Trim())
                .ToArray();
        }

        /// <summary>
        /// Parses with the invariant culture and NumberStyles.Integer, which allows surrounding
        /// spaces and a leading sign. " 25 " gives 25, while "2.5", "abc" or a value beyond the
        /// long range throws ConfigurationException naming the key and value.
        /// </summary>
        private long? ToInteger(string name, string value)
        {
            if (value == null)
                return null;

            long result;
            if (long.TryParse(value, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out result))
                return result;

            throw new ConfigurationException(string.Format("Unable to parse definition {0} (value: \"{1}\").", name, value));
        }

        /// <summary>
        /// Accepts only true/yes/1 and false/no/0, ignoring case. Any other text, for example "on",
        /// throws rather than falling back to false.
        /// </summary>
        private bool? ToBool(string name, string value)
        {
            if (value == null)
                return null;

            if (string.Equals(value, "true", StringComparison.OrdinalIgnoreCase) || string.Equals(value, "yes", StringComparison.OrdinalIgnoreCase) || string.Equals(value, "1", StringComparison.OrdinalIgnoreCase))
                return true;
            else if (string.Equals(value, "false", StringComparison.OrdinalIgnoreCase) || string.Equals(value, "no", StringComparison.OrdinalIgnoreCase) || string.Equals(value, "0", StringComparison.OrdinalIgnoreCase))
                return false;
            else
                throw new ConfigurationException(string.Format("Unable to parse definition {0} (value: \"{1}\").", name, value));
        }

        /// <summary>
        /// Delegates parsing to EnumHelper.TryParse. A value it rejects raises
        /// ConfigurationException with the key and the offending text.
        /// </summary>
        private T? ToEnum<T>(string name, string value) where T : struct
        {
            if (value == null)
                return null;
            
            T result;
            if (EnumHelper.TryParse(value, true, out result))
                return result;
            else
                throw new ConfigurationException(string.Format("Unable to parse definition {0} (value: \"{1}\").", name, value));
        }

        /// <summary>
        /// Turns layout text into a LayoutLength. "Auto" gives (1, Auto), "3*" gives (3, Star), a
        /// bare "*" gives (1, Star) and "120" gives (120, Pixel). Text such as "3x*" or "wide"
        /// throws ConfigurationException.
        /// </summary>
        private LayoutLength? ToLength(string name, string value)
        {
            if (value == null)
                return null;

            if (string.Equals(value, "Auto", StringComparison.OrdinalIgnoreCase))
                return new LayoutLength(1, LayoutLengthUnit.Auto);

            if (value.EndsWith("*"))
            {
                // A lone "*" is handled separately because stripping the star would leave an empty
                // string that cannot parse as a number.
                if (value.Length > 1)
                {
                    long count;
                    if (long.TryParse(value.Substring(0, value.Length - 1), out count))
                        return new LayoutLength(count, LayoutLengthUnit.Star);

                    throw new ConfigurationException(string.Format("Unable to parse definition {0} (value: \"{1}\").", name, value));
                }
                else
                    return new LayoutLength(1, LayoutLengthUnit.Star);
            }
            long lenth;
            if (long.TryParse(value, out lenth))
                return new LayoutLength(lenth, LayoutLengthUnit.Pixel);

            throw new ConfigurationException(string.Format("Unable to parse definition {0} (value: \"{1}\").", name, value));
        }

        public string[] GetArray(string name)
        {
            return this.ToArray(name, this[name]);
        }

        public long? GetInteger(string name)
        {
            return this.ToInteger(name, this[name]);
        }

        public bool? GetBool(string name)
        {
            return this.ToBool(name, this[name]);
        }

        public T? GetEnum<T>(string name) where T : struct
        {
            return this.ToEnum<T>(name, this[name]);
        }

        public LayoutLength? GetLength(string name)
        {
            return this.ToLength(name, this[name]);
        }

        /// <summary>
        /// Parses a comma list of layout lengths, for example "Auto,2*,100". ToLength returns null
        /// only for null input, and Split never yields null items, so .Value cannot fail here.
        /// However, one bad or empty item, as in "Auto,,100", throws for the whole list.
        /// </summary>
        public LayoutLength[] GetLenghts(string name)
        {
            var array = this.GetArray(name);
            if (array == null)
                return null;

            return array.Select(item => this.ToLength(name, item).Value).ToArray();
        }

        public long GetIntegerDefault(string name)
        {
            return this.GetIntegerDefault(name, 0);
        }

        /// <summary>
        /// Falls back to the default only when the key is absent. A present but malformed value
        /// still throws from GetInteger.
        /// </summary>
        public long GetIntegerDefault(string name, long defaultValue)
        {
            long? value = this.GetInteger(name);
            if (value != null)
                return value.Value;
            else
                return defaultValue;
        }

        public bool GetBoolDefault(string name)
        {
            return this.GetBoolDefault(name, false);
        }

        /// <summary>
        /// Falls back to the default only when the key is absent. A present value outside the
        /// accepted words still throws from GetBool.
        /// </summary>
        public bool GetBoolDefault(string name, bool defaultValue)
        {
            bool? value = this.GetBool(name);
            if (value != null)
                return value.Value;
            else
                return defaultValue;
        }

        /// <summary>
        /// Returns a new Definitions holding only entries whose key starts with one of the
        /// prefixes, compared ignoring case. For example, FilterDefinitions(TilePrefix) keeps
        /// "tile_color" and "tile_rows". A null or empty prefix list yields an empty instance, not
        /// a copy of everything.
        /// </summary>
        public Definitions FilterDefinitions(params string[] includedPrefixes)
        {
            Definitions result = new Definitions(null);

            if ((includedPrefixes != null) && (includedPrefixes.Length > 0))
            {
                foreach (var item in this.data.Where(item => includedPrefixes.Any(prefix => item.Key.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))))
                    result.data[item.Key] = item.Value;
            }

            return result;
        }

        /// <summary>
        /// Rebuilds the "key=value;key=value" form in the dictionary's enumeration order. Parsed
        /// values cannot contain ';' or '=', so passing this string back to the constructor yields
        /// the same entries.
        /// </summary>
        public override string ToString()
        {
            return string.Join(";", this.data.Select(pair => string.Format("{0}={1}", pair.Key, pair.Value)).ToArray());
        }
    }
}
