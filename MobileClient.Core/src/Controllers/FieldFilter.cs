/*
 * Holds one filterable field with its display caption, collation and separator, plus the list of
 * values the user has selected for it. The filter counts as active as soon as that list has an
 * entry. A caption of the form "##Name" is replaced at construction by the text of the local
 * resource "Name".
 */
using System.Collections.Generic;
using System.Linq;
using MobileClient.Core.Commands;
using MobileClient.Core.Model;

namespace MobileClient.Core.Controllers
{
    public class FieldFilter
    {
        public string FieldName { get; private set; }
        public string Caption { get; private set; }
        public string Collation { get; private set; }
        public string IDSeparator { get; private set; }
        public List<object> Values { get; private set; }

        public bool IsEnabled
        {
            get
            {
                // Any selected value, even a null one, makes the filter active.
                return this.Values.Any();
            }
        }

        public FieldFilter(string fieldName, string caption, string collation, string idSeparator)
        {
            if (fieldName == null)
                throw new System.ArgumentNullException("fieldName");

            this.FieldName = fieldName;
            // Each filter built this way runs its own resource lookup over a new local connection.
            caption = this.CheckForLocalizedVersion(caption);
            this.Caption = caption;
            this.Collation = collation;
            this.IDSeparator = idSeparator;
            this.Values = new List<object>();
        }

        private string CheckForLocalizedVersion(string caption)
        {
            // The caption must not be null, since StartsWith is called on it. "##" alone has
            // length 2 and is kept as it is. "##Title" looks up "Title", and if no resource is
            // found "##Title" stays as the caption.
            if (caption.StartsWith("##") && caption.Length > 2)
            {
                string resourceName = caption.Substring(2);
                using (var con = ApplicationManager.Current.ConnectionFactory.CreateLocalConnection())
                {
                    var command = new GetResourceCommand();
                    Resource resource = command.GetTextResource(con, resourceName);
                    if (resource != null)
                        caption = resource.Url;
                }
            }

            return caption;
        }
    }
}
