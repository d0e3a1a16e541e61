using System;
using System.Linq;

using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;

namespace MobileClient.Core.Controllers.Abstract
{
    /// <summary>
    /// Controller of a configured view: holds the view, its definitions, the fields built from its
    /// field mappings, its sub views, the event handler that runs the view's statements, and the
    /// caption.
    /// </summary>
    public abstract class ViewController : Controller
    {
        #region Fields
        private readonly object fieldsLock = new object();
        private FieldCollection fields;
        private ViewCollection subViews;
        private string caption;
        #endregion

        #region Constants
        /// <summary>
        /// Property name.
        /// </summary>
        public const string CaptionProperty = "Caption";
        #endregion

        #region Properties
        /// <summary>
        /// Gets the configured view shown by this controller.
        /// </summary>
        public MobileView View { get; private set; }

        /// <summary>
        /// Gets the definitions of the view, parsed once when the controller is created.
        /// </summary>
        public Definitions Definitions { get; private set; }

        /// <summary>
        /// Gets the event handler that runs the statements configured for the view.
        /// </summary>
        public IEventHandler EventHandler { get; private set; }

        /// <summary>
        /// Gets the fields of the view, built on first use from the field mappings: the
        /// "getfieldmappings" statements when there are any, the configured mappings otherwise.
        /// Mappings without a field (for example INVISIBLE) are left out.
        /// </summary>
        public FieldCollection Fields
        {
            get
            {
                lock (fieldsLock)
                {
                    if (fields == null)
                        fields = LoadFields();
                    return fields;
                }
            }
        }

        /// <summary>
        /// Gets the sub views of the view, read on first use.
        /// </summary>
        public ViewCollection SubViews
        {
            get
            {
                if (subViews == null)
                {
                    using (var connection = CreateConfigConnection())
                        subViews = new ViewCollection(new GetSubviewsCommand().GetSubviews(connection, View));
                }
                return subViews;
            }
        }

        /// <summary>
        /// Gets the caption: the view caption until ReloadCaption computes it again.
        /// </summary>
        public string Caption
        {
            get { return caption; }
            private set
            {
                if (caption == value)
                    return;

                caption = value;
                OnPropertyChanged(CaptionProperty);
                OnPropertyChanged("CaptionRow1");
            }
        }

        /// <summary>
        /// The first caption row shows the caption.
        /// </summary>
        public override string CaptionRow1
        {
            get { return Caption; }
        }
        #endregion

        #region Constructors
        protected ViewController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
            : base(appManager, parentController, parentField)
        {
            if (view == null)
                throw new ArgumentNullException("view");

            View = view;
            Definitions = view.GetDefinitions();
            EventHandler = new MobileEventHandler(this);
            caption = AppManager.ResourceManager.LocalizeString(View.Caption);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Opens a connection to the application's local database, which holds the configuration.
        /// The caller disposes it.
        /// </summary>
        public IConnection CreateConfigConnection()
        {
            return AppManager.ConnectionFactory.CreateLocalConnection();
        }

        /// <summary>
        /// Computes the caption again and notifies listeners when it changed.
        /// </summary>
        public void ReloadCaption()
        {
            Caption = ReloadCaptionOverride();
        }

        /// <summary>
        /// The view caption; a "#name" caption is replaced by the text resource of that name.
        /// </summary>
        protected virtual string ReloadCaptionOverride()
        {
            return AppManager.ResourceManager.LocalizeString(View.Caption);
        }

        private FieldCollection LoadFields()
        {
            var mappings = EventHandler.GetFieldmappings();
            if (mappings == null)
            {
                using (var connection = CreateConfigConnection())
                    mappings = new GetFieldMappingsCommand().GetFieldMappings(connection, View);
            }

            // CreateField returns null for mappings that show nothing; FieldCollection skips them.
            return new FieldCollection(mappings.Select(item => AppManager.MappingFactory.CreateField(item, this)).ToArray());
        }
        #endregion
    }
}
