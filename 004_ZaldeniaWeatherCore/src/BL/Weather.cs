/*
 * Holds one forecast entry, with every field a string as the JSON deserializer fills it from the
 * weather service response.
 */
namespace Zaldenia.Weather.Core.BL
{
    public class Weather
    {
        public Weather()
        { }

        public string Date { get; set; }

        public string Day { get; set; }
            
        public string Low { get; set; }

        public string High { get; set; }

        public string Text { get; set; }

        public string Code { get; set; }
    }
}
