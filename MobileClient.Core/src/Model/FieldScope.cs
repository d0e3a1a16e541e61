/*
 * Nine field placements, from Default through the three Proc areas.
 */
namespace MobileClient.Core.Model
{
    public enum FieldScope
    {
        Default,
        None,
        TitleBar,
        TitleBarAdd,
        Header,
        ListAction,
        ProcHeader,
        ProcItem,
        ProcFooter,
    }
}
