/*
 * Field editor contract: untyped GetValue and SetValue on a DataRow. The generic variant adds
 * typed Mvvm accessors over the same row.
 */
using System;
using MobileClient.Data;

namespace MobileClient.Core.Fields.Editors
{
    public interface IEditor
    {
        String Caption { get; }
        Field Field { get; }

        Object GetValue(DataRow row);
        void SetValue(DataRow row, Object value);
    }

    public interface IEditor<T>: IEditor
    {
        T GetValueMvvm(DataRow row);
        void SetValueMvvm(DataRow row, T value);
    }
}
