/*
 * Decides whether the running build has expired by deriving a build timestamp from the assembly
 * version and comparing it, plus a fixed 60-day window, against local time; checking is off until
 * ExpirationEnabled is set.
 */
using System;
using System.Reflection;

namespace MobileClient.Core
{
    public static class BetaManager
    {
        private static readonly TimeSpan expirationDuration = TimeSpan.FromDays(60.0);
        public static bool ExpirationEnabled { get; set; }

        public static bool CheckIsExpired()
        {
            if (!ExpirationEnabled)
            {
                return false;
            }

            DateTime buildDate = GetBuildDate();
            return DateTime.Now > (buildDate + expirationDuration);
        }

        public static DateTime GetBuildDate()
        {
            TypeInfo typeInfo = typeof(BetaManager).GetTypeInfo();
            Version version = typeInfo.Assembly.GetName().Version;

            int days = version.Build;
            // Revision counts two-second steps past midnight of the build day, so a revision of
            // 300 adds 600 seconds.
            int seconds = version.Revision * 2;

            DateTime buildDate = new DateTime(2000, 1, 1);
            buildDate = buildDate.AddDays(days);
            buildDate = buildDate.AddSeconds(seconds);

            return buildDate;
        }
    }
}
