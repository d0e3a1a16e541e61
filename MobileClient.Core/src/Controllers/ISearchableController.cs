/*
 * Controller contract with two caption rows plus a settable search mode and query text.
 */
using System;
using MobileClient.Core.Commands;

namespace MobileClient.Core.Controllers
{
    public interface ISearchableController
    {
        String CaptionRow1 { get; }
        String CaptionRow2 { get; }

        SearchMode SearchMode { get; set; }
        String SearchQuery { get; set; }
    }
}
