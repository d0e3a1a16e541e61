/*
 * Flags enum where ReadWrite is Read | Write, value 3.
 */
using System;

namespace MobileClient.Core
{
    [Flags]
    public enum FileAccess
    {
        Read = 1,
        Write = 2,
        ReadWrite = Read | Write
    }
}
