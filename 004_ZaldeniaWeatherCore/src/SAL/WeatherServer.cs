using System;
using System.Net.Http;
using Newtonsoft.Json;
using Zaldenia.Weather.Core.BL;
using Zaldenia.Weather.Core.Common;

namespace Zaldenia.Weather.Core.SAL
{
    static class WeatherServer
    {
        public static async System.Threading.Tasks.Task<WeatherContainer> FetchWeatherData(int WoeID)
        {
            using (var httpClient = new HttpClient())
            {
                // Request path is the base URL without its trailing slash, "/weather/", then the id;
                // client and response are disposed after each call.
                using (var response = await httpClient.GetAsync(Constants.WeatherApiURL.TrimEnd('/') + "/weather/" + WoeID))
                 {
                    string apiResponse = await response.Content.ReadAsStringAsync();

                    // An empty body gives null.
                    return JsonConvert.DeserializeObject<WeatherContainer>(apiResponse);
                }
            }
        }
    }
}
