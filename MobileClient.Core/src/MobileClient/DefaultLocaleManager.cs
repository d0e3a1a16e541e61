/*
 * Locale formatting that follows the current culture of the thread; region code and short dates
 * are not supported and throw.
 */
using System;
using MobileClient.Core;
using System.Resources;
using System.Globalization;

namespace MobileClient
{
    public class DefaultLocaleManager : ILocaleManager
    {
        public DefaultLocaleManager()
        {
        }

        public string CurrentLanguageCode
        {
            get
            {
                return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            }
        }

        public string DateStringWithLocale(DateTime value)
        {
            return value.ToString();
        }

        public string DoubleStringWithLocale(double? value)
        {
            // Uses group separators and the culture's default decimals, e.g. 1234.5 gives
            // "1,234.50" in English (US); a null value throws.
            return string.Format("{0:n}", value.Value);
        }

        public string RegionCode()
        {
            throw new NotSupportedException();
        }

        public string ToShortDateString(DateTime value)
        {
            throw new NotSupportedException();
        }
    }
}
