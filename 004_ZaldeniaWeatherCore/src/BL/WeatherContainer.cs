/*
 * Top-level shape deserialized from the weather service response; the data layer reads only its
 * Forecast list, which may come back null.
 */
using System;
using System.Collections.Generic;

namespace Zaldenia.Weather.Core.BL
{
    public class WeatherContainer
    {
        public WeatherContainer()
        { }

        public virtual List<Weather> Forecast { get; set; }

        public DateTime Retrieved { get; set; }

        public int WoeID { get; set; }
    }
}
