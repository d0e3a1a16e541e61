/*
 * Extends a group generator with LoadVirtual, which receives the target observable group
 * collection, a command and its parameter store.
 */
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Data;
using MobileClient.Data.Observable;

namespace MobileClient.Core.Data
{
    public interface IVirtualDataGroupGenerator : IDataGroupGenerator
    {
        void LoadVirtual(ObservableDataGroupCollection groupCollection, Command command, IParameterStore parameters);
    }
}
