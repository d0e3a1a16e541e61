/*
 * Shows a web page whose address comes from the url definition and may be replaced by the url
 * column of the first loaded row.
 */
using System;
using System.Linq;
using MobileClient.Core.Model;
using MobileClient.Data;
using MobileClient.Core.Commands;
using MobileClient.Core.UICommands;
using MobileClient.Core.Data;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Connections;

namespace MobileClient.Core.Controllers
{
    public class WebController : DataController
    {
        public Uri Url { get; set; }

        internal WebController(MobileView view, ApplicationManager appManager, Controller parentController, Fields.Field parentField)
            : base(view, false, appManager, parentController, parentField)
        {
            if (Definitions["url"] != null)
                Url = new Uri(Definitions["url"]);
            // After each load, a non-null url in the first row becomes the new Url and raises
            // UriChanged with null event arguments; the address set from the definition raises no
            // event.
            DataLoadedEvent += (sender, e) =>
            {
                if (Table != null && Table.Rows.FirstOrDefault() != null)
                {
                    DataRow row = Table.Rows.First();

                    if (row["url"] != null)
                    {
                        Url = new Uri(row["url"] as string);
                        if (UriChanged != null)
                            UriChanged(this, null);
                    }
                }
            };
        }

        public event EventHandler UriChanged;
    }
}
