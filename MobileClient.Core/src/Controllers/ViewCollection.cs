/*
 * A list of views with filters that split it by view type into shortcut, selection-list and
 * display views; each filter returns a new collection and leaves this one unchanged.
 */
using MobileClient.Core.Model;
using System.Collections.Generic;
using System.Linq;

namespace MobileClient.Core.Controllers
{
  public class ViewCollection : List<MobileView>
  {
    public ViewCollection() {}
    public ViewCollection(IEnumerable<MobileView> views) : base(views) {}

    public ViewCollection GetShortcutViews()
    {
      return new ViewCollection(
        this.Where(item => item.Type == ViewType.SHORTCUT)
      );
    }

    public ViewCollection GetSelectionListViews()
    {
      // Both LISTEDIT and ADVANCEDLISTEDIT count as selection lists.
      return new ViewCollection(
        this.Where(item => item.Type == ViewType.LISTEDIT || item.Type == ViewType.ADVANCEDLISTEDIT)
      );
    }

    public ViewCollection GetDisplayViews()
    {
      // Display views are everything excluded by the other two filters, so each view lands in
      // exactly one of the three results.
      return new ViewCollection(
        this.Where(item => item.Type != ViewType.SHORTCUT && item.Type != ViewType.LISTEDIT && item.Type != ViewType.ADVANCEDLISTEDIT)
      );
    }
  }
}
