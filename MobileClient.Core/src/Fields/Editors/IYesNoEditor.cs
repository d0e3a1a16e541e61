using System;

namespace MobileClient.Core.Fields.Editors
{
    /// <summary>
    /// Yes/no editor; null means no value.
    /// </summary>
    public interface IYesNoEditor: IEditor<bool?>
    {
    }
}
