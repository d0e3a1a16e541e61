/*
 * Edit field contract; Edit is marked obsolete, and GetEditorsMvvm returns the field's editors.
 */
using System;
using MobileClient.Data;
using MobileClient.Core.Fields.Editors;

namespace MobileClient.Core.Fields
{
    public interface IEditField
    {
        [Obsolete]
        void Edit(DataRow row);
        IEditor[] GetEditorsMvvm();
    }
}
