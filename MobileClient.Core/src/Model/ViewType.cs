/*
 * View kinds numbered implicitly from zero; MultiView's note of 32 holds only while earlier
 * members keep their order.
 */
namespace MobileClient.Core.Model
{
    public enum ViewType
    {
        GROUPEDLIST,
        FILESHARE,
        LIST,
        DETAIL,
        FORM,
        CHART,
        ADVANCEDLIST,
        ADVANCEDLISTEDIT,
        DOCLIST,
        LISTEDIT,
        SHORTCUT,
        CALENDAR,
        SCHEDULER,
        SYNC,
        DASHBOARD,
        MULTISTEPFORM,
        TileView,
        Web,
        Table,
        GroupedTable,
        Cards,
        Switcher,
        SwitcherButton,
        SwitcherList,
        TileList,
        Hierarchy,
        TileHierarchy,
        Map,
        SuperSearchList,
        Tile,
        Gauge,
        PivotList,
        MultiView,// = 32
        /// <summary>
        /// Procedures through Favorites are 33 to 36, so new members belong after Favorites to keep
        /// existing values fixed.
        /// </summary>
        Procedures,
        CreateCustomer,
        Recents,
        Favorites,
    }
}
