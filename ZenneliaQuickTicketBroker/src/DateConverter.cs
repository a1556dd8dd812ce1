/*
 * Converts dates between DateTime values and one fixed text pattern, Formats.ISO8601. The string
 * and object overloads first parse loosely with DateTime.Parse, and the object overload turns null
 * or unparseable input into null.
 */
using System;
using Zennelia.QuickTicket.Broker.Protobuf;

namespace Zennelia.QuickTicket.Broker
{
    public static class DateConverter
    {
        public static DateTime ParseISODate(string dateString)
        {
            return DateTime.ParseExact(dateString, Formats.ISO8601, null);
        }

        public static string FormatAsISODate(DateTime date)
        {
            return date.ToString(Formats.ISO8601);
        }

        public static string FormatAsISODate(string date)
        {
            if (String.IsNullOrEmpty(date))
            {
                return null;
            }

            return DateTime.Parse(date).ToString(Formats.ISO8601);
        }

        public static string FormatAsISODate(object date)
        {
            if (date == null)
            {
                return null;
            }

            try
            {
                return FormatAsISODate(date.ToString());
            }
            catch (FormatException)
            {
                return null;
            }
        }

        internal static class Formats
        {
            /// <summary>
            /// zz writes the signed two-digit hour offset and the trailing 00 is copied literally,
            /// so an offset of minus five hours appears as -0500.
            /// </summary>
            internal static readonly string ISO8601 = "yyyy-MM-ddTHH:mm:sszz00";
        }
    }
}
