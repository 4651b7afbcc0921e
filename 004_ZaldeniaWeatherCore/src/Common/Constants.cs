/*
 * Holds the suffix that Crypto appends and strips, and the base URL from which WeatherServer
 * builds each request.
 */
namespace Zaldenia.Weather.Core.Common
{
    public static class Constants
    {
        internal const string EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";

        internal const string IVMaterial = "IV_MATERIAL_PLACEHOLDER";

        public static string WeatherApiURL = "https://weather.example/";
    }
}
