/*
 * Layout contract: MeasureSize maps one ViewSize to another, and Layout receives a ViewRect.
 */
namespace MobileClient.Core.Controllers.Layout
{
    public interface IView
    {
        ViewSize MeasureSize(ViewSize size);
        void Layout(ViewRect rect);
    }
}
