/*
 * Holds app-wide settings read elsewhere: analytics and insights keys, the app tag, hosts and URLs
 * of the data export, app data and weather services, an API key, the update check value, the
 * database file name, a support address and the per-language Veerdienstregeling entries.
 */
using System.Collections.Generic;

namespace Zalrania
{
    public static class Constants
    {
        /// <summary>
        /// Every member except DatabaseName and VeerdienstregelingTaal is const, so its value is
        /// compiled into each caller; changing one means rebuilding the code that uses it.
        /// </summary>
        public const string GA_TrackingID = "YOUR_GA_TRACKING_ID";
        public const string InsightsAPIKey = "YOUR_INSIGHTS_API_KEY";

        public const string AppTag = "Zalrania";

        /// <summary>
        /// ApiDNS is the bare host of ApiBaseUrl, so the two change together; ApiBaseUrl ends with
        /// a slash.
        /// </summary>
        public const string ApiDNS = "www.visitor-info.example";
        public const string ApiBaseUrl = "http://www.visitor-info.example/data/export/";
        public const int ApiUpdateCheck = 10;
        /// <summary>
        /// A static field, not a const, so it can be reassigned at runtime.
        /// </summary>
        public static string DatabaseName = "ZalraniaDatabase.db3";

        /// <summary>
        /// ApiZalraniaDNS is likewise the bare host of ApiZalraniaUrl.
        /// </summary>
        public const string ApiZalraniaDNS = "app.provider.example";
        public const string ApiZalraniaUrl = "http://app.provider.example/GetData.aspx";
        public const string ApiKey = "YOUR_API_KEY";

        /// <summary>
        /// The w query value in this URL and ApiWeatherID hold the same number and must be changed
        /// together.
        /// </summary>
        public const string ApiWeatherUrl = "http://weather.yahooapis.com/forecastrss?w=731899&u=c";
        public const int ApiWeatherID = 731899;

        public const string EmailProbleem = "support@provider.example";

        /// <summary>
        /// Keyed by the two-letter language code; only "nl", "de" and "en" exist, so the indexer
        /// throws KeyNotFoundException for any other code. The vanafHolwerd and vanafZalrania ids
        /// are the same in every language, while the other ids and the extra URLs are per language.
        /// </summary>
        public static Dictionary<string, Veerdienstregeling> VeerdienstregelingTaal = new Dictionary<string, Veerdienstregeling>()
        {
            {"nl", new Veerdienstregeling()
            { 
                subcategorie = 3060,
                pagina = 529,
                vanafHolwerd = 4433,
                vanafZalrania = 4418,
                vanafHolwerdExtra = 44341,
                vanafZalraniaExtra = 44191,
                vanafHolwerdExtraUrl = "http://app.visitor-info.example/app-content/extra-afvaarten-vanaf-holwerd?lang=nl",
                vanafZalraniaExtraUrl = "http://app.visitor-info.example/app-content/extra-afvaarten-vanaf-zalrania?lang=nl"
            }
            },
            {"de", new Veerdienstregeling()
            { 
                subcategorie = 3365,
                pagina = 3592,
                vanafHolwerd = 4433,
                vanafZalrania = 4418,
                vanafHolwerdExtra = 44342,
                vanafZalraniaExtra = 44192,
                vanafHolwerdExtraUrl = "http://app.visitor-info.example/app-content/extra-afvaarten-vanaf-holwerd?lang=de",
                vanafZalraniaExtraUrl = "http://app.visitor-info.example/app-content/extra-afvaarten-vanaf-zalrania?lang=de"
            }
            },
            {"en", new Veerdienstregeling()
            {
                subcategorie = 6132,
                pagina = 6133,
                vanafHolwerd = 4433,
                vanafZalrania = 4418,
                vanafHolwerdExtra = 44344,
                vanafZalraniaExtra = 44193,
                vanafHolwerdExtraUrl = "http://app.visitor-info.example/app-content/extra-afvaarten-vanaf-holwerd?lang=en",
                vanafZalraniaExtraUrl = "http://app.visitor-info.example/app-content/extra-afvaarten-vanaf-zalrania?lang=en"
            }
            }
        };

    }
}
