/*
 * A settable flag marking a connection as privileged.
 */
using System;

namespace MobileClient.Core
{
    public interface IConnectionPrivileges
    {
        Boolean IsPrivileged { get; set; }
    }
}
