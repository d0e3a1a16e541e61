/*
 * Builds a list controller whose base is always given true for its virtual flag, whatever
 * isVirtual holds. It then rewrites a two-statement DataSQL to keep only the second statement with
 * its search and limit placeholders neutralised. Finally it defaults the grouping field to
 * headerline.
 */
using System;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Fields;
using MobileClient.Core.Model;

namespace MobileClient.Core.Controllers
{
    public class AdvancedListController : ListController
    {
        internal AdvancedListController(MobileView view, ApplicationManager appManager,
                    Controller parentController, Field parentField)
                    : this(view, true, appManager, parentController, parentField)
        {
        }

        [Obsolete]
        internal AdvancedListController(MobileView view, bool isVirtual, ApplicationManager appManager,
                    Controller parentController, Field parentField)
                    : base(view, true, appManager, parentController, parentField)
        {
            // SQL with no semicolon is left untouched; with one, it must split into exactly two
            // non-empty parts.
            if (View.DataSQL.Contains(";"))
            {
                var parts = View.DataSQL.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length != 2)
                    throw new ConfigurationException("invalid_configuration");
                // For example "select a;select b where $$SEARCH $$LIMIT" becomes "select b where
                // 1==1 ".
                this.View.DataSQL = parts[1].Replace("$$SEARCH", "1==1").Replace("$$LIMIT", "");
            }
            if (this.groupByField == null)
                this.groupByField = "headerline";
        }
    }
}
