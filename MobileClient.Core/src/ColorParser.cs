/*
 * Turns a configuration colour string into a ColorInfo of alpha, red, green and blue bytes. It
 * accepts hex colours with or without a leading '#' and an optional opacity suffix; anything else
 * raises ConfigurationException.
 */
using System;
using System.Linq;
using MobileClient.Core.Exceptions;
using System.Globalization;

namespace MobileClient.Core
{
    public static class ColorParser
    {
        public static ColorInfo Parse(string colorString)
        {
			if (colorString == null)
				throw new ArgumentNullException("colorString");

            if (!colorString.StartsWith("#"))
                colorString = "#" + colorString;

            // Two or more '#' marks mean the form #RRGGBB#opacity. Example: "FF8000#0.5" becomes
            // "#FF8000#0.5" and splits into "", "FF8000" and "0.5". That yields A=127 (255*0.5
            // truncated), R=255, G=128, B=0. The opacity is parsed with the invariant culture, so
            // it takes a dot as the decimal separator.
            if ((from c in colorString.ToCharArray() where c == '#' select c).Count() > 1)
            {
                string[] parts = colorString.Split("#".ToCharArray());
                string value = parts[1];
                double opacity = Convert.ToDouble(parts[2], CultureInfo.InvariantCulture);
                byte alpha = (byte) (255 * opacity);

                byte red = Convert.ToByte(value.Substring(0, 2), 16);
                byte green = Convert.ToByte(value.Substring(2, 2), 16);
                byte blue = Convert.ToByte(value.Substring(4, 2), 16);

                return new ColorInfo(alpha, red, green, blue);
            }
            else if (colorString.StartsWith("#"))
            {
                // Only #RRGGBB, which is fully opaque, and #AARRGGBB with alpha first are
                // accepted; "#80FF0000" gives A=128, R=255, G=0, B=0. Any other length falls
                // through to the exception.
                if (colorString.Length == 7 || colorString.Length == 9)
                {
                    if (colorString.Length == 7)
                    {
                        byte red = Convert.ToByte(colorString.Substring(1, 2), 16);
                        byte green = Convert.ToByte(colorString.Substring(3, 2), 16);
                        byte blue = Convert.ToByte(colorString.Substring(5, 2), 16);

                        return new ColorInfo(255, red, green, blue);
                    }
                    else if (colorString.Length == 9)
                    {
                        byte alpha = Convert.ToByte(colorString.Substring(1, 2), 16);
                        byte red = Convert.ToByte(colorString.Substring(3, 2), 16);
                        byte green = Convert.ToByte(colorString.Substring(5, 2), 16);
                        byte blue = Convert.ToByte(colorString.Substring(7, 2), 16);

                        return new ColorInfo(alpha, red, green, blue);
                    }
                }
            }

            throw new ConfigurationException(string.Format("Invalid color value: {0}", colorString));
        }
    }

    public struct ColorInfo
    {
        public byte A { get; private set; }
        public byte R { get; private set; }
        public byte G { get; private set; }
        public byte B { get; private set; }

        /// <summary>
        /// Chaining to this() zero-initialises the struct first, which the compiler requires before
        /// auto-properties can be assigned in a struct constructor.
        /// </summary>
        public ColorInfo(byte a, byte r, byte g, byte b)
            : this()
        {
            A = a;
            R = r;
            G = g;
            B = b;
        }
    }
}
