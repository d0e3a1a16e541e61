/*
 * ID editor over DataRow values. It reports MultiSelect and adds a per-row selection list
 * controller and array accessors.
 */
using System;
using MobileClient.Core.Controllers;
using MobileClient.Data;

namespace MobileClient.Core.Fields.Editors
{
    public interface IIDEditor : ILinkedEditor, IEditor<DataRow>
    {
        bool MultiSelect { get; }

        SelectionListController GetValuesController(DataRow row);

        Object[] GetValuesMvvm(DataRow row);
        void SetValuesMvvm(DataRow row, Object[] values);
    }
}
