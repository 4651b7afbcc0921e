/*
 * Extension helpers used across the app: quote escaping for SQL literals, translation through the
 * configured language, DateTime and Unix-second conversions, nl-NL year and week numbers,
 * dictionary copying, and turning key/value pairs into a flat XML document with one child element
 * per key.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Zalrania.DAL;

namespace Zalrania
{
    public static class Extensions
    {
        /// <summary>
        /// Doubles each single quote so the text fits inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null or empty input gives "".
        /// </summary>
        public static string ToSql(this string sql)
        {
            if (!String.IsNullOrEmpty(sql))
                return sql.Replace("'", "''");
            else
                return "";
        }

        public static string Translate(this string translate)
        {
            string[] translations;
            // The text itself is the lookup key; the array is indexed by the configured language's
            // enum value, and an unknown key or empty translation returns the input unchanged.
            if (!Data.Teksten.Data.TryGetValue(translate, out translations))
                return translate;

            string result = translations[(int)DataManager.GetConfigurationLanguage()];
            if (!String.IsNullOrEmpty(result))
                return result;

            return translate;
        }

        public static double ToUnixTimestamp(this DateTime dateTime)
        {
            DateTime origin = new DateTime(1970, 1, 1);
            // ToLocalTime treats the unspecified-kind epoch as UTC, so dateTime is measured as a
            // local time; fractional seconds stay in the double.
            TimeSpan diff = dateTime - origin.ToLocalTime();
            return diff.TotalSeconds;
        }

        public static DateTime UnixTimeStampToDateTime(this long unixTimeStamp)
        {
            // Unix timestamp is seconds past epoch
            System.DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            // The seconds are added to the UTC epoch and then shifted to local time, e.g. 0 gives
            // midnight 1 January 1970 UTC in the device zone.
            dtDateTime = dtDateTime.AddSeconds(unixTimeStamp).ToLocalTime();
            return dtDateTime;
        }

        public static int ToYear(this DateTime datetime)
        {
            return new System.Globalization.CultureInfo("nl-NL").Calendar.GetYear(datetime);
        }

        public static int ToWeekOfYear(this DateTime datetime)
        {
            System.Globalization.CultureInfo ciCurr = new System.Globalization.CultureInfo("nl-NL");

            // Week rule and first weekday come from nl-NL, not the device's current culture.
            return ciCurr.Calendar.GetWeekOfYear(datetime, ciCurr.DateTimeFormat.CalendarWeekRule, ciCurr.DateTimeFormat.FirstDayOfWeek);
        }

        public static DateTime ToFirstDayOfWeek(this DateTime datetime)
        {
            var monday = datetime;
            // Steps back at most six days and keeps the time of day; a Wednesday yields the Monday
            // two days earlier, a Monday itself.
            while (monday.DayOfWeek != DayOfWeek.Monday)
                monday = monday.AddDays(-1);

            return monday;
        }

        public static IEnumerable<XmlNode> AsEnumerable(this XmlNodeList nodelist)
        {
            // A null list yields an empty sequence instead of throwing.
            if(nodelist != null)
                foreach (XmlNode item in nodelist)
                    yield return item;
        }

        public static void CopyTo<T, E>(this IEnumerable<KeyValuePair<T, E>> source, Dictionary<T, E> dest, bool overwrite = true)
        {
            if (overwrite)
            {
                foreach (var item in source)
                    dest[item.Key] = item.Value;
            }
            else
            {
                // Keys already in dest keep their values; with overwrite, the last duplicate in
                // source wins.
                foreach (var item in source)
                    if (!dest.ContainsKey(item.Key))
                        dest[item.Key] = item.Value;
            }
        }

        public static Dictionary<T, E> Clone<T, E>(this Dictionary<T, E> source)
        {
            // The copy uses the default key comparer and assigns values without deep-copying them.
            Dictionary<T, E> newdict = new Dictionary<T, E>();
            source.CopyTo(newdict);
            return newdict;
        }

        public static string ToXml<T>(this IEnumerable<KeyValuePair<string, T>> source, string rootElementName)
        {
            var xml = source.ToXmlDocument(rootElementName);

            return xml.OuterXml;
        }

        public static XmlDocument ToXmlDocument<T>(this IEnumerable<KeyValuePair<string, T>> source, string rootElementName)
        {
            var document = new XmlDocument();
            var root = document.CreateElement(rootElementName);
            document.AppendChild(root);

            foreach (var item in source)
            {
                // A key that is not a valid XML name makes CreateElement throw; a null value
                // leaves the element empty.
                var element = document.CreateElement(item.Key);
                if (item.Value != null)
                    element.InnerText = item.Value.ToString();
                root.AppendChild(element);
            }

            return document;
        }
    }
}
