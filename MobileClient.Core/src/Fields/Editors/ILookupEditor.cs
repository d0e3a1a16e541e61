/*
 * Lookup editor over LookupValue. It lists the available lookup values, gives a lookup controller
 * for a row, and reads or writes value arrays.
 */
using MobileClient.Core.Controllers;
using MobileClient.Data;
using System.Collections.Generic;

namespace MobileClient.Core.Fields.Editors
{
    public interface ILookupEditor : ILinkedEditor, IEditor<LookupValue>
    {
        bool MultiSelect { get; }

        IList<LookupValue> GetLookupValues();
        LookupController GetValuesController(DataRow row);

        LookupValue[] GetValuesMvvm(DataRow row);
        void SetValuesMvvm(DataRow row, LookupValue[] values);
    }
}
