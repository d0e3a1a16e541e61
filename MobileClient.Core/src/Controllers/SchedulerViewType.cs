/*
 * Scheduler spans: Day, Week, Month and Year.
 */
namespace MobileClient.Core.Controllers
{
    public enum SchedulerViewType
    {
        Day,
        Week,
        Month,
        Year,
    }
}
