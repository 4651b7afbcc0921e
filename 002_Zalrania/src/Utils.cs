using System;
using System.IO;
using System.Text.RegularExpressions;

namespace Zalrania
{
    public static class Utils
    {
        /// <summary>
        /// Matches the YouTube part of a video address, such as "youtube.com/watch?v=abc123".
        /// </summary>
        public static Regex YoutubeVideoRegex = new Regex(@"youtube\.com/watch\?v=[\w-]+");

        /// <summary>
        /// Reads an embedded resource of this assembly as text; null when there is none.
        /// </summary>
        public static string GetEmbeddedResource(string name)
        {
            using (Stream stream = typeof(Utils).Assembly.GetManifestResourceStream(name))
            {
                if (stream == null)
                    return null;

                using (StreamReader reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Drops the placeholders such as [#TITLE#] that stayed unfilled.
        /// </summary>
        public static string CleanTags(string html)
        {
            return Regex.Replace(html, @"\[#\w+#\]", "");
        }

        public static DateTime UnixTimeStampToDateTime(long unixTimeStamp)
        {
            return unixTimeStamp.UnixTimeStampToDateTime();
        }
    }
}
