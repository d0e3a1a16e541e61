/*
 * Locale contract giving language and region codes and locale-formatted dates and nullable
 * doubles.
 */
using System;

namespace MobileClient.Core
{
    public interface ILocaleManager
    {
        string CurrentLanguageCode { get; }

        string RegionCode();
        
        string DateStringWithLocale(DateTime value);

        string DoubleStringWithLocale(double? value);

        string ToShortDateString(DateTime value);
    }
}
