/*
 * Holds one tide entry built around the DateTime Tijd, and derives display strings and week and
 * year grouping keys from it on every read. Nothing is cached, so changing Tijd or Waterhoogte
 * changes every derived value.
 */
using System;
using Newtonsoft.Json;
using Zalrania.BL.Contracts;

namespace Zalrania.BL
{
    public class Getijde : BusinessEntityBase 
    {

        public DateTime Tijd { get; set; }
        public string Waterhoogte { get; set; }
        public string Stand { get; set; }
        public DateTime? Maanfase_tijd { get; set; }
        public string Maanfase { get; set; }
        public string editdate { get; set; }


        public string DisplayDate
        {
            get
            {
                // The day and month names follow the current culture.
                return Tijd.ToString("ddd dd MMM");
            }
        }

        public string DisplayTime
        {
            get
            {
                // HH is the 24-hour clock, so a time of 14:05 shows as "14:05", not "2:05".
                return Tijd.ToString("HH:mm");
            }
        }

        public string DisplayLevel
        {
            get
            {
                // A Waterhoogte of "125" gives "125 cm", and a null one gives " cm".
                return Waterhoogte + " cm";
            }
        }

        public int WeekOfYear
        {
            get
            {
                return Tijd.ToWeekOfYear();
            }
        }

        public int Year
        {
            get
            {
                return Tijd.ToYear();
            }
        }
    }
}
