/*
 * Editor of nullable DateTime values that also reports its editor type.
 */
using System;

namespace MobileClient.Core.Fields.Editors
{
    public interface IDateEditor: IEditor<DateTime?>
    {
        DateEditorType EditorType { get; }
    }
}
