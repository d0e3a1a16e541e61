/*
 * Describes one view of the mobile client: its source table and key column, the SQL for loading
 * and searching, its parent and connection, and a raw Definitions string. A view is built from a
 * configuration row or from setters, and the reader constructor rejects unknown viewer types.
 * GetIcon reads icon resource names from the parsed definitions and turns them into images through
 * the application manager's resource manager.
 */
using Talnolio.Common;
using MobileClient.Data;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Commands.Global;

namespace MobileClient.Core.Model
{
    public class MobileView
    {
        public string Id { get; set; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public string Table { get; set; }
        public string KeyColumn { get; set; }
        public string ParentId { get; set; }
        public string ConnectionId { get; set; }
        public string EntityTypeId { get; set; }
        public bool Visible { get; set; }
        public long Position { get; set; }
        public string DataSQL { get; set; }
        public string Definitions { get; set; }
        public string SearchSQL { get; set; }
        public string SuperSerachSQL { get; set; }
        public ViewType Type { get; set; }

        public MobileView()
        {
        }

        public MobileView(IDataReader reader)
        {
            // A null reader leaves every property unset instead of throwing, unlike most other
            // reader constructors in the model.
            if ((reader == null))
                return;
            Id = reader.GetText("idViewID");
            ParentId = reader.GetText("idParentViewID");
            EntityTypeId = reader.GetText("idEntityTypeID");
            ConnectionId = reader.GetText("idConnectionID");
            KeyColumn = reader.GetText("sKeyField");
            DataSQL = reader.GetText("mSQL");
            Table = reader.GetText("sTableName");
            Caption = reader.GetText("sCaption");
            Description = reader.GetText("sDescription");
            SearchSQL = reader.GetText("mSearch");
            Definitions = reader.GetText("mDefinition");
            SuperSerachSQL = reader.GetText("mSuperSearch");
            string viewerType = reader.GetText("sViewerType");
            ViewType type;
            // An unparseable sViewerType aborts construction with a ConfigurationException that
            // names the value and the view Id read just above.
            if (EnumHelper.TryParse(viewerType, true, out type))
            {
                Type = type;
            }
            else
            {
                throw new ConfigurationException(string.Format("Invalid view type: {0} (id: {1})", viewerType, Id));
            }
        }

        public override string ToString()
        {
            return this.Id;
        }

        public Definitions GetDefinitions()
        {
            return new Definitions(Definitions);
        }

        /// <summary>
        /// Prefers the iconselected entry when selectedIcon is true and falls back to icon when
        /// that lookup gives null. For example, with only icon defined, both calls return the same
        /// image. Returns null when neither entry is set, and parses Definitions afresh on each
        /// call.
        /// </summary>
        public object GetIcon(ApplicationManager appManager, bool selectedIcon)
        {
            if (appManager == null)
                throw new System.ArgumentNullException("appManager");

            Definitions def = GetDefinitions();
            string resourceName = null;
            if (selectedIcon)
                resourceName = def["iconselected"];
            if (resourceName == null)
                resourceName = def["icon"];
            if(resourceName != null)
                return appManager.ResourceManager.GetImage(resourceName);

            return null;
        }
    }
}
