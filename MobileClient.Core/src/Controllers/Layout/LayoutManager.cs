using System.Collections.Generic;
using MobileClient.Core.Fields;

namespace MobileClient.Core.Controllers.Layout
{
    /// <summary>
    /// Arranges the views of a controller's fields. The platform puts the view it created for a
    /// field into Views; fields without a view are left out of measuring and layout.
    /// </summary>
    public abstract class LayoutManager
    {
        private readonly Dictionary<Field, IView> views = new Dictionary<Field, IView>();

        /// <summary>
        /// The platform's view for each field.
        /// </summary>
        public IDictionary<Field, IView> Views
        {
            get { return views; }
        }

        /// <summary>
        /// The size needed within the available size.
        /// </summary>
        public abstract ViewSize MeasureSize(ViewSize availableSize);

        /// <summary>
        /// Places the views within the total size and returns the size used.
        /// </summary>
        public abstract ViewSize Layout(ViewSize totalSize);

        /// <summary>
        /// The view registered for the field, or null.
        /// </summary>
        protected IView FindView(Field field)
        {
            IView view;
            return field != null && views.TryGetValue(field, out view) ? view : null;
        }
    }
}
