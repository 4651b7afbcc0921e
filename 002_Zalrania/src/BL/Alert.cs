/*
 * Carries an alert's title, subtitle, message and language as strings, and datetime_until,
 * createdate and editdate as long values, on top of BusinessEntityBase.
 */
using Zalrania.BL.Contracts;

namespace Zalrania.BL
{
    public class Alert : BusinessEntityBase
    {
        public string title { get; set; }
        public string subtitle { get; set; }
        public string message { get; set; }
        public string language { get; set; }
        public long datetime_until { get; set; }
        public long createdate { get; set; }
        public long editdate { get; set; }
    }
}
