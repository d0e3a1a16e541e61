/*
 * Date editor kinds: full date-time, date only or time only.
 */
using System;

namespace MobileClient.Core.Fields.Editors
{
    public enum DateEditorType
    {
        DateTime,
        Date,
        Time,
    }
}
