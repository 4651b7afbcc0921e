/*
 * Fetches forecast records for one fixed location id, copies each into a BL.Weather row, replaces
 * the whole stored Weather table with them, then raises WeatherUpdated so listeners can reload.
 * Update does this asynchronously, and UpdateBackground starts it on a new thread. UpdateOLD does
 * the same table replacement synchronously from an RSS feed's forecast nodes but raises no event.
 */
using Zalrania.BL;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml;

namespace Zalrania.SAL
{
    public static class ApiWeather
    {
        /// <summary>
        /// Initialised with an empty delegate so Update can raise it without a null check even when
        /// nobody has subscribed.
        /// </summary>
        public static event EventHandler WeatherUpdated =  delegate { };

        public async static void Update()
        {
            var weatherData = await Zaldenia.Weather.Core.DAL.WeatherData.GetWeatherData(Constants.ApiWeatherID);

            // A null result leaves the stored table untouched and raises no event; an empty list
            // still clears the table and raises the event.
            if(weatherData != null)
            {
                System.Diagnostics.Debug.WriteLine("FOUND WEATHER INFO FOR 731899");
                var weathers = new List<BL.Weather>();
                foreach(var w in weatherData)
                {
                    var weather = new BL.Weather
                    {
                        date = w.Date,
                        day = w.Day,
                        low = w.Low,
                        high = w.High,
                        text = w.Text,
                        code = w.Code
                    };
                    weathers.Add(weather);
                    System.Diagnostics.Debug.WriteLine("RECORD : " + Newtonsoft.Json.JsonConvert.SerializeObject(weather));
                }
                // Clearing before saving makes the table hold only the latest fetch instead of
                // piling up repeated days.
                Zalrania.DL.Database.ClearTable<BL.Weather>();
                Zalrania.DL.Database.SaveItems(weathers);
                // Sender is null because the class is static; raised only after the save, so
                // handlers see the new rows.
                WeatherUpdated(null, new EventArgs());

            }
        }

 

        public static void UpdateOLD()
        {
            System.Diagnostics.Debug.WriteLine("Update: Weer informatie http://weather.yahooapis.com/forecastrss?w=731899&u=c");
            // haal Weer informatie op
            XmlDocument doc = new XmlDocument();
            // With DTD processing prohibited, the reader throws on a document type declaration
            // instead of processing it.
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit };
            using (var reader = XmlReader.Create("http://weather.yahooapis.com/forecastrss?w=731899&u=c", settings))
            {
                doc.Load(reader);
            }
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("yweather", "http://xml.weather.yahoo.com/ns/rss/1.0");
            // The forecast elements sit in their own namespace, so the yweather prefix must be
            // registered on the manager for this XPath to resolve.
            XmlNodeList fc = doc.SelectNodes("/rss/channel/item/yweather:forecast", ns);

            // start met aanmaken weer informatie
            var weathers = new List<BL.Weather>();

            // Every forecast node must carry all six attributes, since a missing one makes the
            // indexer return null and the InnerText access throw.
            foreach (XmlNode node in fc)
            {
                // in de DB bewaren
                weathers.Add(new Weather()
                {
                    date = node.Attributes["date"].InnerText,
                    day = node.Attributes["day"].InnerText,
                    low = node.Attributes["low"].InnerText,
                    high = node.Attributes["high"].InnerText,
                    text = node.Attributes["text"].InnerText,
                    code = node.Attributes["code"].InnerText

                });
            }
            // wist eerdere gegevens
            DL.Database.ClearTable<BL.Weather>();
            // sla de informatie op :)
            DL.Database.SaveItems<Weather>(weathers);
        }

        public static void UpdateBackground()
        {
            new Thread(Update).Start();
        }
    }
}
