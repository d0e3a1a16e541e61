/*
 * A field that performs an action on a given DataRow.
 */
using MobileClient.Data;

namespace MobileClient.Core.Fields
{
    public interface IActionField
    {
        void Action(DataRow row);
    }
}
