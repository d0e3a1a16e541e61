/*
 * Describes a stored application: id and name, product key, user name and password, auto-login
 * flag, and server URL with a validity date. It can also remove itself.
 */
using System;

namespace MobileClient.Core
{
    public interface IApplication
    {
        String ID { get; }
        String Name { get; }
        String ProductKey { get; }
        String Username { get; }
        String Password { get; }
        Boolean AutoLogin { get; }
        String ServerUrl { get; }
        DateTime ServerValidUntil { get; }

        void Remove();
    }
}
