/*
 * Abstract base for calendar grouping that leaves both IVirtualDataGroupGenerator members, naming
 * a row's group and virtual loading, to subclasses.
 */
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Data;
using MobileClient.Data.Observable;

namespace MobileClient.Core.Data
{
    public abstract class CalendarDataGroupGenerator : IVirtualDataGroupGenerator
    {
        public abstract string GetGroupName(DataRow row);

        public abstract void LoadVirtual(ObservableDataGroupCollection groupCollection, Command command, IParameterStore parameters);
    }
}
