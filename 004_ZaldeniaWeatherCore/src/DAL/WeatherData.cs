using System;
using System.Linq;
using Zaldenia.Weather.Core.BL;
using Zaldenia.Weather.Core.SAL;

namespace Zaldenia.Weather.Core.DAL
{
    public static class WeatherData
    {
        public async static System.Threading.Tasks.Task<BL.Weather[]> GetWeatherData(int WoeID)
        {
            WeatherContainer Container = await WeatherServer.FetchWeatherData(WoeID);

            // Null when the service body deserializes to nothing, such as an empty response, or
            // holds no forecast.
            return Container?.Forecast?.ToArray();
        }
    }
}
